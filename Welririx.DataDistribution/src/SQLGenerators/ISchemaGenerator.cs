/*
 * Generates schema scripts from the paths of the delta, original and updated files. It uses a
 * settable data provider and locale, exposes its script generator and scripts path, and has a flag
 * for ignoring database objects.
 */
using System;
using Welririx.Deployment;
using Welririx.DataDistribution.SQLGeneration;

namespace Welririx.DataDistribution.SQLGenerators {
	public interface ISchemaGenerator {
		DataProvider DataProvider { get; set; }
		IScriptGenerator ScriptGenerator { get; }
		String ScriptsPath { get; }
		WelririxLocales WelririxLocale { get; set; }
		Boolean IgnoreDatabaseObjects { get; set; }
		void Generate(String deltaFile, String originalFile, String updatedFile);
	}
}
