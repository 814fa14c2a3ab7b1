/*
 * Exposes workflow members such as affectedItems, primaryKey, droppedPrimaryKey, deltaTable,
 * updatedTable, originalTable, changedColumn and temporarilyDroppedConstraintsOrIndices as
 * numbered, read-only expressions. Each expression comes in three forms: a GetTree method that
 * builds a LINQ expression tree and returns what RewriteExpressionTree makes of it, a direct Get
 * method that evaluates the same expression in C#, and a ValueType___ method that calls
 * GetValueTypeValues before the direct Get. The static Validate checks that the last twelve
 * location references end with affectedItems and primaryKey of the expected types, then hands the
 * lower positions to the TypedDataContext22 validator this context derives from. The expressions
 * read instance members rather than parameters, so every result depends on the state of the
 * context at the moment of the call.
 */
namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
  using System;
  using System.Activities;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Xaml;
  using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
  
  
  public partial class SqlGenerationWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
  {
    private partial class SqlGenerationWorkflow_TypedDataContext23_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext22_ForReadOnly
    {
      #region Expression Methods

      /// <summary>
      /// Builds the tree for expression 129 node by node instead of from a lambda literal, so the
      /// FirstOrDefault and Cast methods are found by reflection; the tree must compute the same
      /// value as __Expr129Get.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr129GetTree()
      {
        // The reflection filters keep only the public static generic
        // FirstOrDefault<T>(IEnumerable<T>) with exactly one parameter, which rules out the
        // predicate overload; Single throws InvalidOperationException if zero or several overloads
        // survive. affectedItems is read through its non-public get_affectedItems getter on a
        // constant of this, so the property is read when the tree runs. The first element is
        // compared by reference with a null constant typed object, and the condition yields a null
        // PrimaryKey in that case, otherwise the result of ISchemaEntity.Cast<PrimaryKey> with no
        // arguments.
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>> exprTree = System.Linq.Expressions.Expression.Lambda<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>>(System.Linq.Expressions.Expression.Condition(System.Linq.Expressions.Expression.NotEqual(System.Linq.Expressions.Expression.Call(null, typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly).Where(m1 => (m1.Name == "FirstOrDefault")).Where(m1 => (m1.IsGenericMethodDefinition == true)).Where(m1 => (m1.IsStatic == true)).Where(m1 => (m1.GetGenericArguments().Length == 1)).Where(m1 => (m1.GetParameters().Length == 1)).Where(m1 => (m1.ReturnType == m1.GetGenericArguments()[0])).Where(m1 => System.Linq.Enumerable.SequenceEqual(m1.GetParameters().Select(p => p.ParameterType), new System.Type[] {
                            typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m1.GetGenericArguments()[0])})).Single().MakeGenericMethod(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)), new System.Linq.Expressions.Expression[] {
                        System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)), typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext23_ForReadOnly).GetMethod("get_affectedItems", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                                }, null))}), System.Linq.Expressions.Expression.Constant(null, typeof(object))), System.Linq.Expressions.Expression.Call(System.Linq.Expressions.Expression.Call(null, typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly).Where(m1 => (m1.Name == "FirstOrDefault")).Where(m1 => (m1.IsGenericMethodDefinition == true)).Where(m1 => (m1.IsStatic == true)).Where(m1 => (m1.GetGenericArguments().Length == 1)).Where(m1 => (m1.GetParameters().Length == 1)).Where(m1 => (m1.ReturnType == m1.GetGenericArguments()[0])).Where(m1 => System.Linq.Enumerable.SequenceEqual(m1.GetParameters().Select(p => p.ParameterType), new System.Type[] {
                            typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m1.GetGenericArguments()[0])})).Single().MakeGenericMethod(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)), new System.Linq.Expressions.Expression[] {
                        System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)), typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext23_ForReadOnly).GetMethod("get_affectedItems", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                                }, null))}), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity).GetMethods(((System.Reflection.BindingFlags.Public | (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly))))).Where(m1 => (m1.Name == "Cast")).Where(m1 => (m1.IsGenericMethodDefinition == true)).Where(m1 => (m1.IsStatic == false)).Where(m1 => (m1.GetGenericArguments().Length == 1)).Where(m1 => (m1.GetParameters().Length == 0)).Where(m1 => (m1.ReturnType == m1.GetGenericArguments()[0])).Where(m1 => System.Linq.Enumerable.SequenceEqual(m1.GetParameters().Select(p => p.ParameterType), new System.Type[] {
                            })).Single().MakeGenericMethod(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey)), new System.Linq.Expressions.Expression[0]), System.Linq.Expressions.Expression.Constant(null, typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey))));
        // The caller receives the output of RewriteExpressionTree, not the raw tree built above.
        return this.RewriteExpressionTree(exprTree);
      }

      /// <summary>
      /// DebuggerHidden keeps the debugger from stepping into this one-line evaluator.
      /// </summary>
      [System.Diagnostics.DebuggerHidden]
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey __Expr129Get()
      {
        // Worked cases: an empty affectedItems makes FirstOrDefault return null, so the result is
        // a null PrimaryKey; a list whose first element is itself null gives the same. With one or
        // more items, the element at position 0 is cast to ISchemaEntity, which throws
        // InvalidCastException if it does not implement that interface, and Cast<PrimaryKey>
        // supplies the result. FirstOrDefault runs twice, once for the test and once for the
        // value.
        return ((affectedItems.FirstOrDefault() == null) 
            ? (Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey)null
            : ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity)(affectedItems.FirstOrDefault())).Cast<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>());
      }
      
      /// <summary>
      /// Same value as __Expr129Get, preceded by GetValueTypeValues.
      /// </summary>
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey ValueType___Expr129Get()
      {
        // GetValueTypeValues runs first so the getter below reads the members only after that call
        // has had its effect; swapping the two lines changes what state is read.
        this.GetValueTypeValues();
        return this.__Expr129Get();
      }

      /// <summary>
      /// Tree for expression 131; the lambda literal refers to primaryKey and droppedPrimaryKey
      /// through this, so both are read when the tree is evaluated.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr131GetTree()
      {
        System.Linq.Expressions.Expression<System.Func<bool>> exprTree = (() => (primaryKey != null) 
                    && (droppedPrimaryKey == null));
        return this.RewriteExpressionTree(exprTree);
      }

      [System.Diagnostics.DebuggerHidden]
      public bool __Expr131Get()
      {
        // Example: primaryKey set and droppedPrimaryKey null gives true; both set gives false; a
        // null primaryKey gives false and, because && short-circuits, droppedPrimaryKey is not
        // read at all.
        return ((primaryKey != null) 
                    && (droppedPrimaryKey == null));
      }
      
      /// <summary>
      /// Evaluates expression 131 after GetValueTypeValues.
      /// </summary>
      public bool ValueType___Expr131Get()
      {
        this.GetValueTypeValues();
        return this.__Expr131Get();
      }

      /// <summary>
      /// Tree for expression 132, a plain read of deltaTable, which may yield null.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr132GetTree()
      {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> exprTree = (() => deltaTable);
        return this.RewriteExpressionTree(exprTree);
      }

      [System.Diagnostics.DebuggerHidden]
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr132Get()
      {
        // Returns the Table reference held by the context; no copy is made.
        return deltaTable;
      }
      
      /// <summary>
      /// Reads deltaTable after GetValueTypeValues.
      /// </summary>
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr132Get()
      {
        this.GetValueTypeValues();
        return this.__Expr132Get();
      }

      /// <summary>
      /// Tree for expression 133: the same FirstOrDefault and Cast&lt;PrimaryKey&gt; chain as 129
      /// but without the null guard, and typed as IConstraint, which the lambda accepts because the
      /// PrimaryKey result is assignable to it.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr133GetTree()
      {
        // The trailing empty ParameterExpression array makes this a parameterless lambda; the
        // reflection filters match those of __Expr129GetTree, and Single throws if they stop
        // matching exactly one method.
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>> exprTree = System.Linq.Expressions.Expression.Lambda<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>>(System.Linq.Expressions.Expression.Call(System.Linq.Expressions.Expression.Call(null, typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly).Where(m1 => (m1.Name == "FirstOrDefault")).Where(m1 => (m1.IsGenericMethodDefinition == true)).Where(m1 => (m1.IsStatic == true)).Where(m1 => (m1.GetGenericArguments().Length == 1)).Where(m1 => (m1.GetParameters().Length == 1)).Where(m1 => (m1.ReturnType == m1.GetGenericArguments()[0])).Where(m1 => System.Linq.Enumerable.SequenceEqual(m1.GetParameters().Select(p => p.ParameterType), new System.Type[] {
                            typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m1.GetGenericArguments()[0])})).Single().MakeGenericMethod(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)), new System.Linq.Expressions.Expression[] {
                        System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)), typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext23_ForReadOnly).GetMethod("get_affectedItems", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                                }, null))}), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity).GetMethods(((System.Reflection.BindingFlags.Public | (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly))))).Where(m1 => (m1.Name == "Cast")).Where(m1 => (m1.IsGenericMethodDefinition == true)).Where(m1 => (m1.IsStatic == false)).Where(m1 => (m1.GetGenericArguments().Length == 1)).Where(m1 => (m1.GetParameters().Length == 0)).Where(m1 => (m1.ReturnType == m1.GetGenericArguments()[0])).Where(m1 => System.Linq.Enumerable.SequenceEqual(m1.GetParameters().Select(p => p.ParameterType), new System.Type[] {
                            })).Single().MakeGenericMethod(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey)), new System.Linq.Expressions.Expression[0]), new System.Linq.Expressions.ParameterExpression[0]);
        return this.RewriteExpressionTree(exprTree);
      }

      [System.Diagnostics.DebuggerHidden]
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint __Expr133Get()
      {
        // Precondition: affectedItems must be non-empty with a first element that implements
        // ISchemaEntity; an empty list gives a null first element and the Cast call on it throws
        // NullReferenceException.
        return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity)(affectedItems.FirstOrDefault())).Cast<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>();
      }
      
      /// <summary>
      /// Evaluates expression 133 after GetValueTypeValues.
      /// </summary>
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint ValueType___Expr133Get()
      {
        this.GetValueTypeValues();
        return this.__Expr133Get();
      }

      /// <summary>
      /// Tree for expression 134: identical to 133 except that the lambda returns PrimaryKey rather
      /// than IConstraint.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr134GetTree()
      {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>> exprTree = System.Linq.Expressions.Expression.Lambda<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>>(System.Linq.Expressions.Expression.Call(System.Linq.Expressions.Expression.Call(null, typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly).Where(m1 => (m1.Name == "FirstOrDefault")).Where(m1 => (m1.IsGenericMethodDefinition == true)).Where(m1 => (m1.IsStatic == true)).Where(m1 => (m1.GetGenericArguments().Length == 1)).Where(m1 => (m1.GetParameters().Length == 1)).Where(m1 => (m1.ReturnType == m1.GetGenericArguments()[0])).Where(m1 => System.Linq.Enumerable.SequenceEqual(m1.GetParameters().Select(p => p.ParameterType), new System.Type[] {
                            typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m1.GetGenericArguments()[0])})).Single().MakeGenericMethod(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)), new System.Linq.Expressions.Expression[] {
                        System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)), typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext23_ForReadOnly).GetMethod("get_affectedItems", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), null, new System.Type[] {
                                }, null))}), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity).GetMethods(((System.Reflection.BindingFlags.Public | (System.Reflection.BindingFlags.NonPublic | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly))))).Where(m1 => (m1.Name == "Cast")).Where(m1 => (m1.IsGenericMethodDefinition == true)).Where(m1 => (m1.IsStatic == false)).Where(m1 => (m1.GetGenericArguments().Length == 1)).Where(m1 => (m1.GetParameters().Length == 0)).Where(m1 => (m1.ReturnType == m1.GetGenericArguments()[0])).Where(m1 => System.Linq.Enumerable.SequenceEqual(m1.GetParameters().Select(p => p.ParameterType), new System.Type[] {
                            })).Single().MakeGenericMethod(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey)), new System.Linq.Expressions.Expression[0]), new System.Linq.Expressions.ParameterExpression[0]);
        return this.RewriteExpressionTree(exprTree);
      }

      [System.Diagnostics.DebuggerHidden]
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey __Expr134Get()
      {
        // Same precondition as __Expr133Get: a non-empty affectedItems whose first element
        // implements ISchemaEntity.
        return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity)(affectedItems.FirstOrDefault())).Cast<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>();
      }
      
      /// <summary>
      /// Evaluates expression 134 after GetValueTypeValues.
      /// </summary>
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey ValueType___Expr134Get()
      {
        this.GetValueTypeValues();
        return this.__Expr134Get();
      }

      /// <summary>
      /// Tree for expression 136, reading UniqueConstraints from deltaTable when evaluated.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr136GetTree()
      {
        System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = (() => deltaTable.UniqueConstraints);
        return this.RewriteExpressionTree(exprTree);
      }

      [System.Diagnostics.DebuggerHidden]
      public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr136Get()
      {
        // Throws NullReferenceException if deltaTable is null; otherwise returns whatever sequence
        // the table exposes, typed as IColumnReferenceContainer.
        return deltaTable.UniqueConstraints;
      }
      
      /// <summary>
      /// Reads deltaTable.UniqueConstraints after GetValueTypeValues.
      /// </summary>
      public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr136Get()
      {
        this.GetValueTypeValues();
        return this.__Expr136Get();
      }

      /// <summary>
      /// Tree for expression 138, a read of changedColumn; expression 148 has the same body.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr138GetTree()
      {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>> exprTree = (() => changedColumn);
        return this.RewriteExpressionTree(exprTree);
      }

      [System.Diagnostics.DebuggerHidden]
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column __Expr138Get()
      {
        // Returns the Column reference as held, possibly null.
        return changedColumn;
      }
      
      /// <summary>
      /// Reads changedColumn after GetValueTypeValues.
      /// </summary>
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column ValueType___Expr138Get()
      {
        this.GetValueTypeValues();
        return this.__Expr138Get();
      }

      /// <summary>
      /// Tree for expression 139, the unique constraints of updatedTable.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr139GetTree()
      {
        System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = (() => updatedTable.UniqueConstraints);
        return this.RewriteExpressionTree(exprTree);
      }

      [System.Diagnostics.DebuggerHidden]
      public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr139Get()
      {
        // Needs updatedTable to be non-null.
        return updatedTable.UniqueConstraints;
      }
      
      /// <summary>
      /// Reads updatedTable.UniqueConstraints after GetValueTypeValues.
      /// </summary>
      public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr139Get()
      {
        this.GetValueTypeValues();
        return this.__Expr139Get();
      }

      /// <summary>
      /// Tree for expression 140, the unique constraints of originalTable.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr140GetTree()
      {
        System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = (() => originalTable.UniqueConstraints);
        return this.RewriteExpressionTree(exprTree);
      }

      [System.Diagnostics.DebuggerHidden]
      public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr140Get()
      {
        // Needs originalTable to be non-null.
        return originalTable.UniqueConstraints;
      }
      
      /// <summary>
      /// Reads originalTable.UniqueConstraints after GetValueTypeValues.
      /// </summary>
      public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr140Get()
      {
        this.GetValueTypeValues();
        return this.__Expr140Get();
      }

      /// <summary>
      /// Tree for expression 141: affectedItems viewed as an IEnumerable, while expression 144
      /// exposes the same member as a List.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr141GetTree()
      {
        System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = (() => affectedItems);
        return this.RewriteExpressionTree(exprTree);
      }

      [System.Diagnostics.DebuggerHidden]
      public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr141Get()
      {
        // Returns the list itself as a sequence, so enumeration sees later changes to it.
        return affectedItems;
      }
      
      /// <summary>
      /// Reads affectedItems after GetValueTypeValues.
      /// </summary>
      public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr141Get()
      {
        this.GetValueTypeValues();
        return this.__Expr141Get();
      }

      /// <summary>
      /// Tree for expression 144: affectedItems typed as List, matching the type that Validate
      /// requires at its location.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr144GetTree()
      {
        System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = (() => affectedItems);
        return this.RewriteExpressionTree(exprTree);
      }

      [System.Diagnostics.DebuggerHidden]
      public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr144Get()
      {
        // Returns the same List instance, so a caller that adds or removes items changes the
        // context's list.
        return affectedItems;
      }
      
      /// <summary>
      /// Reads affectedItems after GetValueTypeValues.
      /// </summary>
      public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr144Get()
      {
        this.GetValueTypeValues();
        return this.__Expr144Get();
      }

      /// <summary>
      /// Tree for expression 145, a read of temporarilyDroppedConstraintsOrIndices as a List.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr145GetTree()
      {
        System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = (() => temporarilyDroppedConstraintsOrIndices);
        return this.RewriteExpressionTree(exprTree);
      }

      [System.Diagnostics.DebuggerHidden]
      public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr145Get()
      {
        // Returns the list instance itself, so changes made through the result are visible to
        // every later read.
        return temporarilyDroppedConstraintsOrIndices;
      }
      
      /// <summary>
      /// Reads temporarilyDroppedConstraintsOrIndices after GetValueTypeValues.
      /// </summary>
      public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr145Get()
      {
        this.GetValueTypeValues();
        return this.__Expr145Get();
      }

      /// <summary>
      /// Tree for expression 146, the indices of deltaTable as IColumnReferenceContainer items.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr146GetTree()
      {
        System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = (() => deltaTable.Indices);
        return this.RewriteExpressionTree(exprTree);
      }

      [System.Diagnostics.DebuggerHidden]
      public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr146Get()
      {
        // Needs deltaTable to be non-null.
        return deltaTable.Indices;
      }
      
      /// <summary>
      /// Reads deltaTable.Indices after GetValueTypeValues.
      /// </summary>
      public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr146Get()
      {
        this.GetValueTypeValues();
        return this.__Expr146Get();
      }

      /// <summary>
      /// Tree for expression 148, with the same body as expression 138.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr148GetTree()
      {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>> exprTree = (() => changedColumn);
        return this.RewriteExpressionTree(exprTree);
      }

      [System.Diagnostics.DebuggerHidden]
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column __Expr148Get()
      {
        // Same result as __Expr138Get.
        return changedColumn;
      }
      
      /// <summary>
      /// Reads changedColumn after GetValueTypeValues.
      /// </summary>
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column ValueType___Expr148Get()
      {
        this.GetValueTypeValues();
        return this.__Expr148Get();
      }

      /// <summary>
      /// Tree for expression 149, the indices of updatedTable.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr149GetTree()
      {
        System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = (() => updatedTable.Indices);
        return this.RewriteExpressionTree(exprTree);
      }

      [System.Diagnostics.DebuggerHidden]
      public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr149Get()
      {
        // Needs updatedTable to be non-null.
        return updatedTable.Indices;
      }
      
      /// <summary>
      /// Reads updatedTable.Indices after GetValueTypeValues.
      /// </summary>
      public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr149Get()
      {
        this.GetValueTypeValues();
        return this.__Expr149Get();
      }

      /// <summary>
      /// Tree for expression 150, the indices of originalTable.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr150GetTree()
      {
        System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = (() => originalTable.Indices);
        return this.RewriteExpressionTree(exprTree);
      }

      [System.Diagnostics.DebuggerHidden]
      public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr150Get()
      {
        // Needs originalTable to be non-null.
        return originalTable.Indices;
      }
      
      /// <summary>
      /// Reads originalTable.Indices after GetValueTypeValues.
      /// </summary>
      public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr150Get()
      {
        this.GetValueTypeValues();
        return this.__Expr150Get();
      }

      /// <summary>
      /// Tree for expression 151, with the same body and type as expression 141.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr151GetTree()
      {
        System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = (() => affectedItems);
        return this.RewriteExpressionTree(exprTree);
      }

      [System.Diagnostics.DebuggerHidden]
      public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr151Get()
      {
        // Same result as __Expr141Get.
        return affectedItems;
      }
      
      /// <summary>
      /// Reads affectedItems after GetValueTypeValues.
      /// </summary>
      public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr151Get()
      {
        this.GetValueTypeValues();
        return this.__Expr151Get();
      }

      /// <summary>
      /// Tree for expression 182, with the same body and List type as expression 144.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr182GetTree()
      {
        System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = (() => affectedItems);
        return this.RewriteExpressionTree(exprTree);
      }

      [System.Diagnostics.DebuggerHidden]
      public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr182Get()
      {
        // Same List instance as __Expr144Get returns.
        return affectedItems;
      }
      
      /// <summary>
      /// Reads affectedItems after GetValueTypeValues.
      /// </summary>
      public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr182Get()
      {
        this.GetValueTypeValues();
        return this.__Expr182Get();
      }

      /// <summary>
      /// Tree for expression 183, matching expression 145.
      /// </summary>
      internal System.Linq.Expressions.Expression __Expr183GetTree()
      {
        System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = (() => temporarilyDroppedConstraintsOrIndices);
        return this.RewriteExpressionTree(exprTree);
      }

      [System.Diagnostics.DebuggerHidden]
      public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr183Get()
      {
        // Same List instance as __Expr145Get returns.
        return temporarilyDroppedConstraintsOrIndices;
      }
      
      /// <summary>
      /// Reads temporarilyDroppedConstraintsOrIndices after GetValueTypeValues.
      /// </summary>
      public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr183Get()
      {
        this.GetValueTypeValues();
        return this.__Expr183Get();
      }
      #endregion Expression Methods

      /// <summary>
      /// Hides the base Validate and checks the two locations this context adds on top of the
      /// TypedDataContext22 chain, reading them at fixed slots 10 and 11 past offset.
      /// </summary>
      public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
      {
        // With counting enabled, fewer than twelve references fail at once, before any index is
        // read.
        if ((validateLocationCount
                    && (locationReferences.Count < 12)))
        {
          return false;
        }
        if (validateLocationCount)
        {
          // Aligns the twelve expected locations with the end of the list. Example: 15 references
          // give offset 3, so slots 13 and 14 are checked. When counting is disabled, the caller's
          // offset is used unchanged.
          offset = (locationReferences.Count - 12);
        }
        // This assignment happens before the name and type checks, so it holds even when those
        // checks go on to return false.
        SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.expectedLocationsCount = 12;
        // Both name and exact Type must match; a location named affectedItems but typed as
        // IEnumerable rather than List fails.
        if (((locationReferences[(10 + offset)].Name != "affectedItems") 
                    || (locationReferences[(10 + offset)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
        {
          return false;
        }
        // The last of the twelve must be primaryKey with exact type PrimaryKey.
        if (((locationReferences[(11 + offset)].Name != "primaryKey") 
                    || (locationReferences[(11 + offset)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey))))
        {
          return false;
        }
        // Passes false so the base validator trusts the offset computed here instead of
        // recounting, and checks the positions below slot 10.
        return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.Validate(locationReferences, false, offset);
      }
    }
  }
}
