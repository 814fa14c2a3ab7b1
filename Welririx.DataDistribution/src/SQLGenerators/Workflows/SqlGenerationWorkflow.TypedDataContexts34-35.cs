	/*
	 * Typed data contexts through which the SqlGenerationWorkflow activity reads and writes its
	 * workflow variables by position, plus expressions evaluated against those variables. The
	 * contexts form an inheritance chain in which each level adds one variable at a fixed slot
	 * index plus a shared locations offset. Validate walks the chain from the deepest level down,
	 * checking each slot's name and exact type. It also records the expected slot count, which the
	 * constructors later subtract from the location count to get the offset. The read-only
	 * variants expose getters only and host expressions over a unique constraint or foreign key: a
	 * check against the matching temporarily dropped collection, the item's Parent table, the item
	 * viewed as IConstraint, the collection itself, and the item itself. Each expression comes in
	 * three forms: a direct method, a ValueType_ form that calls GetValueTypeValues first, and an
	 * expression-tree form passed through RewriteExpressionTree.
	 */
	#pragma warning disable 1591

	namespace Welririx.DataDistribution.SQLGenerators.Workflows {
		
		/// <summary>
		/// SqlGenerationWorkflow
		/// </summary>
		public partial class SqlGenerationWorkflow : global::System.Activities.Activity, global::System.ComponentModel.ISupportInitialize, global::System.Activities.XamlIntegration.ICompiledExpressionRoot {
			
			private partial class SqlGenerationWorkflow_TypedDataContext33_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext32_ForReadOnly {
				
				/// <summary>
				/// Builds, as an expression tree, the same check that __Expr162Get runs directly:
				/// whether temporarilyDroppedConstraintsOrIndices holds any element whose Id.Name
				/// equals that of uniqueConstraint. Each variable access is bound through the
				/// getter's MethodInfo on the type that declares it, looked up with NonPublic and
				/// Instance flags because the getters are protected. The finished lambda goes to
				/// RewriteExpressionTree, and that result is what is returned.
				/// </summary>
				internal global::System.Linq.Expressions.Expression __Expr162GetTree() {
					global::System.Linq.Expressions.Expression<global::System.Func<bool>> find_expression_out_Bool;
					// Scans the public static methods declared on Enumerable for a generic Any
					// with one type argument, two parameters (IEnumerable<T>, Func<T,bool>) and a
					// bool return, then closes it over IColumnReferenceContainer. Single throws if
					// the filter matches no method or more than one, so the count, return-type and
					// parameter-type tests together must leave exactly one overload.
					global::System.Reflection.MethodInfo method_info_op_Equality_In_System_String_And_String_out_Bool = ((global::System.Reflection.MethodInfo)(((global::System.Linq.Enumerable.Single<global::System.Reflection.MethodInfo>(((global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>)(typeof(global::System.Linq.Enumerable).GetMethods((global::System.Reflection.BindingFlags.Public | (global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.DeclaredOnly))))), ((global::System.Func<global::System.Reflection.MethodInfo, bool>)(((m) => ((bool)(((((bool)(((m.Name == "Any") 
									&& m.IsGenericMethodDefinition) 
									&& m.IsStatic) 
									&& (m.GetGenericArguments().Length == 1)) 
									&& (m.GetParameters().Length == 2)) 
									&& (m.ReturnType == typeof(bool))) 
									&& global::System.Linq.Enumerable.SequenceEqual(((global::System.Collections.Generic.IEnumerable<global::System.Type>)(global::System.Linq.Enumerable.Select(((global::System.Collections.Generic.IEnumerable<global::System.Reflection.ParameterInfo>)(m.GetParameters())), ((global::System.Func<global::System.Reflection.ParameterInfo, global::System.Type>)((p) => p.ParameterType))))), new global::System.Type[] {
											typeof(global::System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]),
											typeof(global::System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], typeof(bool))}))))))).MakeGenericMethod(typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer))))));
					// The context instance itself becomes the constant root of the tree, so every
					// variable read in the expression goes through this object when the tree is
					// run.
					global::System.Linq.Expressions.Expression lambda_expression = global::System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext33_ForReadOnly));
					// Taken from TypedDataContext22_ForReadOnly, the ancestor that declares this
					// getter; Expression.Property accepts a get accessor MethodInfo in place of a
					// PropertyInfo.
					global::System.Reflection.MethodInfo method_info_get_temporarilyDroppedConstraintsOrIndices = typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext22_ForReadOnly).GetMethod("get_temporarilyDroppedConstraintsOrIndices", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), null, new global::System.Type[] {}, null);
					// Argument list for the Any call: the collection goes first, and the second
					// slot stays null until the predicate lambda has been built and stored there.
					global::System.Linq.Expressions.Expression[] arguments_array = new global::System.Linq.Expressions.Expression[] {
							global::System.Linq.Expressions.Expression.Property(lambda_expression, method_info_get_temporarilyDroppedConstraintsOrIndices),
							null};
					// The predicate's only parameter, typed as the collection's element type so
					// the lambda fits Func<IColumnReferenceContainer, bool>.
					global::System.Linq.Expressions.ParameterExpression lambda_param_1 = global::System.Linq.Expressions.Expression.Parameter(typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer), "c");
					// Compares c.Id.Name with uniqueConstraint.Id.Name through string.op_Equality
					// with liftToNull false, so the comparison is ordinal and two null names count
					// as equal. The right-hand side still reads the constant root, because this
					// argument is built before lambda_expression is overwritten with the new
					// lambda. Example: with elements named "IX_Orders" and "UQ_Code" and
					// uniqueConstraint named "UQ_Code", the predicate is false for the first
					// element and true for the second.
					lambda_expression = global::System.Linq.Expressions.Expression.Lambda<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer, bool>>(global::System.Linq.Expressions.Expression.Equal(global::System.Linq.Expressions.Expression.Property(global::System.Linq.Expressions.Expression.Property(((global::System.Linq.Expressions.Expression)(lambda_param_1)), typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity).GetMethod("get_Id", new global::System.Type[] {})), typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId).GetMethod("get_Name", new global::System.Type[] {})), global::System.Linq.Expressions.Expression.Property(global::System.Linq.Expressions.Expression.Property(global::System.Linq.Expressions.Expression.Property(lambda_expression, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext33_ForReadOnly).GetMethod("get_uniqueConstraint", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), null, new global::System.Type[] {}, null)), typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity).GetMethod("get_Id", new global::System.Type[] {})), typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId).GetMethod("get_Name", new global::System.Type[] {})), false, typeof(string).GetMethod("op_Equality", new global::System.Type[] {
										typeof(string),
										typeof(string)})), new global::System.Linq.Expressions.ParameterExpression[] {
							lambda_param_1});
					// Filling the reserved slot completes the (collection, predicate) pair the
					// closed Any method expects; Expression.Call rejects a null argument, so this
					// must happen before the call node is made.
					arguments_array[1] = lambda_expression;
					// A static call, with a null instance, wrapped in a parameterless Func<bool>,
					// since every value the expression needs comes from the context constant.
					find_expression_out_Bool = global::System.Linq.Expressions.Expression.Lambda<global::System.Func<bool>>(global::System.Linq.Expressions.Expression.Call(null, method_info_op_Equality_In_System_String_And_String_out_Bool, arguments_array), new global::System.Linq.Expressions.ParameterExpression[] {
						});
					return this.RewriteExpressionTree(find_expression_out_Bool);
				}
				
				/// <summary>
				/// Evaluates the check directly. It returns true once any element's Id.Name equals
				/// uniqueConstraint's Id.Name, and false for an empty collection. Enumerable.Any
				/// throws ArgumentNullException when the collection is null. A null
				/// uniqueConstraint, or a null Id on either side, throws NullReferenceException
				/// only when the predicate first runs, which needs at least one element.
				/// </summary>
				[global::System.Diagnostics.DebuggerHidden()]
				public bool __Expr162Get() {
					return global::System.Linq.Enumerable.Any<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>(this.temporarilyDroppedConstraintsOrIndices, ((global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer, bool>)((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer c) => {
								return (c.Id.Name == this.uniqueConstraint.Id.Name);
							})));
				}
				
				/// <summary>
				/// Calls GetValueTypeValues on this context before running the same body as
				/// __Expr162Get, so whatever that call does to the context comes before the
				/// variables are read.
				/// </summary>
				public bool ValueType___Expr162Get() {
					this.GetValueTypeValues();
					return this.__Expr162Get();
				}
				
				/// <summary>
				/// Tree form of __Expr163Get: the constant context, then its uniqueConstraint
				/// getter, then Parent bound through IColumnReferenceContainer's get_Parent,
				/// wrapped in a parameterless Func&lt;Table&gt;.
				/// </summary>
				internal global::System.Linq.Expressions.Expression __Expr163GetTree() {
					global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> find_expression_out_Table;
					global::System.Linq.Expressions.Expression lambda_expression = global::System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext33_ForReadOnly));
					global::System.Reflection.MethodInfo method_info_get_uniqueConstraint = typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext33_ForReadOnly).GetMethod("get_uniqueConstraint", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), null, new global::System.Type[] {}, null);
					lambda_expression = global::System.Linq.Expressions.Expression.Property(lambda_expression, method_info_get_uniqueConstraint);
					lambda_expression = global::System.Linq.Expressions.Expression.Property(lambda_expression, typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer).GetMethod("get_Parent", new global::System.Type[] {
									}));
					find_expression_out_Table = global::System.Linq.Expressions.Expression.Lambda<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>>(((global::System.Linq.Expressions.Expression)(lambda_expression)), new global::System.Linq.Expressions.ParameterExpression[] {
							});
					return this.RewriteExpressionTree(find_expression_out_Table);
				}
				
				/// <summary>
				/// Returns the table that owns uniqueConstraint; a null uniqueConstraint throws
				/// NullReferenceException.
				/// </summary>
				[global::System.Diagnostics.DebuggerHidden()]
				public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr163Get() {
					return this.uniqueConstraint.Parent;
				}
				
				/// <summary>
				/// Same order as the other ValueType_ forms: GetValueTypeValues runs first, then
				/// the direct getter.
				/// </summary>
				public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr163Get() {
					this.GetValueTypeValues();
					return this.__Expr163Get();
				}
				
				/// <summary>
				/// Tree form of __Expr164Get; Expression.TypeAs mirrors the C# as operator,
				/// producing null instead of throwing when the value does not implement
				/// IConstraint.
				/// </summary>
				internal global::System.Linq.Expressions.Expression __Expr164GetTree() {
					global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>> find_expression_out_IConstraint;
					global::System.Linq.Expressions.Expression lambda_expression = global::System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext33_ForReadOnly));
					global::System.Reflection.MethodInfo method_info_get_uniqueConstraint = typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext33_ForReadOnly).GetMethod("get_uniqueConstraint", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), null, new global::System.Type[] {}, null);
					lambda_expression = global::System.Linq.Expressions.Expression.Property(lambda_expression, method_info_get_uniqueConstraint);
					lambda_expression = global::System.Linq.Expressions.Expression.TypeAs(lambda_expression, typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint));
					find_expression_out_IConstraint = global::System.Linq.Expressions.Expression.Lambda<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>>(((global::System.Linq.Expressions.Expression)(lambda_expression)), new global::System.Linq.Expressions.ParameterExpression[] {
							});
					return this.RewriteExpressionTree(find_expression_out_IConstraint);
				}
				
				/// <summary>
				/// Views uniqueConstraint as IConstraint. The result is null both when
				/// uniqueConstraint is null and when its runtime type lacks IConstraint, so a
				/// caller cannot tell those two cases apart from the result.
				/// </summary>
				[global::System.Diagnostics.DebuggerHidden()]
				public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint __Expr164Get() {
					return (this.uniqueConstraint as global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint);
				}
				
				public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint ValueType___Expr164Get() {
					this.GetValueTypeValues();
					return this.__Expr164Get();
				}
				
				/// <summary>
				/// Tree form that returns the temporarilyDroppedConstraintsOrIndices collection
				/// itself, read through the getter declared on TypedDataContext22_ForReadOnly.
				/// </summary>
				internal global::System.Linq.Expressions.Expression __Expr165GetTree() {
					global::System.Linq.Expressions.Expression<global::System.Func<global::System.Collections.Generic.ICollection<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> find_expression_out_ICollection_1_IColumnReferenceContainer;
					global::System.Linq.Expressions.Expression lambda_expression = global::System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext33_ForReadOnly));
					global::System.Reflection.MethodInfo method_info_get_temporarilyDroppedConstraintsOrIndices = typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext22_ForReadOnly).GetMethod("get_temporarilyDroppedConstraintsOrIndices", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), null, new global::System.Type[] {}, null);
					lambda_expression = global::System.Linq.Expressions.Expression.Property(lambda_expression, method_info_get_temporarilyDroppedConstraintsOrIndices);
					find_expression_out_ICollection_1_IColumnReferenceContainer = global::System.Linq.Expressions.Expression.Lambda<global::System.Func<global::System.Collections.Generic.ICollection<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>>(((global::System.Linq.Expressions.Expression)(lambda_expression)), new global::System.Linq.Expressions.ParameterExpression[] {
							});
					return this.RewriteExpressionTree(find_expression_out_ICollection_1_IColumnReferenceContainer);
				}
				
				/// <summary>
				/// Returns whatever the temporarilyDroppedConstraintsOrIndices getter yields, with
				/// no filtering or null check.
				/// </summary>
				[global::System.Diagnostics.DebuggerHidden()]
				public global::System.Collections.Generic.ICollection<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr165Get() {
					return this.temporarilyDroppedConstraintsOrIndices;
				}
				
				public global::System.Collections.Generic.ICollection<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr165Get() {
					this.GetValueTypeValues();
					return this.__Expr165Get();
				}
				
				/// <summary>
				/// Tree form of __Expr166Get: the uniqueConstraint getter applied to the constant
				/// context, with nothing else.
				/// </summary>
				internal global::System.Linq.Expressions.Expression __Expr166GetTree() {
					global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> find_expression_out_IColumnReferenceContainer;
					global::System.Linq.Expressions.Expression lambda_expression = global::System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext33_ForReadOnly));
					global::System.Reflection.MethodInfo method_info_get_uniqueConstraint = typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext33_ForReadOnly).GetMethod("get_uniqueConstraint", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), null, new global::System.Type[] {}, null);
					lambda_expression = global::System.Linq.Expressions.Expression.Property(lambda_expression, method_info_get_uniqueConstraint);
					find_expression_out_IColumnReferenceContainer = global::System.Linq.Expressions.Expression.Lambda<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(((global::System.Linq.Expressions.Expression)(lambda_expression)), new global::System.Linq.Expressions.ParameterExpression[] {
							});
					return this.RewriteExpressionTree(find_expression_out_IColumnReferenceContainer);
				}
				
				[global::System.Diagnostics.DebuggerHidden()]
				public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer __Expr166Get() {
					return this.uniqueConstraint;
				}
				
				/// <summary>
				/// Runs GetValueTypeValues and then returns uniqueConstraint unchanged.
				/// </summary>
				public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer ValueType___Expr166Get() {
					this.GetValueTypeValues();
					return this.__Expr166Get();
				}
				
				/// <summary>
				/// Checks the slot this level owns: index 16 past the offset must be named
				/// uniqueConstraint and have exactly the type IColumnReferenceContainer. Type is
				/// compared with !=, so a derived type fails. The lower slots are then left to
				/// TypedDataContext32_ForReadOnly.Validate. Example: 19 references with
				/// validateLocationCount true give offset 19 - 17 = 2, so index 18 is checked here.
				/// </summary>
				public static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
					// When counting, fewer than 17 references fail at once, before any indexing
					// could run past the end of the list.
					if ((validateLocationCount && (locationReferences.Count < 17))) {
						return false;
					}
					// Only the outermost call derives the offset from the count; the recursive
					// call below passes false, so each lower level reuses this offset instead of
					// recomputing it from its own smaller count.
					if (validateLocationCount) {
						offset = (locationReferences.Count - 17);
					}
					// Records the count the constructors subtract from locations.Count. The
					// assignment happens before the name check, so it stays set even when
					// validation then fails.
					expectedLocationsCount = 17;
					if (((locationReferences[(offset + 16)].Name != "uniqueConstraint") || (locationReferences[(offset + 16)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)))) {
						return false;
					}
					// The lower levels check their own slots at the same offset, and the overall
					// result is true only if every level agrees.
					return SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.Validate(locationReferences, false, offset);
				}
			}
			
			/// <summary>
			/// Read-write typed context that adds the variable foreignKey at slot 16 on top of
			/// TypedDataContext32; its Validate sets expectedLocationsCount, which its constructors
			/// then read.
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
			[global::System.ComponentModel.BrowsableAttribute(false)]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.@Never)]
			private class SqlGenerationWorkflow_TypedDataContext34 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext32 {
				
				/// <summary>
				/// Offset of this context's variables within the location list; the slot index of
				/// this level's variable is added to it on every read and write.
				/// </summary>
				private int locationsOffset;
				
				/// <summary>
				/// Total slots this level expects, 17 once Validate has run. As a static field it
				/// is shared by all instances and starts at 0, so a constructor run before Validate
				/// would compute an offset equal to the whole location count.
				/// </summary>
				private static int expectedLocationsCount;
				
				/// <summary>
				/// The base is told not to compute an offset, because it would subtract its own
				/// smaller expected count. This level computes the offset once from its own count
				/// and pushes it down through SetLocationsOffset. Example: 20 locations give 20 -
				/// 17 = 3 at every level.
				/// </summary>
				public SqlGenerationWorkflow_TypedDataContext34(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
						base(locations, activityContext, false) {
					if (computelocationsOffset) {
						this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext34.expectedLocationsCount));
					}
				}
				
				/// <summary>
				/// Same offset rule as the LocationReference constructor, applied to a list of
				/// runtime Location objects.
				/// </summary>
				public SqlGenerationWorkflow_TypedDataContext34(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
						base(locations, false) {
					if (computelocationsOffset) {
						this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext34.expectedLocationsCount));
					}
				}
				
				/// <summary>
				/// Builds from location references only; this constructor itself sets no offset, so
				/// locationsOffset keeps its default of 0 here.
				/// </summary>
				public SqlGenerationWorkflow_TypedDataContext34(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
						base(locationReferences) {
				}
				
				/// <summary>
				/// Reads and writes slot 16 plus locationsOffset. On read the value is cast, so a
				/// stored object of another type throws InvalidCastException, while null passes
				/// through as null.
				/// </summary>
				protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer foreignKey {
					get {
						return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue(16 + this.locationsOffset)));
					}
					set {
						this.SetVariableValue(16 + this.locationsOffset, value);
					}
				}
				
				/// <summary>
				/// Forwards every argument unchanged to
				/// CompiledDataContext.GetCompiledDataContextCache and returns its array.
				/// </summary>
				internal static global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, global::System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
					return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
				}
				
				/// <summary>
				/// Stores the offset for this level's own slot, then passes the same value to the
				/// base level, so every level in the chain indexes from one shared offset. Declared
				/// virtual without override, it hides the base method rather than replacing it,
				/// which is why the explicit base call is what reaches the ancestors.
				/// </summary>
				public virtual void SetLocationsOffset(int locationsOffsetValue) {
					this.locationsOffset = locationsOffsetValue;
					base.SetLocationsOffset(this.locationsOffset);
				}
				
				/// <summary>
				/// Same layout rule as the read-only level 33 check: index offset + 16 must be
				/// foreignKey, typed exactly IColumnReferenceContainer, before
				/// TypedDataContext32.Validate checks the rest with counting turned off.
				/// </summary>
				public static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
					if ((validateLocationCount && (locationReferences.Count < 17))) {
						return false;
					}
					if (validateLocationCount) {
						offset = (locationReferences.Count - 17);
					}
					expectedLocationsCount = 17;
					// A name or type mismatch here ends validation before any lower level is
					// examined.
					if (((locationReferences[(offset + 16)].Name != "foreignKey") || (locationReferences[(offset + 16)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)))) {
						return false;
					}
					return SqlGenerationWorkflow_TypedDataContext32.Validate(locationReferences, false, offset);
				}
			}
			
			/// <summary>
			/// Read-only counterpart of TypedDataContext34, built on
			/// TypedDataContext32_ForReadOnly. Here foreignKey has a getter only, so expressions
			/// evaluated against this context cannot assign the variable.
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
			[global::System.ComponentModel.BrowsableAttribute(false)]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.@Never)]
			private class SqlGenerationWorkflow_TypedDataContext34_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext32_ForReadOnly {
				
				private int locationsOffset;
				
				private static int expectedLocationsCount;
				
				/// <summary>
				/// As in the read-write level, the base computes no offset; this level subtracts
				/// its own expected count and pushes the result down the chain.
				/// </summary>
				public SqlGenerationWorkflow_TypedDataContext34_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
						base(locations, activityContext, false) {
					if (computelocationsOffset) {
						this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext34_ForReadOnly.expectedLocationsCount));
					}
				}
				
				public SqlGenerationWorkflow_TypedDataContext34_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
						base(locations, false) {
					if (computelocationsOffset) {
						this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext34_ForReadOnly.expectedLocationsCount));
					}
				}
				
				public SqlGenerationWorkflow_TypedDataContext34_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
						base(locationReferences) {
				}
				
				/// <summary>
				/// Reads the same slot, 16 plus offset, that the read-write level writes, casting
				/// the value to IColumnReferenceContainer.
				/// </summary>
				protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer foreignKey {
					get {
						return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue(16 + this.locationsOffset)));
					}
				}
				
				internal static global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, global::System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
					return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
				}
				
				/// <summary>
				/// Keeps this level's copy of the offset and hands the same value to
				/// TypedDataContext32_ForReadOnly.
				/// </summary>
				public virtual void SetLocationsOffset(int locationsOffsetValue) {
					this.locationsOffset = locationsOffsetValue;
					base.SetLocationsOffset(this.locationsOffset);
				}
				
				/// <summary>
				/// Mirrors the read-write Validate, recursing into the read-only chain instead; it
				/// also sets this class's own expectedLocationsCount, separate from the read-write
				/// class's.
				/// </summary>
				public static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
					if ((validateLocationCount && (locationReferences.Count < 17))) {
						return false;
					}
					if (validateLocationCount) {
						offset = (locationReferences.Count - 17);
					}
					expectedLocationsCount = 17;
					if (((locationReferences[(offset + 16)].Name != "foreignKey") || (locationReferences[(offset + 16)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)))) {
						return false;
					}
					return SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.Validate(locationReferences, false, offset);
				}
			}
			
			/// <summary>
			/// Read-write context one level deeper, adding dropFroeignKeySql at slot 17 after
			/// foreignKey, so it expects 18 locations.
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
			[global::System.ComponentModel.BrowsableAttribute(false)]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.@Never)]
			private class SqlGenerationWorkflow_TypedDataContext35 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext34 {
				
				private int locationsOffset;
				
				private static int expectedLocationsCount;
				
				/// <summary>
				/// Example: with 21 locations this level computes 21 - 18 = 3 and passes it down.
				/// Had TypedDataContext34 computed its own offset, it would get 21 - 17 = 4 and
				/// read foreignKey from the wrong slot.
				/// </summary>
				public SqlGenerationWorkflow_TypedDataContext35(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
						base(locations, activityContext, false) {
					if (computelocationsOffset) {
						this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext35.expectedLocationsCount));
					}
				}
				
				public SqlGenerationWorkflow_TypedDataContext35(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
						base(locations, false) {
					if (computelocationsOffset) {
						this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext35.expectedLocationsCount));
					}
				}
				
				/// <summary>
				/// Sets no offset itself; locationsOffset stays at its default of 0 here.
				/// </summary>
				public SqlGenerationWorkflow_TypedDataContext35(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
						base(locationReferences) {
				}
				
				/// <summary>
				/// Slot 17 plus offset, cast to SQLAlterTable on read, so a value of another stored
				/// type throws and null comes back as null.
				/// </summary>
				protected global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable dropFroeignKeySql {
					get {
						return ((global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue(17 + this.locationsOffset)));
					}
					set {
						this.SetVariableValue(17 + this.locationsOffset, value);
					}
				}
				
				internal static global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, global::System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
					return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
				}
				
				/// <summary>
				/// Sets this level's offset, then the same value flows through TypedDataContext34
				/// and further down.
				/// </summary>
				public virtual void SetLocationsOffset(int locationsOffsetValue) {
					this.locationsOffset = locationsOffsetValue;
					base.SetLocationsOffset(this.locationsOffset);
				}
				
				/// <summary>
				/// Requires at least 18 references when counting, sets offset to count - 18, and
				/// checks that index offset + 17 is dropFroeignKeySql of exact type SQLAlterTable.
				/// It then recurses into TypedDataContext34.Validate, which checks index offset +
				/// 16 for foreignKey. Example: exactly 18 references give offset 0, so index 17 is
				/// checked here and index 16 one level down.
				/// </summary>
				public static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
					if ((validateLocationCount && (locationReferences.Count < 18))) {
						return false;
					}
					if (validateLocationCount) {
						offset = (locationReferences.Count - 18);
					}
					expectedLocationsCount = 18;
					if (((locationReferences[(offset + 17)].Name != "dropFroeignKeySql") || (locationReferences[(offset + 17)].Type != typeof(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)))) {
						return false;
					}
					// The recursive call also assigns TypedDataContext34's own
					// expectedLocationsCount of 17, so validating this level prepares the
					// constructors of both levels.
					return SqlGenerationWorkflow_TypedDataContext34.Validate(locationReferences, false, offset);
				}
			}

			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
			[global::System.ComponentModel.BrowsableAttribute(false)]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.@Never)]
			private partial class SqlGenerationWorkflow_TypedDataContext35_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext34_ForReadOnly {
				
				/// <summary>
				/// Offset for this level's slot 17; SetLocationsOffset gives it the same value as
				/// every ancestor.
				/// </summary>
				private int locationsOffset;
				
				/// <summary>
				/// Subtracted from locations.Count by the constructors when computelocationsOffset
				/// is true; as a static int it starts at 0.
				/// </summary>
				private static int expectedLocationsCount;
				
				/// <summary>
				/// The base is built with false, so the single offset comes from this level's
				/// expected count and reaches the ancestors through SetLocationsOffset.
				/// </summary>
				public SqlGenerationWorkflow_TypedDataContext35_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
						base(locations, activityContext, false) {
					if (computelocationsOffset) {
						this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext35_ForReadOnly.expectedLocationsCount));
					}
				}
				
				public SqlGenerationWorkflow_TypedDataContext35_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
						base(locations, false) {
					if (computelocationsOffset) {
						this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext35_ForReadOnly.expectedLocationsCount));
					}
				}
				
				public SqlGenerationWorkflow_TypedDataContext35_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
						base(locationReferences) {
				}
				
				/// <summary>
				/// Getter-only read of slot 17 plus offset, the slot the read-write level writes as
				/// dropFroeignKeySql.
				/// </summary>
				protected global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable dropFroeignKeySql {
					get {
						return ((global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue(17 + this.locationsOffset)));
					}
				}
				
				internal static global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, global::System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
					return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
				}
				
				/// <summary>
				/// Records the offset here, then hands it to TypedDataContext34_ForReadOnly, which
				/// forwards it further down.
				/// </summary>
				public virtual void SetLocationsOffset(int locationsOffsetValue) {
					this.locationsOffset = locationsOffsetValue;
					base.SetLocationsOffset(this.locationsOffset);
				}

				/// <summary>
				/// Tree form of __Expr171Get. It uses the same Any lookup as __Expr162GetTree, but
				/// closed over ForeignKey, and wraps the call in Expression.Not. The element's Id
				/// is bound through SchemaEntityBase.get_Id, while foreignKey's Id goes through
				/// ISchemaEntity.get_Id.
				/// </summary>
				internal global::System.Linq.Expressions.Expression __Expr171GetTree() {
					global::System.Linq.Expressions.Expression<global::System.Func<bool>> find_expression_out_Bool;
					global::System.Reflection.MethodInfo method_info_op_Equality_In_System_String_And_String_out_Bool = ((global::System.Reflection.MethodInfo)(((global::System.Linq.Enumerable.Single<global::System.Reflection.MethodInfo>(((global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>)(typeof(global::System.Linq.Enumerable).GetMethods((global::System.Reflection.BindingFlags.Public | (global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.DeclaredOnly))))), ((global::System.Func<global::System.Reflection.MethodInfo, bool>)(((m) => ((bool)(((((bool)(((m.Name == "Any") 
									&& m.IsGenericMethodDefinition) 
									&& m.IsStatic) 
									&& (m.GetGenericArguments().Length == 1)) 
									&& (m.GetParameters().Length == 2)) 
									&& (m.ReturnType == typeof(bool))) 
									&& global::System.Linq.Enumerable.SequenceEqual(((global::System.Collections.Generic.IEnumerable<global::System.Type>)(global::System.Linq.Enumerable.Select(((global::System.Collections.Generic.IEnumerable<global::System.Reflection.ParameterInfo>)(m.GetParameters())), ((global::System.Func<global::System.Reflection.ParameterInfo, global::System.Type>)((p) => p.ParameterType))))), new global::System.Type[] {
											typeof(global::System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]),
											typeof(global::System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], typeof(bool))}))))))).MakeGenericMethod(typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey))))));
					// Constant root typed as this level's class; the getters bound below come from
					// ancestor classes, which Expression.Property accepts on a derived instance.
					global::System.Linq.Expressions.Expression lambda_expression = global::System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext35_ForReadOnly));
					// The collection getter is declared on TypedDataContext2_ForReadOnly, far down
					// the chain, while get_foreignKey comes from TypedDataContext34_ForReadOnly;
					// each MethodInfo is taken from its declaring type.
					global::System.Reflection.MethodInfo method_info_get_temporarilyDroppedForeignKeys = typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2_ForReadOnly).GetMethod("get_temporarilyDroppedForeignKeys", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), null, new global::System.Type[] {}, null);
					global::System.Linq.Expressions.Expression[] arguments_array = new global::System.Linq.Expressions.Expression[] {
							global::System.Linq.Expressions.Expression.Property(lambda_expression, method_info_get_temporarilyDroppedForeignKeys),
							null};
					// The predicate parameter, named fk and typed ForeignKey to match the closed
					// Any<ForeignKey>.
					global::System.Linq.Expressions.ParameterExpression lambda_param_1 = global::System.Linq.Expressions.Expression.Parameter(typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey), "fk");
					// Builds fk => fk.Id.Name == foreignKey.Id.Name with ordinal string equality,
					// where two null names count as equal. As in __Expr162GetTree, the right side
					// reads the constant root because it is built before lambda_expression is
					// replaced by the lambda.
					lambda_expression = global::System.Linq.Expressions.Expression.Lambda<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey, bool>>(global::System.Linq.Expressions.Expression.Equal(global::System.Linq.Expressions.Expression.Property(global::System.Linq.Expressions.Expression.Property(((global::System.Linq.Expressions.Expression)(lambda_param_1)), typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.SchemaEntityBase).GetMethod("get_Id", new global::System.Type[] {})), typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId).GetMethod("get_Name", new global::System.Type[] {})), global::System.Linq.Expressions.Expression.Property(global::System.Linq.Expressions.Expression.Property(global::System.Linq.Expressions.Expression.Property(lambda_expression, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext34_ForReadOnly).GetMethod("get_foreignKey", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), null, new global::System.Type[] {}, null)), typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity).GetMethod("get_Id", new global::System.Type[] {})), typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId).GetMethod("get_Name", new global::System.Type[] {})), false, typeof(string).GetMethod("op_Equality", new global::System.Type[] {
										typeof(string),
										typeof(string)})), new global::System.Linq.Expressions.ParameterExpression[] {
							lambda_param_1});
					arguments_array[1] = lambda_expression;
					// Expression.Not inverts the Any result, so the tree yields true only when no
					// dropped foreign key shares the name.
					find_expression_out_Bool = global::System.Linq.Expressions.Expression.Lambda<global::System.Func<bool>>(global::System.Linq.Expressions.Expression.Not(global::System.Linq.Expressions.Expression.Call(null, method_info_op_Equality_In_System_String_And_String_out_Bool, arguments_array)), new global::System.Linq.Expressions.ParameterExpression[] {
						});
					return this.RewriteExpressionTree(find_expression_out_Bool);
				}
				
				/// <summary>
				/// Direct form: true when temporarilyDroppedForeignKeys has no element with
				/// foreignKey's name, including when the collection is empty. Example: with dropped
				/// keys "FK_A" and "FK_B", a foreignKey named "FK_C" makes Any false and the result
				/// true, while "FK_B" makes the result false. A null collection throws
				/// ArgumentNullException from Any.
				/// </summary>
				[global::System.Diagnostics.DebuggerHidden()]
				public bool __Expr171Get() {
					return !(global::System.Linq.Enumerable.Any<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>(this.temporarilyDroppedForeignKeys, ((global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey, bool>)((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey fk) => {
								return (fk.Id.Name == this.foreignKey.Id.Name);
							}))));
				}
				
				/// <summary>
				/// GetValueTypeValues runs before the negated check, as in every ValueType_ form.
				/// </summary>
				public bool ValueType___Expr171Get() {
					this.GetValueTypeValues();
					return this.__Expr171Get();
				}
				
				/// <summary>
				/// Tree form of foreignKey.Parent, with Parent bound through
				/// IColumnReferenceContainer's get_Parent and wrapped in a parameterless
				/// Func&lt;Table&gt;.
				/// </summary>
				internal global::System.Linq.Expressions.Expression __Expr172GetTree() {
					global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> find_expression_out_Table;
					global::System.Linq.Expressions.Expression lambda_expression = global::System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext35_ForReadOnly));
					global::System.Reflection.MethodInfo method_info_get_foreignKey = typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext34_ForReadOnly).GetMethod("get_foreignKey", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), null, new global::System.Type[] {}, null);
					lambda_expression = global::System.Linq.Expressions.Expression.Property(lambda_expression, method_info_get_foreignKey);
					lambda_expression = global::System.Linq.Expressions.Expression.Property(lambda_expression, typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer).GetMethod("get_Parent", new global::System.Type[] {
									}));
					find_expression_out_Table = global::System.Linq.Expressions.Expression.Lambda<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>>(((global::System.Linq.Expressions.Expression)(lambda_expression)), new global::System.Linq.Expressions.ParameterExpression[] {
							});
					return this.RewriteExpressionTree(find_expression_out_Table);
				}
				
				/// <summary>
				/// Returns the table that owns foreignKey; a null foreignKey throws
				/// NullReferenceException.
				/// </summary>
				[global::System.Diagnostics.DebuggerHidden()]
				public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr172Get() {
					return this.foreignKey.Parent;
				}
				
				public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr172Get() {
					this.GetValueTypeValues();
					return this.__Expr172Get();
				}
				
				/// <summary>
				/// TypeAs node over the foreignKey getter, giving null instead of an exception when
				/// the value does not implement IConstraint.
				/// </summary>
				internal global::System.Linq.Expressions.Expression __Expr173GetTree() {
					global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>> find_expression_out_IConstraint;
					global::System.Linq.Expressions.Expression lambda_expression = global::System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext35_ForReadOnly));
					global::System.Reflection.MethodInfo method_info_get_foreignKey = typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext34_ForReadOnly).GetMethod("get_foreignKey", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), null, new global::System.Type[] {}, null);
					lambda_expression = global::System.Linq.Expressions.Expression.Property(lambda_expression, method_info_get_foreignKey);
					lambda_expression = global::System.Linq.Expressions.Expression.TypeAs(lambda_expression, typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint));
					find_expression_out_IConstraint = global::System.Linq.Expressions.Expression.Lambda<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>>(((global::System.Linq.Expressions.Expression)(lambda_expression)), new global::System.Linq.Expressions.ParameterExpression[] {
							});
					return this.RewriteExpressionTree(find_expression_out_IConstraint);
				}
				
				/// <summary>
				/// Null both when foreignKey is null and when its runtime type lacks IConstraint.
				/// </summary>
				[global::System.Diagnostics.DebuggerHidden()]
				public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint __Expr173Get() {
					return (this.foreignKey as global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint);
				}
				
				public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint ValueType___Expr173Get() {
					this.GetValueTypeValues();
					return this.__Expr173Get();
				}
				
				/// <summary>
				/// Tree form returning the temporarilyDroppedForeignKeys collection, read through
				/// the getter on TypedDataContext2_ForReadOnly.
				/// </summary>
				internal global::System.Linq.Expressions.Expression __Expr174GetTree() {
					global::System.Linq.Expressions.Expression<global::System.Func<global::System.Collections.Generic.ICollection<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>> find_expression_out_ICollection_1_ForeignKey;
					global::System.Linq.Expressions.Expression lambda_expression = global::System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext35_ForReadOnly));
					global::System.Reflection.MethodInfo method_info_get_temporarilyDroppedForeignKeys = typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2_ForReadOnly).GetMethod("get_temporarilyDroppedForeignKeys", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), null, new global::System.Type[] {}, null);
					lambda_expression = global::System.Linq.Expressions.Expression.Property(lambda_expression, method_info_get_temporarilyDroppedForeignKeys);
					find_expression_out_ICollection_1_ForeignKey = global::System.Linq.Expressions.Expression.Lambda<global::System.Func<global::System.Collections.Generic.ICollection<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>>(((global::System.Linq.Expressions.Expression)(lambda_expression)), new global::System.Linq.Expressions.ParameterExpression[] {
							});
					return this.RewriteExpressionTree(find_expression_out_ICollection_1_ForeignKey);
				}
				
				/// <summary>
				/// Returns the dropped foreign key collection as the getter yields it, with no
				/// filtering or null check.
				/// </summary>
				[global::System.Diagnostics.DebuggerHidden()]
				public global::System.Collections.Generic.ICollection<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> __Expr174Get() {
					return this.temporarilyDroppedForeignKeys;
				}
				
				/// <summary>
				/// Runs GetValueTypeValues before returning the same collection as __Expr174Get.
				/// </summary>
				public global::System.Collections.Generic.ICollection<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> ValueType___Expr174Get() {
					this.GetValueTypeValues();
					return this.__Expr174Get();
				}
			}
		}
	}

	#pragma warning restore 1591
