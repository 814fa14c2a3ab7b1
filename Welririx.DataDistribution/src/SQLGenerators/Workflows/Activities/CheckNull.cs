/*
 * Workflow activity that throws an Exception carrying Message when the bound boolean Expression is
 * false, and otherwise does nothing; it tests a boolean, not a null value.
 */
using System;
using System.Activities;

namespace Welririx.DataDistribution.SQLGenerators.Workflows.Activities
{
    public class CheckNull : CodeActivity
    {
        public InArgument<bool> Expression { get; set; }
        public InArgument<string> Message { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            if (this.Expression == null)
            {
                metadata.AddValidationError("Expression is required.");
            }

            if (this.Message == null)
            {
                metadata.AddValidationError("Message is required.");
            }

            base.CacheMetadata(metadata);
        }

        protected override void Execute(CodeActivityContext context)
        {
            bool expression = context.GetValue(this.Expression);
            string message = context.GetValue(this.Message);

            // Example: if Expression is bound to table != null and the table is null, it evaluates
            // to false and the workflow faults with the given message.
            if (!expression)
            {
                throw new Exception(message);
            }
        }
    }
}
