/*
 * Records that a constraint has been renamed, once per parent table and constraint name, in the
 * SqlGenerationContext that the workflow shares. When the given constraint is not a delta entry,
 * the activity looks up its delta Change entry and uses that entry's parent and name for the key.
 * The value stored is always the given constraint's own id. GetForeignKeyName later checks the
 * same key to choose between a foreign key's current and original name.
 */
using System;
using System.Activities;

using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

namespace Welririx.DataDistribution.SQLGenerators.Workflows.Activities
{
    public class ConstraintRenameTracker : CodeActivity
    {

        /// <summary>
        /// Gets or sets The constraint to track name of.
        /// </summary>
        public InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> Constraint { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            base.CacheMetadata(metadata);
        }

        protected override void Execute(CodeActivityContext context)
        {
            IConstraint constraint = context.GetValue(Constraint);

            // The rename map lives on this extension, so without it there is nowhere to record the
            // rename and execution stops.
            SqlGenerationContext userContext = context.GetExtension<SqlGenerationContext>();
            if (userContext == null)
            {
                throw new Exception("SqlGenerationContext is not found as a workflow extension.");
            }

            Schemas.SchemaId targetConstraintId = constraint.Id;
            IConstraint targetConstraint = constraint;

            if (constraint.Id.From != Schemas.Source.Delta)
            {
                targetConstraintId = Schemas.SchemaId.Create(Schemas.Source.Delta, constraint.Id.Type, Schemas.DeltaChange.Change, constraint.Id.Name);

                if (userContext.Schema.Entities.ContainsKey(targetConstraintId))
                {
                    // The delta entry is taken as a constraint of any kind.
                    targetConstraint = userContext.Schema.Entities[targetConstraintId] as IConstraint;
                }
            }

            // The key is the parent table's id name and the constraint name joined by a dot, e.g.
            // table ORDERS with constraint FK_ORDERS_CUST gives "ORDERS.FK_ORDERS_CUST", the same
            // format GetForeignKeyName builds.
            string tableConstraintKey = string.Format("{0}.{1}", targetConstraint.Parent.Id.Name, targetConstraint.Name);

            // A repeated key keeps its first value, so tracking the same constraint twice changes
            // nothing and the first id recorded wins.
            if (!userContext.RenamedConstraints.ContainsKey(tableConstraintKey))
            {
                userContext.RenamedConstraints.Add(tableConstraintKey, constraint.Id.ToString());
            }


        }
    }
}
