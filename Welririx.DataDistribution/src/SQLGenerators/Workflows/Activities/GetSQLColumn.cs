/*
 * Converts a single schema column with ConvertTo, for the platform of the data provider held in
 * the SqlGenerationContext workflow extension, and returns the converted column.
 */
using System;
using System.Activities;

using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

namespace Welririx.DataDistribution.SQLGenerators.Workflows.Activities
{
    public class GetSQLColumn : CodeActivity<Column>
    {

        /// <summary>
        /// Gets or sets The column to convert onto a .Net Column.
        /// </summary>
        public InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> Column { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            // This check runs when the workflow is validated, so a missing Column binding is
            // reported before anything executes.
            if (this.Column == null)
            {
                metadata.AddValidationError("Column is required.");
            }
            base.CacheMetadata(metadata);
        }

        protected override Column Execute(CodeActivityContext context)
        {
            Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column column = context.GetValue<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>(this.Column);
            
            SqlGenerationContext userContext = context.GetExtension<SqlGenerationContext>();
            if (userContext == null)
            {
                throw new Exception("SqlGenerationContext is not found as a workflow extension.");
            }

            // Both the context and its Provider must be present, because the conversion needs the
            // provider's Platform. If either is missing, execution stops with an exception.
            Welririx.Deployment.DataProvider provider = userContext.Provider;
            if (provider == null)
            {
                throw new Exception("DataProvider is not found as a workflow extension.");
            }

            return column.ConvertTo(userContext, provider.Platform);
        }
    }
}
