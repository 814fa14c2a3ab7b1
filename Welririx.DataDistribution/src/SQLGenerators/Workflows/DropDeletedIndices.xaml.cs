using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Activities;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using Welririx.DataDistribution.SQLGenerators.Schemas;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using Welririx.Deployment.Logging;
using Table = Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table;

namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    public partial class DropDeletedIndicesWorkflow : Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public object InvokeExpression(int expressionId, IList<Location> locations)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((expressionId == 0))
            {
                DropDeletedIndicesWorkflow_TypedDataContext1_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return context.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                DropDeletedIndicesWorkflow_TypedDataContext3 context = new DropDeletedIndicesWorkflow_TypedDataContext3(locations, true);
                return context.GetLocation<List<IColumnReferenceContainer>>(new Func<List<IColumnReferenceContainer>>(context.ValueType___Expr2Get), new Action<List<IColumnReferenceContainer>>(context.ValueType___Expr2Set));
            }
            if ((expressionId == 3))
            {
                DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return context.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locations, true);
                return context.ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locations, true);
                return context.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locations, true);
                return context.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locations, true);
                return context.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                DropDeletedIndicesWorkflow_TypedDataContext5 context = new DropDeletedIndicesWorkflow_TypedDataContext5(locations, true);
                return context.GetLocation<List<IColumnReferenceContainer>>(new Func<List<IColumnReferenceContainer>>(context.ValueType___Expr8Get), new Action<List<IColumnReferenceContainer>>(context.ValueType___Expr8Set));
            }
            if ((expressionId == 9))
            {
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locations, true);
                return context.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly(locations, true);
                return context.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly(locations, true);
                return context.ValueType___Expr11Get();
            }
            if ((expressionId == 12))
            {
                DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly(locations, true);
                return context.ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly(locations, true);
                return context.ValueType___Expr13Get();
            }
            if ((expressionId == 14))
            {
                DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly(locations, true);
                return context.ValueType___Expr14Get();
            }
            if ((expressionId == 15))
            {
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locations, true);
                return context.ValueType___Expr15Get();
            }
            if ((expressionId == 16))
            {
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locations, true);
                return context.ValueType___Expr16Get();
            }
            if ((expressionId == 17))
            {
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locations, true);
                return context.ValueType___Expr17Get();
            }
            if ((expressionId == 18))
            {
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locations, true);
                return context.ValueType___Expr18Get();
            }
            if ((expressionId == 19))
            {
                DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly(locations, true);
                return context.ValueType___Expr19Get();
            }
            if ((expressionId == 20))
            {
                DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly(locations, true);
                return context.ValueType___Expr20Get();
            }
            if ((expressionId == 21))
            {
                DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly(locations, true);
                return context.ValueType___Expr21Get();
            }
            if ((expressionId == 22))
            {
                DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly(locations, true);
                return context.ValueType___Expr22Get();
            }
            if ((expressionId == 23))
            {
                DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly(locations, true);
                return context.ValueType___Expr23Get();
            }
            if ((expressionId == 24))
            {
                DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly(locations, true);
                return context.ValueType___Expr24Get();
            }
            if ((expressionId == 25))
            {
                DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return context.ValueType___Expr25Get();
            }
            if ((expressionId == 26))
            {
                DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly(locations, true);
                return context.ValueType___Expr26Get();
            }
            if ((expressionId == 27))
            {
                DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly(locations, true);
                return context.ValueType___Expr27Get();
            }
            if ((expressionId == 28))
            {
                DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return context.ValueType___Expr28Get();
            }
            if ((expressionId == 29))
            {
                DropDeletedIndicesWorkflow_TypedDataContext3 context = new DropDeletedIndicesWorkflow_TypedDataContext3(locations, true);
                return context.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLDropIndex>(new Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLDropIndex>(context.ValueType___Expr29Get), new Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLDropIndex>(context.ValueType___Expr29Set));
            }
            if ((expressionId == 30))
            {
                DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return context.ValueType___Expr30Get();
            }
            if ((expressionId == 31))
            {
                DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return context.ValueType___Expr31Get();
            }
            if ((expressionId == 32))
            {
                DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return context.ValueType___Expr32Get();
            }
            if ((expressionId == 33))
            {
                DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return context.ValueType___Expr33Get();
            }
            if ((expressionId == 34))
            {
                DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly(locations, true);
                return context.ValueType___Expr34Get();
            }
            if ((expressionId == 35))
            {
                DropDeletedIndicesWorkflow_TypedDataContext10 context = new DropDeletedIndicesWorkflow_TypedDataContext10(locations, true);
                return context.GetLocation<ColumnCollection>(new Func<ColumnCollection>(context.ValueType___Expr35Get), new Action<ColumnCollection>(context.ValueType___Expr35Set));
            }
            if ((expressionId == 36))
            {
                DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly(locations, true);
                return context.ValueType___Expr36Get();
            }
            if ((expressionId == 37))
            {
                DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly(locations, true);
                return context.ValueType___Expr37Get();
            }
            if ((expressionId == 38))
            {
                DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly(locations, true);
                return context.ValueType___Expr38Get();
            }
            if ((expressionId == 39))
            {
                DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly(locations, true);
                return context.ValueType___Expr39Get();
            }
            if ((expressionId == 40))
            {
                DropDeletedIndicesWorkflow_TypedDataContext11 context = new DropDeletedIndicesWorkflow_TypedDataContext11(locations, true);
                return context.GetLocation<PrimaryKey>(new Func<PrimaryKey>(context.ValueType___Expr40Get), new Action<PrimaryKey>(context.ValueType___Expr40Set));
            }
            if ((expressionId == 41))
            {
                DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly(locations, true);
                return context.ValueType___Expr41Get();
            }
            if ((expressionId == 42))
            {
                DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly(locations, true);
                return context.ValueType___Expr42Get();
            }
            if ((expressionId == 43))
            {
                DropDeletedIndicesWorkflow_TypedDataContext11 context = new DropDeletedIndicesWorkflow_TypedDataContext11(locations, true);
                return context.GetLocation<ColumnCollection>(new Func<ColumnCollection>(context.ValueType___Expr43Get), new Action<ColumnCollection>(context.ValueType___Expr43Set));
            }
            if ((expressionId == 44))
            {
                DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly(locations, true);
                return context.ValueType___Expr44Get();
            }
            if ((expressionId == 45))
            {
                DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly context = new DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly(locations, true);
                return context.ValueType___Expr45Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool CanExecuteExpression(string expressionText, bool isReference, IList<LocationReference> locations, out int expressionId)
        {
            if (((isReference == false) 
                        && (expressionText == "deltaTable.Indices.Where( i => i.Change == Schemas.DeltaChange.Delete )"))
                        && DropDeletedIndicesWorkflow_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 0;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "new List<IColumnReferenceContainer>()"))
                        && DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 1;
                return true;
            }
            if (((isReference == true) 
                        && (expressionText == "affectedConstraints"))
                        && DropDeletedIndicesWorkflow_TypedDataContext3.Validate(locations, true, 0))
            {
                expressionId = 2;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "from cr in index.LocalColumns.Values select cr.Column"))
                        && DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 3;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "originalTable.Primarykey != null"))
                        && DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 4;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "originalTable.Primarykey.LocalColumns.Any( lc => lc.Value.Column.Id.Name == column.Id.Name )"))
                        && DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 5;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "column"))
                        && DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 6;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "Schema"))
                        && DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 7;
                return true;
            }
            if (((isReference == true) 
                        && (expressionText == "affectedForiegnKeys"))
                        && DropDeletedIndicesWorkflow_TypedDataContext5.Validate(locations, true, 0))
            {
                expressionId = 8;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "affectedForiegnKeys.Cast<ForeignKey>()"))
                        && DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 9;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "!temporarilyDroppedForeignKeys.Any( fk => fk.Id.Name == foreignKey.Id.Name )"))
                        && DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 10;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "foreignKey.Parent"))
                        && DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 11;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "foreignKey"))
                        && DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 12;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "temporarilyDroppedForeignKeys"))
                        && DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 13;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "foreignKey"))
                        && DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 14;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "droppedConstraints.Contains(originalTable.Primarykey.Id.Name)"))
                        && DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 15;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "!affectedConstraints.Contains(originalTable.Primarykey)"))
                        && DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 16;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "affectedConstraints"))
                        && DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 17;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "originalTable.Primarykey"))
                        && DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 18;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "originalTable.UniqueConstraints"))
                        && DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 19;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "uniqueConstraint.LocalColumns.Any( lc => lc.Value.Column.Id.Name == column.Id.Name )"))
                        && DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 20;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "droppedConstraints.Contains(uniqueConstraint.Id.Name)"))
                        && DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 21;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "!affectedConstraints.Contains( uniqueConstraint )"))
                        && DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 22;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "affectedConstraints"))
                        && DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 23;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "uniqueConstraint"))
                        && DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 24;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "affectedConstraints.Where( c => c is IConstraint ).Cast<IConstraint>()"))
                        && DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 25;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "constraint.Parent"))
                        && DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 26;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "constraint"))
                        && DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 27;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "new SQLDropIndex( index.Name, deltaTable.Parent.Name, deltaTable.Name )"))
                        && DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 28;
                return true;
            }
            if (((isReference == true) 
                        && (expressionText == "dropIndexSql"))
                        && DropDeletedIndicesWorkflow_TypedDataContext3.Validate(locations, true, 0))
            {
                expressionId = 29;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "deltaTable.Id.Name"))
                        && DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 30;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "dropIndexSql"))
                        && DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 31;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "ModificationTypes.Delete"))
                        && DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 32;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "affectedConstraints.Where( c => c is \n Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint )\n .Cast<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint>()"))
                        && DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 33;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "uniqueConstraint.Parent"))
                        && DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 34;
                return true;
            }
            if (((isReference == true) 
                        && (expressionText == "columnsSql"))
                        && DropDeletedIndicesWorkflow_TypedDataContext10.Validate(locations, true, 0))
            {
                expressionId = 35;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "columnsSql"))
                        && DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 36;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "uniqueConstraint.Parent"))
                        && DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 37;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "uniqueConstraint"))
                        && DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 38;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "affectedConstraints.SingleOrDefault( c => c is PrimaryKey ) as PrimaryKey"))
                        && DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 39;
                return true;
            }
            if (((isReference == true) 
                        && (expressionText == "primaryKey"))
                        && DropDeletedIndicesWorkflow_TypedDataContext11.Validate(locations, true, 0))
            {
                expressionId = 40;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "primaryKey != null"))
                        && DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 41;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "originalTable"))
                        && DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 42;
                return true;
            }
            if (((isReference == true) 
                        && (expressionText == "columnsSql"))
                        && DropDeletedIndicesWorkflow_TypedDataContext11.Validate(locations, true, 0))
            {
                expressionId = 43;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "columnsSql"))
                        && DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 44;
                return true;
            }
            if (((isReference == false) 
                        && (expressionText == "primaryKey.Parent"))
                        && DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly.Validate(locations, true, 0))
            {
                expressionId = 45;
                return true;
            }
            expressionId = -1;
            return false;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IList<string> GetRequiredLocations(int expressionId)
        {
            return null;
        }
    }
}
