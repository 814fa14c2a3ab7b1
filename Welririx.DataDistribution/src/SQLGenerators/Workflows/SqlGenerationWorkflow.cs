#pragma warning disable 1591

namespace Welririx.DataDistribution.SQLGenerators.Workflows {
    
    
    public partial class SqlGenerationWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        private partial class SqlGenerationWorkflow_TypedDataContext2_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext1_ForReadOnly {
            
            /// <summary>
            /// Builds the tree form of the Owner query; its lambda body must stay identical to the
            /// one in __Expr1Get, or the tree path and the direct path will return different sets.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                // An entry passes only if its key has Change Add, From Delta and a Type exactly
                // equal to typeof(Owner), so a key carrying a subclass type does not match. For
                // example, a key of (Add, Delta, Owner) passes, and a key of (Delete, Delta,
                // Owner) fails on Change before the other checks run.
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner>>> _dynamicMethodLambdaTemp = ((System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner>>>)(() => System.Linq.Enumerable.Cast<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner>(System.Linq.Enumerable.Select<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>(System.Linq.Enumerable.Where<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>(((System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>)(this.Schema.Entities)), ((System.Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, bool>)((System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity> kvp) => (((kvp.Key.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Add) && (kvp.Key.From == Welririx.DataDistribution.SQLGenerators.Schemas.Source.Delta)) 
                                && (kvp.Key.Type == typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner)))))), ((System.Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>)((System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity> kvp) => kvp.Value))))));
                // Returns whatever RewriteExpressionTree makes of the lambda rather than the
                // lambda itself.
                return RewriteExpressionTree(_dynamicMethodLambdaTemp);
            }
            
            /// <summary>
            /// DebuggerHidden makes the debugger step over this method instead of stopping inside
            /// it.
            /// </summary>
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner> __Expr1Get() {
                // Schema.Entities is read eagerly as the argument to Where, so a null Schema fails
                // here, while filtering is deferred until the caller enumerates. An empty map
                // yields an empty sequence, and Enumerable.Cast throws InvalidCastException during
                // enumeration if a value whose key names Owner is not an Owner.
                return System.Linq.Enumerable.Cast<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner>(System.Linq.Enumerable.Select<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>(System.Linq.Enumerable.Where<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>(((System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>)(this.Schema.Entities)), ((System.Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, bool>)((System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity> kvp) => (((kvp.Key.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Add) && (kvp.Key.From == Welririx.DataDistribution.SQLGenerators.Schemas.Source.Delta)) 
                                && (kvp.Key.Type == typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner)))))), ((System.Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>)((System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity> kvp) => kvp.Value))));
            }
            
            /// <summary>
            /// The public entry point for the Owner query that runs GetValueTypeValues first.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner> ValueType___Expr1Get() {
                // Runs before __Expr1Get, so whatever it sets is already in place when Schema is
                // read.
                GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            /// <summary>
            /// Tree form of a constant expression; because it reads no schema state, the rewritten
            /// tree has no inputs.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                // The lambda only returns the enum member Before, so evaluating it never touches
                // this context.
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.Database.ApplyMethods>> _dynamicMethodLambdaTemp = ((System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.Database.ApplyMethods>>)(() => Welririx.DataDistribution.Database.ApplyMethods.Before));
                return RewriteExpressionTree(_dynamicMethodLambdaTemp);
            }
            
            /// <summary>
            /// Direct form of the constant; it must return the same member as the lambda in
            /// __Expr7GetTree.
            /// </summary>
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.Database.ApplyMethods __Expr7Get() {
                // Returns the same value on every call, whatever the state of Schema.
                return Welririx.DataDistribution.Database.ApplyMethods.Before;
            }
            
            /// <summary>
            /// Follows the same wrapper pattern as ValueType___Expr1Get, even though __Expr7Get
            /// reads no state.
            /// </summary>
            public Welririx.DataDistribution.Database.ApplyMethods ValueType___Expr7Get() {
                GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            /// <summary>
            /// Builds the tree form of the query for deleted primary-key column references; keep it
            /// in step with __Expr8Get.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                // The && chain short-circuits, so the value's Cast<LocalColumnReference>() and its
                // Parent check run only for entries whose key already shows Delta, an exact
                // LocalColumnReference type and Delete. Among those, only entries whose Parent is
                // a PrimaryKey pass; a Delete of a column reference with any other parent is
                // dropped.
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>>> _dynamicMethodLambdaTemp = ((System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>>>)(() => System.Linq.Enumerable.Select<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>(System.Linq.Enumerable.Where<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>(((System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>)(this.Schema.Entities)), ((System.Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, bool>)((System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity> e) => ((((e.Key.From == Welririx.DataDistribution.SQLGenerators.Schemas.Source.Delta) 
                                && (e.Key.Type == typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference))) 
                                && (e.Key.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Delete)) 
                                && (e.Value.Cast<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>().Parent is Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey))))), ((System.Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>)((System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity> e) => e.Value.Cast<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>())))));
                // As in the other tree builders, the rewritten expression is returned, not the raw
                // lambda.
                return RewriteExpressionTree(_dynamicMethodLambdaTemp);
            }
            
            /// <summary>
            /// DebuggerHidden keeps the debugger from breaking inside this direct evaluation.
            /// </summary>
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference> __Expr8Get() {
                // Unlike the Owner query, no Enumerable.Cast is used; each passing value goes
                // through its own Cast<LocalColumnReference>() twice, once in the filter and once
                // in the projection. The result is deferred, so enumerating it a second time
                // re-runs the whole filter over the current Schema.Entities.
                return System.Linq.Enumerable.Select<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>(System.Linq.Enumerable.Where<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>(((System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>)(this.Schema.Entities)), ((System.Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, bool>)((System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity> e) => ((((e.Key.From == Welririx.DataDistribution.SQLGenerators.Schemas.Source.Delta) 
                                && (e.Key.Type == typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference))) 
                                && (e.Key.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Delete)) 
                                && (e.Value.Cast<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>().Parent is Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey))))), ((System.Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>)((System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity> e) => e.Value.Cast<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>())));
            }
            
            /// <summary>
            /// The public entry point for the deleted primary-key column query.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference> ValueType___Expr8Get() {
                // Must come before __Expr8Get, matching the call order in the other wrappers.
                GetValueTypeValues();
                return this.__Expr8Get();
            }
        }
    }
}
#pragma warning restore 1591
