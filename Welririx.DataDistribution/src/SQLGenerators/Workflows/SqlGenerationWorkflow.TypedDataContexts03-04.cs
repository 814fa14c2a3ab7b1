#pragma warning disable 1591

/*
DO NOT CHANGE THIS FILE.
This file was automatically generated and any changes made to this file will get lost if the file is regenerated.
*/

namespace Welririx.DataDistribution.SQLGenerators.Workflows {
    using System;
    using System.Collections.Generic;
    using Welririx.DataDistribution.Database;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
    using Welririx.DataDistribution.SQLGenerators.Schemas;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
    using System.Activities;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Xaml;
    using System.Reflection;
    using System.ComponentModel;
    
    
    public partial class SqlGenerationWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext4 : Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext3 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount = 0;
            
            public SqlGenerationWorkflow_TypedDataContext4(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext4.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext4(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext4.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext4(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateOwner createOwnerSql {
                get {
                    return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateOwner)(this.GetVariableValue((4 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((4 + this.locationsOffset), value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<SQLCreateOwner>> lambdaExpression = () => this.createOwnerSql;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public SQLCreateOwner __Expr3Get() {
                return this.createOwnerSql;
            }
            
            public SQLCreateOwner ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr3Set(SQLCreateOwner value) {
                this.createOwnerSql = value;
            }
            
            public void ValueType___Expr3Set(SQLCreateOwner value) {
                this.GetValueTypeValues();
                this.__Expr3Set(value);
                this.SetValueTypeValues();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 5))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 5);
                }
                Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext4.expectedLocationsCount = 5;
                if ((locationReferences[(offset + 4)].Name != "createOwnerSql")) {
                    return false;
                }
                if ((locationReferences[(offset + 4)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateOwner))) {
                    return false;
                }
                return Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext3.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class SqlGenerationWorkflow_TypedDataContext4_ForReadOnly : Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext3_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount = 0;
            
            public SqlGenerationWorkflow_TypedDataContext4_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext4_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext4_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext4_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext4_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateOwner createOwnerSql {
                get {
                    return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateOwner)(this.GetVariableValue((4 + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<System.Func<SQLCreateOwner>> lambdaExpression = System.Linq.Expressions.Expression.Lambda<System.Func<SQLCreateOwner>>(System.Linq.Expressions.Expression.New(typeof(SQLCreateOwner).GetConstructor(new System.Type[] {
                                typeof(string)}), new System.Linq.Expressions.Expression[] {
                            System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext4_ForReadOnly)), typeof(Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext3_ForReadOnly).GetMethod("get_owner", BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner).GetMethod("get_Name"))}), new System.Linq.Expressions.ParameterExpression[0]);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public SQLCreateOwner __Expr2Get() {
                return new SQLCreateOwner(this.owner.Name);
            }
            
            public SQLCreateOwner ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> lambdaExpression = () => this.owner.Name;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr4Get() {
                return this.owner.Name;
            }
            
            public string ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<System.Func<ISQLObject>> lambdaExpression = () => this.createOwnerSql;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public ISQLObject __Expr5Get() {
                return this.createOwnerSql;
            }
            
            public ISQLObject ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<System.Func<ModificationTypes>> lambdaExpression = () => ModificationTypes.Add;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public ModificationTypes __Expr6Get() {
                return ModificationTypes.Add;
            }
            
            public ModificationTypes ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 5))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 5);
                }
                Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext4_ForReadOnly.expectedLocationsCount = 5;
                if ((locationReferences[(offset + 4)].Name != "createOwnerSql")) {
                    return false;
                }
                if ((locationReferences[(offset + 4)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateOwner))) {
                    return false;
                }
                return Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext3_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class SqlGenerationWorkflow_TypedDataContext3 : Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount = 0;
            
            public SqlGenerationWorkflow_TypedDataContext3(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext3.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext3(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext3.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext3(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner owner {
                get {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner)(this.GetVariableValue((3 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((3 + this.locationsOffset), value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 4))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 4);
                }
                Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext3.expectedLocationsCount = 4;
                if ((locationReferences[(offset + 3)].Name != "owner")) {
                    return false;
                }
                if ((locationReferences[(offset + 3)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner))) {
                    return false;
                }
                return Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext3_ForReadOnly : Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount = 0;
            
            public SqlGenerationWorkflow_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext3_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext3_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner owner {
                get {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner)(this.GetVariableValue((3 + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 4))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 4);
                }
                Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext3_ForReadOnly.expectedLocationsCount = 4;
                if ((locationReferences[(offset + 3)].Name != "owner")) {
                    return false;
                }
                if ((locationReferences[(offset + 3)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner))) {
                    return false;
                }
                return Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        private partial class SqlGenerationWorkflow_TypedDataContext2_ForReadOnly : Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext1_ForReadOnly {
            
            internal System.Linq.Expressions.Expression __Expr308GetTree() {
                System.Type entryType = typeof(System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>);
                System.Reflection.MethodInfo[] enumerableMethods = typeof(System.Linq.Enumerable).GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
                System.Reflection.MethodInfo selectMethod = System.Linq.Enumerable.Single(enumerableMethods, m => m.Name == "Select"
                            && m.IsGenericMethodDefinition
                            && m.IsStatic
                            && m.GetGenericArguments().Length == 2
                            && m.GetParameters().Length == 2
                            && m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[1])
                            && System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Select(m.GetParameters(), p => p.ParameterType), new System.Type[] {
                                    typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]),
                                    typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], m.GetGenericArguments()[1])})).MakeGenericMethod(entryType, typeof(ForeignKey));
                System.Reflection.MethodInfo whereMethod = System.Linq.Enumerable.Single(enumerableMethods, m => m.Name == "Where"
                            && m.IsGenericMethodDefinition
                            && m.IsStatic
                            && m.GetGenericArguments().Length == 1
                            && m.GetParameters().Length == 2
                            && m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0])
                            && System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Select(m.GetParameters(), p => p.ParameterType), new System.Type[] {
                                    typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]),
                                    typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], typeof(bool))})).MakeGenericMethod(entryType);
                System.Linq.Expressions.Expression schemaEntities = System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2_ForReadOnly)), typeof(Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_Schema", BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation).GetMethod("get_Entities", new Type[0]));
                System.Linq.Expressions.ParameterExpression entryParameter = System.Linq.Expressions.Expression.Parameter(entryType, "e");
                System.Linq.Expressions.Expression fromCheck = System.Linq.Expressions.Expression.Equal(System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(entryParameter, entryType.GetMethod("get_Key", new Type[0])), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId).GetMethod("get_From", new Type[0])), typeof(int)), System.Linq.Expressions.Expression.Constant(2, typeof(int)));
                System.Linq.Expressions.Expression typeCheck = System.Linq.Expressions.Expression.Equal(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(entryParameter, entryType.GetMethod("get_Key", new Type[0])), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId).GetMethod("get_Type", new Type[0])), System.Linq.Expressions.Expression.Constant(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey), typeof(Type)), false, typeof(Type).GetMethod("op_Equality", new Type[] {
                                typeof(Type),
                                typeof(Type)}));
                System.Linq.Expressions.Expression changeCheck = System.Linq.Expressions.Expression.Equal(System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(entryParameter, entryType.GetMethod("get_Value", new Type[0])), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity).GetMethod("get_Id", new Type[0])), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId).GetMethod("get_Change", new Type[0])), typeof(int)), System.Linq.Expressions.Expression.Constant(1, typeof(int)));
                System.Linq.Expressions.Expression<Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, bool>> filter = System.Linq.Expressions.Expression.Lambda<Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, bool>>(System.Linq.Expressions.Expression.AndAlso(System.Linq.Expressions.Expression.AndAlso(fromCheck, typeCheck), changeCheck), new System.Linq.Expressions.ParameterExpression[] {
                            entryParameter});
                System.Linq.Expressions.Expression filteredEntities = System.Linq.Expressions.Expression.Call(null, whereMethod, new System.Linq.Expressions.Expression[] {
                            schemaEntities,
                            filter});
                System.Linq.Expressions.Expression<Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>> selector = e => e.Value.Cast<ForeignKey>();
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>> lambdaExpression = System.Linq.Expressions.Expression.Lambda<Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>>(System.Linq.Expressions.Expression.Call(null, selectMethod, new System.Linq.Expressions.Expression[] {
                                filteredEntities,
                                selector}), new System.Linq.Expressions.ParameterExpression[0]);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> __Expr308Get() {
                return System.Linq.Enumerable.Select<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, ForeignKey>(System.Linq.Enumerable.Where<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>(((System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>)(Schema.Entities)), ((System.Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, bool>)((System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity> e) => ((e.Key.From == Source.Delta) && (e.Key.Type == typeof(ForeignKey))) && (e.Value.Id.Change == DeltaChange.Add)))), ((System.Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>)((System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity> e) => e.Value.Cast<ForeignKey>())));
            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> ValueType___Expr308Get() {
                this.GetValueTypeValues();
                return this.__Expr308Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr313GetTree() {
                System.Linq.Expressions.Expression<System.Func<ApplyMethods>> lambdaExpression = () => ApplyMethods.After;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public ApplyMethods __Expr313Get() {
                return ApplyMethods.After;
            }
            
            public ApplyMethods ValueType___Expr313Get() {
                this.GetValueTypeValues();
                return this.__Expr313Get();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 3))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 3);
                }
                Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.expectedLocationsCount = 3;
                if ((locationReferences[(offset + 1)].Name != "DroppedConstraints")) {
                    return false;
                }
                if ((locationReferences[(offset + 1)].Type != typeof(System.Collections.Generic.List<string>))) {
                    return false;
                }
                if ((locationReferences[(offset + 2)].Name != "temporarilyDroppedForeignKeys")) {
                    return false;
                }
                if ((locationReferences[(offset + 2)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>))) {
                    return false;
                }
                return Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
#pragma warning restore 1591
