/*
 * Workflow activity that scripts a sequence-style identity for a delta table. It acts only when
 * the table's identity is newly added with a positive seed and increment, and the
 * SqlGenerationContext's provider targets Oracle. It then adds an SQLAddIdentity object to the
 * IScriptGenerator extension as an Add, with the table's id name as source and an empty target.
 * All other tables, identities and platforms produce nothing.
 */
using System;
using System.Activities;
using Welririx.DataDistribution.Database;
using Welririx.DataDistribution.SQLGenerators.Schemas;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using Welririx.DataDistribution.SQLGeneration;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;

namespace Welririx.DataDistribution.SQLGenerators.Workflows.Activities
{
    public class AddTableIdentity : CodeActivity
    {
        public InArgument<Table> DeltaTable { get; set; }
      
        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            if (this.DeltaTable == null)
            {
                metadata.AddValidationError("DeltaTable is required.");
            }

            base.CacheMetadata(metadata);
        }

        protected override void Execute(CodeActivityContext context) 
        {
            // The table must not be null, because its Identity is read directly.
            Table deltaTable = context.GetValue(this.DeltaTable);

            var identity = deltaTable.Identity;
            // Example: an added identity with seed 1 and increment 1 passes. Seed 0, or an
            // identity whose change is None, skips everything, including the extension checks
            // below.
            if (identity != null && identity.Change == DeltaChange.Add && identity.Seed > 0 && identity.Increment > 0)
            {
                SqlGenerationContext generationContext = context.GetExtension<SqlGenerationContext>();

                if (generationContext == null)
                {
                    throw new Exception(string.Format("SqlGenerationContext is not found as a workflow extension."));
                }
                var provider = generationContext.Provider;
                if (provider == null)
                {
                    throw new Exception(string.Format("DataProvider is not found as a workflow extension."));
                }
                
                // A sequence is added only on Oracle: SQL Server's generation has no AddIdentity (its
                // identity is part of the created column).
                if (provider.Platform == Welririx.Deployment.Database.Platforms.Oracle)
                {
                    var generator = context.GetExtension<IScriptGenerator>();

                    if (generator == null)
                    {
                        throw new Exception(string.Format("An '{0}' extension wasn't added to the WorkflowApplication.", typeof(IScriptGenerator).FullName));
                    }

                    var sqlObject = new SQLAddIdentity(deltaTable.Parent.Name, deltaTable.Name, identity.Seed, identity.Increment);
                    
                    // The source is the table's id name, such as 'dbo.Orders', and the target is
                    // an empty string rather than null.
                    generator.Add(ModificationTypes.Add, deltaTable.Id.Name, "", sqlObject);
                }                  
            }
        }
    }
}
