/*
 * Selects, from the schema's entity pairs, the foreign keys that a delta marks for deletion, in
 * two variants: one where the key's parent table carries the delete change (the 19 pair) and one
 * where the foreign key itself does (the 28 pair). Inside the nested read-only data context each
 * query appears twice. A Get method runs it as ordinary LINQ over Schema.Entities. A GetTree
 * method builds the same query as a System.Linq.Expressions tree rooted on this context instance
 * and passes it to RewriteExpressionTree. The ValueType_ wrappers call GetValueTypeValues before
 * delegating to the matching Get method.
 */
namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.Collections.Generic;
    using System.Activities;
    using System.Activities.Expressions;
    
    #line 14 "SqlGenerationWorkflow.xaml"
    
    #line default
    #line hidden
    
    #line 15 "SqlGenerationWorkflow.xaml"
    
    #line default
    #line hidden
    
    #line 16 "SqlGenerationWorkflow.xaml"
    using System;
    
    #line default
    #line hidden
    
    #line 17 "SqlGenerationWorkflow.xaml"
    using System.Diagnostics;
    
    #line default
    #line hidden
    
    #line 18 "SqlGenerationWorkflow.xaml"
    using System.ComponentModel;
    
    #line default
    #line hidden
    
    #line 19 "SqlGenerationWorkflow.xaml"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 20 "SqlGenerationWorkflow.xaml"
    using Welririx.DataDistribution.SQLGenerators;
    
    #line default
    #line hidden
    
    #line 21 "SqlGenerationWorkflow.xaml"
    using Welririx.DataDistribution.SQLGenerators.Schemas;
    
    #line default
    #line hidden
    
    #line 22 "SqlGenerationWorkflow.xaml"
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
    
    #line default
    #line hidden
    
    #line 23 "SqlGenerationWorkflow.xaml"
    
    #line default
    #line hidden
    
    public partial class SqlGenerationWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        private partial class SqlGenerationWorkflow_TypedDataContext2_ForReadOnly : SqlGenerationWorkflow_TypedDataContext1_ForReadOnly
        {
            /// <summary>
            /// Builds the tree form of __Expr19Get node by node. It resolves Select, Where and Cast
            /// by reflection and creates the shared parameter e with its Key and cast-Value
            /// subexpressions. It then assembles the three-part predicate and wraps
            /// Select(Where(Schema.Entities, predicate), e =&gt; cast value) in a parameterless
            /// lambda. The tree mirrors __Expr19Get condition for condition, so a change to one
            /// filter needs the same change in the other, or the two forms return different sets.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr19GetTree()
            {
                // Enumerable declares several public static Select overloads. The filter keeps
                // only the one with two type arguments whose second parameter is
                // Func<TSource,TResult>, which excludes the indexed Func<TSource,int,TResult>
                // overload. Single throws if the filter matches none or more than one, so any
                // ambiguity surfaces here as an exception. The open method is then closed from
                // KeyValuePair<SchemaId, ISchemaEntity> to ForeignKey.
                System.Reflection.MethodInfo Select = typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly).Single(m =>
                        (m.Name == "Select") 
                        && m.IsGenericMethodDefinition && m.IsStatic && (m.GetGenericArguments().Length == 2) 
                        && (m.GetParameters().Length == 2) 
                        && (m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[1])) 
                        && System.Linq.Enumerable.SequenceEqual(m.GetParameters().Select(p => p.ParameterType), new Type[] { typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]), typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], m.GetGenericArguments()[1]) }))
                        .MakeGenericMethod(typeof(System.Collections.Generic.KeyValuePair<SchemaId, ISchemaEntity>), typeof(ForeignKey));
                // Same lookup for Where: one type argument and a Func<TSource,bool> predicate,
                // excluding the overload whose predicate also receives an int index. It is closed
                // over the entry pair type so it filters Schema.Entities directly.
                System.Reflection.MethodInfo Where = typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly).Single(m =>
                        (m.Name == "Where") 
                        && m.IsGenericMethodDefinition && m.IsStatic && (m.GetGenericArguments().Length == 1) 
                        && (m.GetParameters().Length == 2) 
                        && (m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0])) 
                        && System.Linq.Enumerable.SequenceEqual(m.GetParameters().Select(p => p.ParameterType), new Type[] { typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]), typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], typeof(bool)) }))
                        .MakeGenericMethod(typeof(System.Collections.Generic.KeyValuePair<SchemaId, ISchemaEntity>));
                // Finds the generic instance method Cast<T>() declared on ISchemaEntity itself
                // (DeclaredOnly skips inherited members), taking no arguments and returning T, and
                // closes it to ForeignKey. Single throws unless exactly one such method exists.
                System.Reflection.MethodInfo Cast = typeof(ISchemaEntity).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly).Single(m =>
                        (m.Name == "Cast") 
                        && m.IsGenericMethodDefinition && (m.IsStatic == false) && (m.GetGenericArguments().Length == 1) 
                        && (m.GetParameters().Length == 0) 
                        && (m.ReturnType == m.GetGenericArguments()[0]))
                        .MakeGenericMethod(typeof(ForeignKey));
                // The one parameter e is shared by the Where predicate and the Select projection.
                // Each lambda lists this same ParameterExpression instance, which is how the Key
                // and Value nodes built from it bind correctly inside both bodies.
                System.Linq.Expressions.ParameterExpression Entry = System.Linq.Expressions.Expression.Parameter(typeof(System.Collections.Generic.KeyValuePair<SchemaId, ISchemaEntity>), "e");
                // SecurityElement.Escape only replaces XML special characters, so accessor names
                // such as get_Key pass through unchanged. Expression.Property accepts the getter
                // MethodInfo that GetMethod returns in place of a PropertyInfo.
                System.Linq.Expressions.Expression Key = System.Linq.Expressions.Expression.Property(
                        Entry, 
                        typeof(System.Collections.Generic.KeyValuePair<SchemaId, ISchemaEntity>).GetMethod(System.Security.SecurityElement.Escape("get_Key"), new System.Type[] {}));
                // Represents e.Value.Cast<ForeignKey>(). The node is used both in the predicate
                // and as the projection body, so every entry that passes the filter is cast again
                // in Select rather than reusing the predicate's result.
                System.Linq.Expressions.Expression CastValue = System.Linq.Expressions.Expression.Call(
                        System.Linq.Expressions.Expression.Property(
                            Entry, 
                            typeof(System.Collections.Generic.KeyValuePair<SchemaId, ISchemaEntity>).GetMethod(System.Security.SecurityElement.Escape("get_Value"), new System.Type[] {})), 
                        Cast, 
                        new System.Linq.Expressions.Expression[0]);
                // Encodes (e.Key.From == Source.Delta) && (e.Key.Type == typeof(ForeignKey)) &&
                // (cast.Parent.Id.Change == DeltaChange.Delete). Both enum tests convert to int on
                // each side, and the Type test calls Type's op_Equality explicitly. Parent comes
                // from SchemaChildEntityBase<Table> and Id from SchemaEntityBase. AndAlso
                // evaluates left to right and stops at the first false, so Cast runs only on
                // entries already keyed as ForeignKey from the delta. Example: an entry keyed
                // From=Delta, Type=ForeignKey whose parent table has Id.Change=Delete passes all
                // three tests; with any other From it fails the first test and is never cast.
                System.Linq.Expressions.Expression Predicate =
                    System.Linq.Expressions.Expression.AndAlso(
                        System.Linq.Expressions.Expression.AndAlso(
                            System.Linq.Expressions.Expression.Equal(
                                System.Linq.Expressions.Expression.Convert(
                                    System.Linq.Expressions.Expression.Property(Key, typeof(SchemaId).GetMethod(System.Security.SecurityElement.Escape("get_From"), new System.Type[] {})), 
                                    typeof(int)), 
                                System.Linq.Expressions.Expression.Constant((int)Source.Delta, typeof(int))), 
                            System.Linq.Expressions.Expression.Equal(
                                System.Linq.Expressions.Expression.Property(Key, typeof(SchemaId).GetMethod(System.Security.SecurityElement.Escape("get_Type"), new System.Type[] {})), 
                                System.Linq.Expressions.Expression.Constant(typeof(ForeignKey), typeof(System.Type)), 
                                false, 
                                typeof(System.Type).GetMethod("op_Equality", new System.Type[] { typeof(System.Type), typeof(System.Type) }))), 
                        System.Linq.Expressions.Expression.Equal(
                            System.Linq.Expressions.Expression.Convert(
                                System.Linq.Expressions.Expression.Property(
                                    System.Linq.Expressions.Expression.Property(
                                        System.Linq.Expressions.Expression.Property(
                                            CastValue, 
                                            typeof(SchemaChildEntityBase<Table>).GetMethod(System.Security.SecurityElement.Escape("get_Parent"), new System.Type[] {})), 
                                        typeof(SchemaEntityBase).GetMethod(System.Security.SecurityElement.Escape("get_Id"), new System.Type[] {})), 
                                    typeof(SchemaId).GetMethod(System.Security.SecurityElement.Escape("get_Change"), new System.Type[] {})), 
                                typeof(int)), 
                            System.Linq.Expressions.Expression.Constant((int)DeltaChange.Delete, typeof(int))));
                // The lambda takes no parameters because its source is
                // Constant(this).Schema.Entities, so evaluating the tree reads the Schema of this
                // particular context instance. The Schema getter is looked up with
                // NonPublic|Instance only, so it resolves only while that getter on
                // TypedDataContext1_ForReadOnly is non-public.
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<ForeignKey>>> ExpressionTree =
                    System.Linq.Expressions.Expression.Lambda<System.Func<System.Collections.Generic.IEnumerable<ForeignKey>>>(
                            System.Linq.Expressions.Expression.Call(
                                null, 
                                Select, 
                                new System.Linq.Expressions.Expression[2] {
                                    System.Linq.Expressions.Expression.Call(
                                        null, 
                                        Where, 
                                        new System.Linq.Expressions.Expression[2] {
                                            System.Linq.Expressions.Expression.Property(
                                                System.Linq.Expressions.Expression.Property(
                                                    System.Linq.Expressions.Expression.Constant(
                                                this, 
                                                typeof(SqlGenerationWorkflow_TypedDataContext2_ForReadOnly)), 
                                                typeof(SqlGenerationWorkflow_TypedDataContext1_ForReadOnly).GetMethod(System.Security.SecurityElement.Escape("get_Schema"), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), 
                                                typeof(ISchemaInformation).GetMethod(System.Security.SecurityElement.Escape("get_Entities"), new System.Type[] {})), 
                                            System.Linq.Expressions.Expression.Lambda<System.Func<System.Collections.Generic.KeyValuePair<SchemaId, ISchemaEntity>, bool>>(
                                                Predicate, 
                                                new System.Linq.Expressions.ParameterExpression[] { Entry })}), 
                                    System.Linq.Expressions.Expression.Lambda<System.Func<System.Collections.Generic.KeyValuePair<SchemaId, ISchemaEntity>, ForeignKey>>(
                                        CastValue, 
                                        new System.Linq.Expressions.ParameterExpression[] { Entry })}));
                // Callers receive whatever RewriteExpressionTree returns for the finished tree,
                // not the raw lambda built above.
                return RewriteExpressionTree(ExpressionTree);
            }
            /// <summary>
            /// DebuggerHidden stops the debugger from stepping into or breaking inside this method,
            /// so the filter lambdas below are skipped when stepping.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.IEnumerable<ForeignKey> __Expr19Get()
            {
                // Schema.Entities is read when this method is called, but Where and Select are
                // deferred. Nothing is filtered or cast until the caller enumerates the result,
                // and each enumeration reruns the filter over the entries present at that time. An
                // empty entity collection yields an empty sequence. Because the last test follows
                // Parent, this picks foreign keys whose owning table is deleted in the delta,
                // whatever the key's own change is.
                return System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(
                     Schema.Entities,
                     e => (e.Key.From == Source.Delta )
                         && (e.Key.Type == typeof(ForeignKey))
                         && (e.Value.Cast<ForeignKey>().Parent.Id.Change == DeltaChange.Delete)), 
                     e => e.Value.Cast<ForeignKey>());
            }
            /// <summary>
            /// Runs GetValueTypeValues before the query, so whatever that call prepares is in place
            /// before __Expr19Get reads Schema.Entities.
            /// </summary>
            public System.Collections.Generic.IEnumerable<ForeignKey> ValueType___Expr19Get()
            {
                // Must stay ahead of the query call; reversing the two statements would read
                // Schema before GetValueTypeValues has run.
                GetValueTypeValues();
                return __Expr19Get();
            }
            /// <summary>
            /// Same construction as __Expr19GetTree except for the last predicate test, which reads
            /// Id.Change on the foreign key itself instead of on its Parent, matching __Expr28Get.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr28GetTree()
            {
                // Same Select lookup as in __Expr19GetTree: the non-indexed two-type-argument
                // overload, closed from the entry pair type to ForeignKey, with Single throwing on
                // zero or several matches.
                System.Reflection.MethodInfo Select = typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly).Single(m =>
                        (m.Name == "Select") 
                        && m.IsGenericMethodDefinition && m.IsStatic && (m.GetGenericArguments().Length == 2) 
                        && (m.GetParameters().Length == 2) 
                        && (m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[1])) 
                        && System.Linq.Enumerable.SequenceEqual(m.GetParameters().Select(p => p.ParameterType), new Type[] { typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]), typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], m.GetGenericArguments()[1]) }))
                        .MakeGenericMethod(typeof(System.Collections.Generic.KeyValuePair<SchemaId, ISchemaEntity>), typeof(ForeignKey));
                // Same Where lookup as in __Expr19GetTree, closed over KeyValuePair<SchemaId,
                // ISchemaEntity>.
                System.Reflection.MethodInfo Where = typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly).Single(m =>
                        (m.Name == "Where") 
                        && m.IsGenericMethodDefinition && m.IsStatic && (m.GetGenericArguments().Length == 1) 
                        && (m.GetParameters().Length == 2) 
                        && (m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0])) 
                        && System.Linq.Enumerable.SequenceEqual(m.GetParameters().Select(p => p.ParameterType), new Type[] { typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]), typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], typeof(bool)) }))
                        .MakeGenericMethod(typeof(System.Collections.Generic.KeyValuePair<SchemaId, ISchemaEntity>));
                // Same Cast<ForeignKey>() lookup on ISchemaEntity as in __Expr19GetTree.
                System.Reflection.MethodInfo Cast = typeof(ISchemaEntity).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly).Single(m =>
                        (m.Name == "Cast") 
                        && m.IsGenericMethodDefinition && (m.IsStatic == false) && (m.GetGenericArguments().Length == 1) 
                        && (m.GetParameters().Length == 0) 
                        && (m.ReturnType == m.GetGenericArguments()[0]))
                        .MakeGenericMethod(typeof(ForeignKey));
                // Shared by both lambdas below, exactly as in __Expr19GetTree.
                System.Linq.Expressions.ParameterExpression Entry = System.Linq.Expressions.Expression.Parameter(typeof(System.Collections.Generic.KeyValuePair<SchemaId, ISchemaEntity>), "e");
                System.Linq.Expressions.Expression Key = System.Linq.Expressions.Expression.Property(
                        Entry, 
                        typeof(System.Collections.Generic.KeyValuePair<SchemaId, ISchemaEntity>).GetMethod(System.Security.SecurityElement.Escape("get_Key"), new System.Type[] {}));
                // The cast node appears in both the predicate and the projection, so kept entries
                // are cast twice per enumeration.
                System.Linq.Expressions.Expression CastValue = System.Linq.Expressions.Expression.Call(
                        System.Linq.Expressions.Expression.Property(
                            Entry, 
                            typeof(System.Collections.Generic.KeyValuePair<SchemaId, ISchemaEntity>).GetMethod(System.Security.SecurityElement.Escape("get_Value"), new System.Type[] {})), 
                        Cast, 
                        new System.Linq.Expressions.Expression[0]);
                // The first two tests match __Expr19GetTree. The third applies SchemaEntityBase's
                // Id getter directly to the cast foreign key. Example: a foreign key whose own
                // Id.Change is Delete but whose table's is not passes here yet fails __Expr19. A
                // key whose table is deleted but whose own change is something else passes only
                // __Expr19.
                System.Linq.Expressions.Expression Predicate =
                    System.Linq.Expressions.Expression.AndAlso(
                        System.Linq.Expressions.Expression.AndAlso(
                            System.Linq.Expressions.Expression.Equal(
                                System.Linq.Expressions.Expression.Convert(
                                    System.Linq.Expressions.Expression.Property(Key, typeof(SchemaId).GetMethod(System.Security.SecurityElement.Escape("get_From"), new System.Type[] {})), 
                                    typeof(int)), 
                                System.Linq.Expressions.Expression.Constant((int)Source.Delta, typeof(int))), 
                            System.Linq.Expressions.Expression.Equal(
                                System.Linq.Expressions.Expression.Property(Key, typeof(SchemaId).GetMethod(System.Security.SecurityElement.Escape("get_Type"), new System.Type[] {})), 
                                System.Linq.Expressions.Expression.Constant(typeof(ForeignKey), typeof(System.Type)), 
                                false, 
                                typeof(System.Type).GetMethod("op_Equality", new System.Type[] { typeof(System.Type), typeof(System.Type) }))), 
                        System.Linq.Expressions.Expression.Equal(
                            System.Linq.Expressions.Expression.Convert(
                                System.Linq.Expressions.Expression.Property(
                                    System.Linq.Expressions.Expression.Property(
                                        CastValue, 
                                        typeof(SchemaEntityBase).GetMethod(System.Security.SecurityElement.Escape("get_Id"), new System.Type[] {})), 
                                    typeof(SchemaId).GetMethod(System.Security.SecurityElement.Escape("get_Change"), new System.Type[] {})), 
                                typeof(int)), 
                            System.Linq.Expressions.Expression.Constant((int)DeltaChange.Delete, typeof(int))));
                // Rooted on Constant(this) through the non-public Schema getter, so the tree reads
                // this context's Schema when evaluated, with no lambda parameters.
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<ForeignKey>>> ExpressionTree =
                    System.Linq.Expressions.Expression.Lambda<System.Func<System.Collections.Generic.IEnumerable<ForeignKey>>>(
                            System.Linq.Expressions.Expression.Call(
                                null, 
                                Select, 
                                new System.Linq.Expressions.Expression[2] {
                                    System.Linq.Expressions.Expression.Call(
                                        null, 
                                        Where, 
                                        new System.Linq.Expressions.Expression[2] {
                                            System.Linq.Expressions.Expression.Property(
                                                System.Linq.Expressions.Expression.Property(
                                                    System.Linq.Expressions.Expression.Constant(
                                                this, 
                                                typeof(SqlGenerationWorkflow_TypedDataContext2_ForReadOnly)), 
                                                typeof(SqlGenerationWorkflow_TypedDataContext1_ForReadOnly).GetMethod(System.Security.SecurityElement.Escape("get_Schema"), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), 
                                                typeof(ISchemaInformation).GetMethod(System.Security.SecurityElement.Escape("get_Entities"), new System.Type[] {})), 
                                            System.Linq.Expressions.Expression.Lambda<System.Func<System.Collections.Generic.KeyValuePair<SchemaId, ISchemaEntity>, bool>>(
                                                Predicate, 
                                                new System.Linq.Expressions.ParameterExpression[] { Entry })}), 
                                    System.Linq.Expressions.Expression.Lambda<System.Func<System.Collections.Generic.KeyValuePair<SchemaId, ISchemaEntity>, ForeignKey>>(
                                        CastValue, 
                                        new System.Linq.Expressions.ParameterExpression[] { Entry })}));
                // As with __Expr19GetTree, only the rewritten tree is returned.
                return RewriteExpressionTree(ExpressionTree);
            }
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.IEnumerable<ForeignKey> __Expr28Get()
            {
                // Deferred like __Expr19Get: Schema.Entities is fetched now, filtering and casting
                // happen on enumeration. An entry where both the foreign key and its table are
                // marked Delete satisfies both queries and appears in both results.
                return System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(
                     Schema.Entities,
                     e => (e.Key.From == Source.Delta )
                         && (e.Key.Type == typeof(ForeignKey))
                         && (e.Value.Cast<ForeignKey>().Id.Change == DeltaChange.Delete)), 
                     e => e.Value.Cast<ForeignKey>());
            }
            /// <summary>
            /// Same wrapper pattern as ValueType___Expr19Get: GetValueTypeValues first, then the
            /// query.
            /// </summary>
            public System.Collections.Generic.IEnumerable<ForeignKey> ValueType___Expr28Get()
            {
                // Kept before the query call so its work precedes the read of Schema.Entities.
                GetValueTypeValues();
                return __Expr28Get();
            }
        }
    }
}
