/*
 * Binds the generic constraint collection to enumeration check constraints. It supplies
 * "enumerationCheckConstraint" as the child element name and leaves the creation of new items to
 * the base class.
 */
using Welririx.MetaData.Repository.Exceptions;

namespace Welririx.MetaData.Repository
{
    [AssociatedGroup("Constraints")]
    public class EnumerationCheckConstraintCollection : ConstraintCollection<EnumerationCheckConstraint>
    {
        #region Constructors
        #region Internal

        internal EnumerationCheckConstraintCollection(Entity parent, string path) :
            base(parent, path)
        {
        }

        #endregion
        #endregion
        #region ConstraintCollection<CheckConstraint> implementation
        protected override string ChildElementName
        {
            get { return "enumerationCheckConstraint"; }
        }

        protected override EnumerationCheckConstraint CreateChild()
        {
            // Delegates to the base implementation unchanged.
            return base.CreateChild();
        }

        #endregion
    }
}
