// Stand-in for the expression activities of System.Activities and Microsoft.CSharp.Activities. See Activities.cs.
// A C# expression is not compiled here: its text is looked up among the compiled expressions of the workflow
// class whose implementation holds it (ICompiledExpressionRoot.CanExecuteExpression, with the references in
// scope, the outermost first) and run by that class (InvokeExpression).
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Markup;

namespace System.Activities.Expressions
{
    /// <summary>
    /// The platform's ITextExpression also declares RequiresLexicalScope and GetExpressionTree;
    /// this stub declares only ExpressionText and Language.
    /// </summary>
    public interface ITextExpression
    {
        string ExpressionText { get; }

        string Language { get; }
    }

    /// <summary>A C# expression: a value, or (isReference) the location an out-argument writes to.</summary>
    public abstract class CompiledTextExpression<TResult> : CodeActivity<TResult>, ITextExpression
    {
        private ICompiledExpressionRoot compiledRoot;
        private int expressionId;

        public string ExpressionText { get; set; }

        public string Language
        {
            get { return "C#"; }
        }

        internal abstract bool IsReference { get; }

        internal override bool Tracked
        {
            get { return false; }
        }

        internal override object Evaluate(WorkflowInstance instance, LocationEnvironment environment)
        {
            List<LocationReference> references = environment.References();
            var root = environment.Root as ICompiledExpressionRoot;
            if (root != this.compiledRoot)
            {
                if (root == null || !root.CanExecuteExpression(this.ExpressionText, this.IsReference, references, out this.expressionId))
                {
                    throw new NotSupportedException(string.Format(
                        "The C# {0} '{1}' is not among the compiled expressions of {2} for the locations ({3}).",
                        this.IsReference ? "reference" : "value",
                        this.ExpressionText,
                        environment.Root == null ? "no workflow class" : environment.Root.GetType().Name,
                        string.Join(", ", references.Select(reference => reference.Name + ": " + Activity.NameOf(reference.Type)))));
                }

                this.compiledRoot = root;
            }

            return root.InvokeExpression(this.expressionId, references, new ActivityContext(instance, this, environment));
        }

        protected override TResult Execute(CodeActivityContext context)
        {
            return (TResult)this.Evaluate(context.Instance, context.Environment);
        }
    }
}

namespace Microsoft.CSharp.Activities
{
    using System.Activities;
    using System.Activities.Expressions;

    [ContentProperty("ExpressionText")]
    public class CSharpValue<TResult> : CompiledTextExpression<TResult>
    {
        public CSharpValue()
        {
        }

        public CSharpValue(string expressionText)
        {
            this.ExpressionText = expressionText;
        }

        internal override bool IsReference
        {
            get { return false; }
        }
    }

    [ContentProperty("ExpressionText")]
    public class CSharpReference<TResult> : CompiledTextExpression<Location<TResult>>
    {
        public CSharpReference()
        {
        }

        public CSharpReference(string expressionText)
        {
            this.ExpressionText = expressionText;
        }

        internal override bool IsReference
        {
            get { return true; }
        }
    }
}
