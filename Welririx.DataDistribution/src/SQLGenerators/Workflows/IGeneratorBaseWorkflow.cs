/*
 * Declares what a generator workflow exposes: source and target identifiers, the platform schema
 * and source tables, lists of schema objects and actions, file paths, and operations to write text
 * with a logger, archive a script, skip sequence drops and prepare files.
 */
using System;
using System.Collections.Generic;
using System.Activities;
using Welririx.DataDistribution.SQLGenerators.Schemas;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using Welririx.Deployment.Logging;

namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    public interface IGeneratorBaseWorkflow
    {
        string To { get; set; }
        string Source { get; set; }
        /// <summary>
        /// Has no setter, so callers can only read the value that an implementer supplies.
        /// </summary>
        bool IsOracle { get; }
        PlatformSchema SystemSchema { get; set; }
        List<Table> SourceTables { get; set; }
        List<Action> Actions { get; set; }
        List<ForeignKey> Foreignkeys { get; set; }
        List<UniqueConstraint> Uniqueconstraints { get; set; }
        List<QueryEntityBase> ImportedQueries { get; set; }
        List<CheckConstraint> checkconstraints { get; set; }
        List<Action> CheckActions { get; set; }
        string indexnameAutomationMapFilePath { get; set; }
        string oracleMapManager { get; set; }
        string SchemaFile { get; set; }
        void WriteToDts(string text, ILogger logger);
        void ArchiveScript(string scriptPath);
        void SkipDropSeq();
        void PrepareFiles();
    }
}
