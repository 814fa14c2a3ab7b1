/*
 * Holds a table's column check constraints, loaded by the base constraint loader from
 * columnCheckConstraint elements. Creating a new child is refused once the collection already
 * holds one.
 */
using System;

namespace Welririx.MetaData.Repository
{
    [AssociatedGroup("Constraints")]
    public class ColumnCheckConstraintCollection : ConstraintCollection<ColumnCheckConstraint>
    {
        internal ColumnCheckConstraintCollection(Entity parent, string path)
            : base(parent, path)
        {
        }

        protected override string ChildElementName
        {
            get { return "columnCheckConstraint"; }
        }

        protected override ColumnCheckConstraint CreateChild()
        {
            // Count runs the lazy load first, so a constraint already on disk counts toward the
            // limit of one.
            if (this.Count == 1)
                throw new Exception("You can only have one primary key constraint per table.");

            return base.CreateChild();
        }
    }
}
