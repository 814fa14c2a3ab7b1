/*
 * Declares a Workflow Foundation activity with three inputs: a column collection, a table and a
 * check constraint. Each is marked required, so the runtime's validation rejects any use of the
 * activity that leaves one of them unbound. The constructor sets the activity up through
 * InitializeComponent, and the properties only store and return the argument bindings in private
 * fields.
 */
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using Welririx.DataDistribution.SQLGenerators.Workflows;
using System.Activities;
using System.ComponentModel;

namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    /// <summary>
    /// Interaction logic for AddCheckConstraintComponent.xaml
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class AddCheckConstraintWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        private System.Activities.InArgument<ColumnCollection> _columnsSql;
        private System.Activities.InArgument<Schemas.Entities.Table> _table;
        private System.Activities.InArgument<Schemas.Entities.CheckConstraint> _checkConstraint;

        /// <summary>
        /// InitializeComponent runs here, so every new instance is set up before callers assign its
        /// arguments.
        /// </summary>
        public AddCheckConstraintWorkflow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Validation fails when this argument has no binding, and leaving the property null counts
        /// as unbound.
        /// </summary>
        [System.Activities.RequiredArgument()]
        public System.Activities.InArgument<ColumnCollection> columnsSql
        {
            get
            {
                return this._columnsSql;
            }
            set
            {
                this._columnsSql = value;
            }
        }

        [System.Activities.RequiredArgument()]
        public System.Activities.InArgument<Schemas.Entities.Table> table
        {
            get
            {
                return this._table;
            }
            set
            {
                this._table = value;
            }
        }

        [System.Activities.RequiredArgument()]
        public System.Activities.InArgument<Schemas.Entities.CheckConstraint> checkConstraint
        {
            get
            {
                return this._checkConstraint;
            }
            set
            {
                this._checkConstraint = value;
            }
        }
    }
}
