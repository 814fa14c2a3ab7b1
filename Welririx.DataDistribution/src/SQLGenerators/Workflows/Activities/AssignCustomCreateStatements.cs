/*
 * Workflow activity that copies custom create statements from a schema entity onto the SQL object
 * generated for it, when both sides support IHasCustomCreateStatements. For an SQLAlterTable the
 * statements go onto its inner Command. A delta entity with an empty list falls back to the
 * Updated-source entity with the same id. Statements are copied only when the chosen list is
 * non-empty, so an existing list on the SQL object is otherwise kept.
 */
using System.Activities;
using Welririx.DataDistribution.SQLGenerators.Schemas;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using Welririx.DataDistribution.SQLGenerators.Schemas.XPath;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;

namespace Welririx.DataDistribution.SQLGenerators.Workflows.Activities
{
    public class AssignCustomCreateStatements : CodeActivity
    {
        public InArgument<ISchemaEntity> SchemaEntity { get; set; } 
        public InArgument<ISQLObject> Sql { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            if (this.SchemaEntity == null)
            {
                metadata.AddValidationError("SchemaEntity is required.");
            }

            if (this.Sql == null)
            {
                metadata.AddValidationError("Sql is required.");
            }

            base.CacheMetadata(metadata);
        }

        protected override void Execute(CodeActivityContext context) 
        {
            var schemaObj = context.GetValue(this.SchemaEntity);
            var sql = context.GetValue(this.Sql);
            
            var schemaHasCustomStatements = schemaObj as IHasCustomCreateStatements;
            // Example: an SQLAlterTable whose Command implements the interface yields that
            // Command. Any other SQL object without the interface yields null, and nothing is
            // assigned.
            var sqlHasCustomStatements = GetSqlCustomCreateStatements(sql);

            if ((schemaHasCustomStatements != null) && (sqlHasCustomStatements != null))
            {
                if (schemaHasCustomStatements.CustomCreateStatements != null)
                {
                    // The fallback applies only to an empty, non-null list on a Delta entity, and
                    // a null list skips the whole assignment.
                    if (schemaHasCustomStatements.CustomCreateStatements.Count == 0 
                        && schemaObj.Id.From == Source.Delta)
                    {
                        // The SqlGenerationContext extension and an Updated entity with the same
                        // id must both exist, since the dictionary indexer throws for a missing
                        // key.
                        var generationContext = context.GetExtension<SqlGenerationContext>();
                        var sourceSchemaId = schemaObj.Id.ChangeTo(Source.Updated);
                        var sourceSchemaProperties = generationContext.Schema.Entities[sourceSchemaId];

                        // The Updated entity must also implement the interface, because its list
                        // count is read right after.
                        schemaHasCustomStatements = sourceSchemaProperties as IHasCustomCreateStatements;
                    }

                    if (schemaHasCustomStatements.CustomCreateStatements.Count > 0)
                    {
                        sqlHasCustomStatements.CustomCreateStatements = schemaHasCustomStatements.CustomCreateStatements;
                    }
                }
            }
        }

        private IHasCustomCreateStatements GetSqlCustomCreateStatements(ISQLObject sql)
        {
            // The direct interface check comes first, so an SQLAlterTable that itself implements
            // the interface is used as is, not its Command.
            if (sql is IHasCustomCreateStatements)
            {
                return sql as IHasCustomCreateStatements;
            }
            else if (sql is SQLAlterTable)
            {
                var sqlAlterTable = sql as SQLAlterTable;
                return sqlAlterTable.Command as IHasCustomCreateStatements;
            }

            return null;
        }
    }
}
