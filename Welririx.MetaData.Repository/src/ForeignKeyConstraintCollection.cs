/*
 * Binds the generic constraint collection to foreign keys. It supplies "foreignKeyConstraint" as
 * the child element name and leaves the creation of new items to the base class.
 */
using System.Xml.XPath;

using Welririx.MetaData.Repository.Exceptions;


namespace Welririx.MetaData.Repository
{
    [AssociatedGroup("Keys")]
    public class ForeignKeyConstraintCollection : ConstraintCollection<ForeignKeyConstraint>
    {
        #region Constructors
        #region Internal

        internal ForeignKeyConstraintCollection(Entity parent, string path) : 
            base(parent, path)
        {
        }

        #endregion 
        #endregion
        #region ConstraintCollection<ForeignKeyConstraint> implementation

        protected override string ChildElementName
        {
            get { return "foreignKeyConstraint"; }
        }

        protected override ForeignKeyConstraint CreateChild()
        {
            // Delegates to the base implementation unchanged.
            return base.CreateChild();
        }

        #endregion
    }
}
