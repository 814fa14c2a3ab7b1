/*
 * Composes Windows Workflow Foundation activities for DropDeletedIndicesWorkflow that read and
 * update its shared variables droppedConstraints, originalTable, affectedConstraints and
 * temporarilyDroppedForeignKeys. One activity records the original table's primary key as affected
 * when its name is among the dropped constraints. The other copies foreign keys from a supplied
 * list into the temporarily dropped set. Building these activities changes no data; the work
 * happens only when the workflow runs them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Activities;
using System.Activities.Statements;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using System.Collections;
using System.Activities.Expressions;
using Welririx.DataDistribution.SQLGenerators.Schemas;

namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    public partial class DropDeletedIndicesWorkflow : Activity
    {
        #region Affected Constraints

        private Activity CreatePrimaryKeyCheck()
        {
            // The outer check matches the key by its Id.Name. The inner check skips the add when
            // affectedConstraints already contains the key, so repeated runs add no duplicates.
            return new If
            {
                Condition = new InArgument<bool>(env => droppedConstraints.Get(env).Contains(originalTable.Get(env).Primarykey.Id.Name)),
                Then = new If
                {
                    Condition = new InArgument<bool>(env => !affectedConstraints.Get(env).Contains(originalTable.Get(env).Primarykey)),
                    Then = new AddToCollection<IColumnReferenceContainer>
                    {
                        Collection = new InArgument<ICollection<IColumnReferenceContainer>>(env => affectedConstraints.Get(env)),
                        Item = new InArgument<IColumnReferenceContainer>(env => originalTable.Get(env).Primarykey)
                    }
                }
            };
        }

        private Activity CreateAffectedForeignKeysLoop(Variable<List<IColumnReferenceContainer>> affectedForiegnKeys)
        {
            // Binds each iteration's current item so the body's lambdas can read it.
            DelegateInArgument<ForeignKey> foreignKey = new DelegateInArgument<ForeignKey>("foreignKey");

            // Cast<ForeignKey> throws during enumeration if the list holds any other
            // IColumnReferenceContainer. Duplicates are found by Id.Name rather than by object, so
            // two foreign key objects sharing a name are added once.
            return new ForEach<ForeignKey>
            {
                Values = new InArgument<IEnumerable<ForeignKey>>(env => affectedForiegnKeys.Get(env).Cast<ForeignKey>()),
                Body = new ActivityAction<ForeignKey>
                {
                    Argument = foreignKey,
                    Handler = new If
                    {
                        Condition = new InArgument<bool>(env => !temporarilyDroppedForeignKeys.Get(env).Any(fk => fk.Id.Name == foreignKey.Get(env).Id.Name)),
                        Then = new AddToCollection<ForeignKey>
                        {
                            Collection = new InArgument<ICollection<ForeignKey>>(env => temporarilyDroppedForeignKeys.Get(env)),
                            Item = new InArgument<ForeignKey>(env => foreignKey.Get(env))
                        }
                    }
                }
            };
        }

        #endregion

    }
}
