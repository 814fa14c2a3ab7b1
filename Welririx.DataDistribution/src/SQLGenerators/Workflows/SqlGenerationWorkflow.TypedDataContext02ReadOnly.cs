/*
 * Supplies the read-only values for four numbered workflow expressions, evaluated against the
 * schema and fields of the base data context: delta tables marked Add (37), a new empty
 * foreign-key list (61), delta tables marked Change, NoChange or None (63), and the
 * temporarilyDroppedForeignKeys field (302). Each expression has three members. A GetTree method
 * builds the expression as a LINQ expression tree and returns the result of the base
 * RewriteExpressionTree. A Get method computes the same value with ordinary delegates. A
 * ValueType_ method calls GetValueTypeValues and then returns Get. The tree and delegate forms
 * state the same query, so editing one filter without the other makes them disagree.
 */
using Welririx.DataDistribution.SQLGenerators.Schemas;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using System;
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
	public partial class SqlGenerationWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, ICompiledExpressionRoot
	{
		private partial class SqlGenerationWorkflow_TypedDataContext2_ForReadOnly : SqlGenerationWorkflow_TypedDataContext1_ForReadOnly
		{
			#region FunctionalScope Expression 37

			/// <summary>
			/// Builds the tree for Schema.Entities filtered to entries whose key is from
			/// Source.Delta and typed Table and whose entity Id has Change equal to Add, then
			/// projected with Cast&lt;Table&gt;. The outer lambda takes no parameters; the context
			/// enters the tree as a constant instead.
			/// </summary>
			internal Expression __Expr37GetTree()
			{
				// Finds the two-argument Enumerable.Select overload whose selector is
				// Func<TSource,TResult> by checking generic arity, return type and exact parameter
				// types, which excludes the index-taking Func<TSource,int,TResult> overload.
				// Single throws if no method or more than one method passes. The match is then
				// closed over the dictionary entry type and Table.
				System.Reflection.MethodInfo m_1 = System.Linq.Enumerable.Single(typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly), m => m.Name == "Select" && m.IsGenericMethodDefinition == true && m.IsStatic == true && m.GetGenericArguments().Length == 2 && m.GetParameters().Length == 2 && m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[1]) && System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Select(m.GetParameters(), p => p.ParameterType), new [] { typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]), typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], m.GetGenericArguments()[1]) })).MakeGenericMethod(typeof(KeyValuePair<SchemaId, ISchemaEntity>), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table));
				// Same lookup for Where, where the Func<T,bool> check excludes the index-taking
				// overload. It is closed over the entry type only because Where keeps the element
				// type.
				System.Reflection.MethodInfo m_2 = System.Linq.Enumerable.Single(typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly), m => m.Name == "Where" && m.IsGenericMethodDefinition == true && m.IsStatic == true && m.GetGenericArguments().Length == 1 && m.GetParameters().Length == 2 && m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]) && System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Select(m.GetParameters(), p => p.ParameterType), new [] { typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]), typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], typeof(bool)) })).MakeGenericMethod(typeof(KeyValuePair<SchemaId, ISchemaEntity>));

				System.Linq.Expressions.ParameterExpression parameter = System.Linq.Expressions.Expression.Parameter(typeof(KeyValuePair<SchemaId, ISchemaEntity>), "e");
				// Reads Schema through the non-public instance getter declared on the
				// TypedDataContext1 base, then Entities through ISchemaInformation. Because the
				// context is a constant node, these properties are read when the tree is
				// evaluated, not when it is built.
				System.Linq.Expressions.Expression entities = System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2_ForReadOnly)), typeof(SqlGenerationWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_Schema", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), typeof(ISchemaInformation).GetMethod("get_Entities", new System.Type[0]));
				System.Linq.Expressions.Expression key = System.Linq.Expressions.Expression.Property(parameter, typeof(KeyValuePair<SchemaId, ISchemaEntity>).GetMethod("get_Key", new System.Type[0]));
				// Converted to int so it can be compared with the int constants made from
				// DeltaChange values in the predicate below.
				System.Linq.Expressions.Expression change = System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(parameter, typeof(KeyValuePair<SchemaId, ISchemaEntity>).GetMethod("get_Value", new System.Type[0])), typeof(ISchemaEntity).GetMethod("get_Id", new System.Type[0])), typeof(SchemaId).GetMethod("get_Change", new System.Type[0])), typeof(int));

				// Joins three tests with AndAlso, so a failing test skips the rest: From equals
				// Source.Delta, Type equals typeof(Table) through Type's op_Equality with
				// liftToNull false, and Change equals DeltaChange.Add. For example, a Delta entry
				// typed Table but marked Change passes the first two tests, fails the third, and
				// is left to expression 63.
				Expression<Func<KeyValuePair<SchemaId, ISchemaEntity>, bool>> predicate = System.Linq.Expressions.Expression.Lambda<Func<KeyValuePair<SchemaId, ISchemaEntity>, bool>>(System.Linq.Expressions.Expression.AndAlso(System.Linq.Expressions.Expression.AndAlso(System.Linq.Expressions.Expression.Equal(System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Property(key, typeof(SchemaId).GetMethod("get_From", new System.Type[0])), typeof(int)), System.Linq.Expressions.Expression.Constant((int)(Source.Delta), typeof(int))), System.Linq.Expressions.Expression.Equal(System.Linq.Expressions.Expression.Property(key, typeof(SchemaId).GetMethod("get_Type", new System.Type[0])), System.Linq.Expressions.Expression.Constant(typeof(Table), typeof(System.Type)), false, typeof(System.Type).GetMethod("op_Equality", new System.Type[] { typeof(System.Type), typeof(System.Type) }))), System.Linq.Expressions.Expression.Equal(change, System.Linq.Expressions.Expression.Constant((int)(DeltaChange.Add), typeof(int)))), new System.Linq.Expressions.ParameterExpression[] { parameter });
				// Written as a lambda so the language builds its tree; it matches the projection
				// in __Expr37Get.
				Expression<Func<KeyValuePair<SchemaId, ISchemaEntity>, Table>> selector = e => e.Value.Cast<Table>();

				// Nests the calls as Select(Where(entities, predicate), selector) and passes the
				// lambdas themselves as arguments; the null instance marks both calls as static.
				Expression<Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>>> expr_businessRule_expression_37_tree = System.Linq.Expressions.Expression.Lambda<Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>>>(System.Linq.Expressions.Expression.Call(null, m_1, new System.Linq.Expressions.Expression[] { System.Linq.Expressions.Expression.Call(null, m_2, new System.Linq.Expressions.Expression[] { entities, predicate }), selector }), new System.Linq.Expressions.ParameterExpression[0]);

				// Callers receive the rewritten tree, not the raw one built above.
				return base.RewriteExpressionTree(expr_businessRule_expression_37_tree);
			}

			/// <summary>
			/// Evaluates expression 37 with delegates. Where and Select are deferred, so the filter
			/// runs again on each enumeration and sees the Entities contents at that moment.
			/// </summary>
			[System.Diagnostics.DebuggerHidden]
			public System.Collections.Generic.IEnumerable<Table> __Expr37Get()
			{
				return Enumerable.Select(Enumerable.Where((System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>)Schema.Entities, new Func<KeyValuePair<SchemaId, ISchemaEntity>, bool>((KeyValuePair<SchemaId, ISchemaEntity> e) =>
	{
		// Same three tests, in the same order, as the tree predicate. An entry that fails the From
		// or Type test on its key never has its Value read.
		return e.Key.From == Source.Delta && e.Key.Type == typeof(Table) && e.Value.Id.Change == DeltaChange.Add;
	})), new Func<KeyValuePair<SchemaId, ISchemaEntity>, Table>((KeyValuePair<SchemaId, ISchemaEntity> e) =>
	{
		// Only entries whose key type is typeof(Table) reach this conversion.
		return e.Value.Cast<Table>();
	}));
			}

			/// <summary>
			/// Calls GetValueTypeValues before evaluating. Every ValueType_ method in this class
			/// follows this same order.
			/// </summary>
			public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table> ValueType___Expr37Get()
			{
				this.GetValueTypeValues();
				return this.__Expr37Get();
			}

			#endregion

			#region FunctionalScope Expression 61

			/// <summary>
			/// The tree for expression 61 is a single New node that calls the parameterless
			/// List&lt;ForeignKey&gt; constructor, found by passing an empty parameter-type array.
			/// </summary>
			internal Expression __Expr61GetTree()
			{
				Expression<Func<List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>> expr_businessRule_expression_61_tree = System.Linq.Expressions.Expression.Lambda<Func<List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>>(System.Linq.Expressions.Expression.New(typeof(List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>).GetConstructor(new System.Type[0])), new System.Linq.Expressions.ParameterExpression[0]);

				return base.RewriteExpressionTree(expr_businessRule_expression_61_tree);
			}

			[System.Diagnostics.DebuggerHidden]
			public List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> __Expr61Get()
			{
				// Each call returns a separate empty list, so whatever one caller adds is not seen
				// through another call's result.
				return new List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>();
			}

			public List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> ValueType___Expr61Get()
			{
				// Same pattern as the other ValueType_ methods: GetValueTypeValues first, then the
				// direct evaluation.
				this.GetValueTypeValues();
				return this.__Expr61Get();
			}

			#endregion

			#region FunctionalScope Expression 63

			/// <summary>
			/// Builds the same Select-over-Where shape as expression 37, including the reflective
			/// Select and Where lookups and the Schema.Entities source. Only the Change test
			/// differs: it accepts Change, NoChange or None instead of Add.
			/// </summary>
			internal Expression __Expr63GetTree()
			{
				System.Reflection.MethodInfo m_1 = System.Linq.Enumerable.Single(typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly), m => m.Name == "Select" && m.IsGenericMethodDefinition == true && m.IsStatic == true && m.GetGenericArguments().Length == 2 && m.GetParameters().Length == 2 && m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[1]) && System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Select(m.GetParameters(), p => p.ParameterType), new [] { typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]), typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], m.GetGenericArguments()[1]) })).MakeGenericMethod(typeof(KeyValuePair<SchemaId, ISchemaEntity>), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table));
				System.Reflection.MethodInfo m_2 = System.Linq.Enumerable.Single(typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly), m => m.Name == "Where" && m.IsGenericMethodDefinition == true && m.IsStatic == true && m.GetGenericArguments().Length == 1 && m.GetParameters().Length == 2 && m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]) && System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Select(m.GetParameters(), p => p.ParameterType), new [] { typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]), typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], typeof(bool)) })).MakeGenericMethod(typeof(KeyValuePair<SchemaId, ISchemaEntity>));

				System.Linq.Expressions.ParameterExpression parameter = System.Linq.Expressions.Expression.Parameter(typeof(KeyValuePair<SchemaId, ISchemaEntity>), "e");
				System.Linq.Expressions.Expression entities = System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2_ForReadOnly)), typeof(SqlGenerationWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_Schema", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), typeof(ISchemaInformation).GetMethod("get_Entities", new System.Type[0]));
				System.Linq.Expressions.Expression key = System.Linq.Expressions.Expression.Property(parameter, typeof(KeyValuePair<SchemaId, ISchemaEntity>).GetMethod("get_Key", new System.Type[0]));
				System.Linq.Expressions.Expression change = System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(parameter, typeof(KeyValuePair<SchemaId, ISchemaEntity>).GetMethod("get_Value", new System.Type[0])), typeof(ISchemaEntity).GetMethod("get_Id", new System.Type[0])), typeof(SchemaId).GetMethod("get_Change", new System.Type[0])), typeof(int));

				// The Change alternatives form an OrElse chain, so evaluation stops at the first
				// match. Together with expression 37, which takes Add, this splits delta tables by
				// change kind. An entry whose Change is none of these four values appears in
				// neither result.
				Expression<Func<KeyValuePair<SchemaId, ISchemaEntity>, bool>> predicate = System.Linq.Expressions.Expression.Lambda<Func<KeyValuePair<SchemaId, ISchemaEntity>, bool>>(System.Linq.Expressions.Expression.AndAlso(System.Linq.Expressions.Expression.AndAlso(System.Linq.Expressions.Expression.Equal(System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Property(key, typeof(SchemaId).GetMethod("get_From", new System.Type[0])), typeof(int)), System.Linq.Expressions.Expression.Constant((int)(Source.Delta), typeof(int))), System.Linq.Expressions.Expression.Equal(System.Linq.Expressions.Expression.Property(key, typeof(SchemaId).GetMethod("get_Type", new System.Type[0])), System.Linq.Expressions.Expression.Constant(typeof(Table), typeof(System.Type)), false, typeof(System.Type).GetMethod("op_Equality", new System.Type[] { typeof(System.Type), typeof(System.Type) }))), System.Linq.Expressions.Expression.OrElse(System.Linq.Expressions.Expression.OrElse(System.Linq.Expressions.Expression.Equal(change, System.Linq.Expressions.Expression.Constant((int)(DeltaChange.Change), typeof(int))), System.Linq.Expressions.Expression.Equal(change, System.Linq.Expressions.Expression.Constant((int)(DeltaChange.NoChange), typeof(int)))), System.Linq.Expressions.Expression.Equal(change, System.Linq.Expressions.Expression.Constant((int)(DeltaChange.None), typeof(int))))), new System.Linq.Expressions.ParameterExpression[] { parameter });
				// Same projection as expression 37, mirrored by the delegate in __Expr63Get.
				Expression<Func<KeyValuePair<SchemaId, ISchemaEntity>, Table>> selector = e => e.Value.Cast<Table>();

				Expression<Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>>> expr_businessRule_expression_63_tree = System.Linq.Expressions.Expression.Lambda<Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>>>(System.Linq.Expressions.Expression.Call(null, m_1, new System.Linq.Expressions.Expression[] { System.Linq.Expressions.Expression.Call(null, m_2, new System.Linq.Expressions.Expression[] { entities, predicate }), selector }), new System.Linq.Expressions.ParameterExpression[0]);

				// As with expression 37, the tree passes through the base RewriteExpressionTree
				// before it is returned.
				return base.RewriteExpressionTree(expr_businessRule_expression_63_tree);
			}

			[System.Diagnostics.DebuggerHidden]
			public System.Collections.Generic.IEnumerable<Table> __Expr63Get()
			{
				return Enumerable.Select(Enumerable.Where((System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>)Schema.Entities, new Func<KeyValuePair<SchemaId, ISchemaEntity>, bool>((KeyValuePair<SchemaId, ISchemaEntity> e) =>
	{
		// Example: a Delta entry typed Table and marked NoChange fails the first comparison in the
		// parentheses, passes the second, and is selected. One marked Add fails all three
		// comparisons and is skipped here.
		return e.Key.From == Source.Delta && e.Key.Type == typeof(Table) && (e.Value.Id.Change == DeltaChange.Change || e.Value.Id.Change == DeltaChange.NoChange || e.Value.Id.Change == DeltaChange.None);
	})), new Func<KeyValuePair<SchemaId, ISchemaEntity>, Table>((KeyValuePair<SchemaId, ISchemaEntity> e) =>
	{
		return e.Value.Cast<Table>();
	}));
			}

			/// <summary>
			/// GetValueTypeValues runs before the deferred query is built and returned.
			/// </summary>
			public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table> ValueType___Expr63Get()
			{
				this.GetValueTypeValues();
				return this.__Expr63Get();
			}

			#endregion

			#region FunctionalScope Expression 302

			/// <summary>
			/// The lambda captures this context, so the tree reads temporarilyDroppedForeignKeys
			/// when it is evaluated, not when it is built.
			/// </summary>
			internal Expression __Expr302GetTree()
			{
				Expression<Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>> expr_businessRule_expression_302_tree = (() => temporarilyDroppedForeignKeys);

				return base.RewriteExpressionTree(expr_businessRule_expression_302_tree);
			}

			[System.Diagnostics.DebuggerHidden]
			public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> __Expr302Get()
			{
				// Returns the field itself without copying it or checking it for null. Callers
				// share the same collection, and get null if the field is null.
				return temporarilyDroppedForeignKeys;
			}

			public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> ValueType___Expr302Get()
			{
				// GetValueTypeValues runs before the field is read, in the same order as the other
				// ValueType_ methods.
				this.GetValueTypeValues();
				return this.__Expr302Get();
			}

			#endregion
		}
	}
}
