/*
 * Chooses the name to use for a foreign key. A non-delta key is swapped for its delta Change entry
 * of the same name, and if there is no such entry the key's own name is returned at once.
 * Otherwise the rename map in SqlGenerationContext decides. A key recorded by
 * ConstraintRenameTracker yields its current name. Any other key yields its original name when one
 * is set, falling back to the current name.
 */
using System;
using System.Activities;

using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

namespace Welririx.DataDistribution.SQLGenerators.Workflows.Activities
{
    public class GetForeignKeyName : CodeActivity<string>
    {

        /// <summary>
        /// Gets or sets The foreign key to get the original name of.
        /// </summary>
        public InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> ForeignKey { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            base.CacheMetadata(metadata);
        }

        protected override string Execute(CodeActivityContext context)
        {
            ForeignKey foreignKey = context.GetValue(ForeignKey);

            SqlGenerationContext userContext = context.GetExtension<SqlGenerationContext>();
            if (userContext == null)
            {
                throw new Exception("SqlGenerationContext is not found as a workflow extension.");
            }

            Schemas.SchemaId targetForeignKeyId = foreignKey.Id;
            ForeignKey targetForeignKey = foreignKey;

            if (foreignKey.Id.From != Schemas.Source.Delta)
            {
                targetForeignKeyId = Schemas.SchemaId.Create(Schemas.Source.Delta, typeof(ForeignKey), Schemas.DeltaChange.Change, foreignKey.Id.Name);

                // No delta change exists for this key, so it is unchanged and its own name is the
                // answer.
                if (!userContext.Schema.Entities.ContainsKey(targetForeignKeyId))
                {
                    return foreignKey.Name;
                }

                targetForeignKey = userContext.Schema.Entities[targetForeignKeyId] as ForeignKey;
            }

            // This uses the same "Parent.Name" key format as ConstraintRenameTracker, so that
            // activity must already have run for a rename to be seen here.
            string tableConstraintKey = string.Format("{0}.{1}", targetForeignKey.Parent.Id.Name, targetForeignKey.Name);
            
            if(userContext.RenamedConstraints.ContainsKey(tableConstraintKey))
            {
                return targetForeignKey.Name;
            }
            else if (!string.IsNullOrWhiteSpace(targetForeignKey.OriginalName))
            {
                // Reached only for keys that were not tracked. For example, a delta key named
                // FK_NEW with OriginalName FK_OLD returns FK_OLD. A blank or whitespace
                // OriginalName falls through and returns FK_NEW.
                return targetForeignKey.OriginalName;
            }
            else
            {
                return targetForeignKey.Name;
            }
        }
    }
}
