/*
 * Partial workflow activity declaring one required schema input argument.
 */
using System.Activities;

namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System.Activities;
    using Schemas;

    public partial class SqlGenerationWorkflow : Activity
    {
        /// <summary>
        /// Workflow validation fails if a caller leaves this argument unbound.
        /// </summary>
        [RequiredArgument]
        public InArgument<ISchemaInformation> Schema { get; set; }
    }
}
