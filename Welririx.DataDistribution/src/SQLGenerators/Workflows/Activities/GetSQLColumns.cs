/*
 * Converts every column of a table with ConvertTo for the data provider's platform, taken from the
 * SqlGenerationContext extension, and collects the results into a new ColumnCollection. It is the
 * table-wide counterpart of GetSQLColumn and needs the same context and provider.
 */
using System;
using System.Activities;

using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

namespace Welririx.DataDistribution.SQLGenerators.Workflows.Activities
{
    public class GetSQLColumns : CodeActivity<ColumnCollection>
    {

        /// <summary>
        /// Gets or sets The table to work on.
        /// </summary>
        public InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table> Table { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            // Validation-time check, so a missing Table binding is reported before the workflow
            // runs.
            if (this.Table == null)
            {
                metadata.AddValidationError("Table is required.");
            }
            base.CacheMetadata(metadata);
        }

        protected override ColumnCollection Execute(CodeActivityContext context)
        {
            Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table table = context.GetValue(this.Table);

            SqlGenerationContext userContext = context.GetExtension<SqlGenerationContext>();
            if (userContext == null)
            {
                throw new Exception("SqlGenerationContext is not found as a workflow extension.");
            }

            Welririx.Deployment.DataProvider provider = userContext.Provider;
            if (provider == null)
            {
                throw new Exception("DataProvider is not found as a workflow extension.");
            }

            ColumnCollection collection = new ColumnCollection();

            // Columns are added in the table's enumeration order, and a table without columns
            // yields an empty collection.
            foreach (var item in table.Columns)
            {
                collection.Add(item.Value.ConvertTo(userContext, provider.Platform));
            }

            return collection;
        }
    }
}
