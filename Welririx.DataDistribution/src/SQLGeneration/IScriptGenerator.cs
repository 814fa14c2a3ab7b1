/*
 * Collects generated SQL for one database platform. Each Initialize overload takes the platform
 * and, optionally, an XmlWriter and tablespace mappings, and returns an IScriptGenerator, so calls
 * can be chained. GetStatements turns one SQL object into statement strings, with or without
 * parameter binding. Add records a statement object or statement text under a modification type
 * and a source name, with an optional target and description. The AddStatement, batch and
 * single-batch methods are all marked obsolete.
 */
using System;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using Welririx.Deployment.Database;
using System.Xml;
using Welririx.DataDistribution.Database;

namespace Welririx.DataDistribution.SQLGeneration {
	public interface IScriptGenerator {

		IScriptGenerator Initialize(Platforms platform, XmlWriter writer, TablespaceMappingCollection tablespaces);
		IScriptGenerator Initialize(Platforms platform, XmlWriter writer);
		IScriptGenerator Initialize(Platforms platform);

		[Obsolete]
		void AddStatement(ISQLObject statement);
		[Obsolete]
		void AddStatement(string script);
		[Obsolete]
		void StartBatch(ModificationTypes modificationType, string description);
		[Obsolete]
		void EndBatch();
		[Obsolete]
		void AddSingleBatch(ModificationTypes modificationType, string description, string script);
		[Obsolete]
		void AddSingleBatch(ModificationTypes modificationType, string description, ISQLObject statement);

		String[] GetStatements(ISQLObject statement);
		String[] GetStatements(ISQLObject statement, bool useParameterBinding);

		void Add(ModificationTypes type, string source, ISQLObject statement);
		void Add(ModificationTypes type, string source, string target, ISQLObject statement);
		void Add(ModificationTypes type, string source, string description, string statement);
		void Add(ModificationTypes type, string source, string target, string description, string statement);
	}
}
