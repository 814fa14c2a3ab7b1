/*
 * Workflow activity that runs the before or after callback held by the SqlGenerationContext
 * extension, depending on its Apply argument. A missing extension throws. A null callback, or any
 * ApplyMethods value other than Before or After, does nothing.
 */
using System;
using System.Activities;
using Welririx.DataDistribution.Database;

namespace Welririx.DataDistribution.SQLGenerators.Workflows.Activities
{
    public class AddDatabaseObjects : CodeActivity
    {
        public InArgument<ApplyMethods> Apply { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            // Validation fails when the workflow is built if no Apply argument is bound.
            if (this.Apply == null)
            {
                metadata.AddValidationError("Apply is required.");
            }

            base.CacheMetadata(metadata);
        }

        protected override void Execute(CodeActivityContext context)
        {
            ApplyMethods apply = context.GetValue(this.Apply);

            SqlGenerationContext generationContext = context.GetExtension<SqlGenerationContext>();

            if (generationContext == null)
            {
                throw new Exception(string.Format("SqlGenerationContext is not found as a workflow extension."));
            }

            // Example: Apply set to Before while AddDatabaseObjectsBefore is null does nothing,
            // even if the after callback is set.
            if (apply == ApplyMethods.Before && generationContext.AddDatabaseObjectsBefore != null)
            {
                generationContext.AddDatabaseObjectsBefore();
            }
            else if (apply == ApplyMethods.After && generationContext.AddDatabaseObjectsAfter != null)
            {
                generationContext.AddDatabaseObjectsAfter();
            }
        }
    }
}
