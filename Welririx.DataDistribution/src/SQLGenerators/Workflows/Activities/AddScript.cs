/*
 * Workflow activity that passes its modification type, source, target and SQL object unchanged to
 * the IScriptGenerator extension registered with the workflow. Type, Source and Sql must be bound
 * or the activity fails validation. Target is optional, so an unbound Target reaches the generator
 * as its default value.
 */
using System;
using System.Activities;
using Welririx.DataDistribution.Database;
using Welririx.DataDistribution.SQLGeneration;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;

namespace Welririx.DataDistribution.SQLGenerators.Workflows.Activities
{
    public class AddScript : CodeActivity
    {
        public InArgument<ModificationTypes> Type { get; set; }
        public InArgument<string> Source { get; set; }
        public InArgument<string> Target { get; set; }
        public InArgument<ISQLObject> Sql { get; set; }
        
        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            if (this.Type == null)
            {
                metadata.AddValidationError("Type is required.");
            }

            if (this.Source == null)
            {
                metadata.AddValidationError("Source is required.");
            }

            if (this.Sql == null)
            {
                metadata.AddValidationError("Sql is required.");
            }

	       base.CacheMetadata(metadata);
        }

        protected override void Execute(CodeActivityContext context)
        {
            ModificationTypes type = context.GetValue(this.Type);
            string source = context.GetValue(this.Source);
            string target = context.GetValue(this.Target);
            ISQLObject sql = context.GetValue(this.Sql);

            // The generator is looked up on every execution, so it has to be added as an extension
            // before the workflow runs, or execution throws with the interface's full name.
            var generator = context.GetExtension<IScriptGenerator>();

            if (generator == null)
            {
                throw new Exception(string.Format("An '{0}' extension wasn't added to the WorkflowApplication.", typeof(IScriptGenerator).FullName));
            }

            // No null or empty check is made on source, target or sql before they are forwarded.
            generator.Add(type, source, target, sql);
        }
    }
}
