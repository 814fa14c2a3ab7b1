namespace Welririx.MetaData.Repository
{
    /// <summary>
    /// Collection of unique constraints, stored under uniqueConstraint elements.
    /// </summary>
    [AssociatedGroup("Keys")]
    public class UniqueConstraintCollection : ConstraintCollection<UniqueConstraint>
    {
        internal UniqueConstraintCollection(Entity parent, string path)
            : base(parent, path)
        {
        }

        protected override string ChildElementName
        {
            get
            {
                return "uniqueConstraint";
            }
        }

        protected override UniqueConstraint CreateChild()
        {
            return base.CreateChild();
        }
    }

}
