/*
 * Holds the state that the SQL generation activities share through the workflow extension: the
 * data provider, the schema being worked on and the map of renamed constraints.
 */
using System;
using System.Collections.Generic;

using Welririx.Deployment;
using Welririx.DataDistribution.SQLGenerators.Schemas;

namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    /// <summary>
    /// Represents a context holder for the SQL generation workflow.
    /// </summary>
    public class SqlGenerationContext
    {
        public DataProvider Provider { get; set; }
        public Action AddDatabaseObjectsBefore { get; set; }
        public Action AddDatabaseObjectsAfter { get; set; }
        public ISchemaInformation Schema { get; set; }
        /// <summary>
        /// Maps a "Table.Constraint" key to the id string of the constraint that
        /// ConstraintRenameTracker recorded for it.
        /// </summary>
        public Dictionary<string, string> RenamedConstraints { get; set; }

        public SqlGenerationContext()
        {
            // The map is created here so activities can read it and add entries without checking
            // for null.
            this.RenamedConstraints = new Dictionary<string, string>();
        }
    }
}
