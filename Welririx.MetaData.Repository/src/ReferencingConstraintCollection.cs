using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;

namespace Welririx.MetaData.Repository
{
    /// <summary>
    /// Used to define a collection of referencing constraints.
    /// </summary>
    [AssociatedGroup("Keys")]
    public class ReferencingConstraintCollection : ConstraintCollection<ReferencingConstraint>
    {
        /// <summary>
        /// The path is handed to the base class, which uses ChildElementName to find the
        /// constraints to load.
        /// </summary>
        internal ReferencingConstraintCollection(Entity parent, string path)
            : base(parent, path)
        {
        }

        /// <summary>
        /// Gets the child element name to load.  This is "referencingConstraint".
        /// </summary>
        protected override string ChildElementName
        {
            get { return "referencingConstraint"; }
        }

        /// <summary>
        /// Determines whether any constraint in this collection holds the given column reference.
        /// </summary>
        /// <param name="reference">The column reference object to look for.</param>
        /// <returns>True if found, false if not found.</returns>
        public bool ContainsReferenceTo(ColumnReference reference)
        {
            // True if any constraint holds the reference. Matching uses Contains on the reference
            // collection, so it depends on that collection's equality.
            return ((IEnumerable<Entity>)this).Any(x => ((EntityBaseCollection)((ReferencingConstraint)x).ForeignColumnReferences).Contains((Entity)reference));
        }

        /// <summary>
        /// Performs the actual removal from the <see cref="ReferencingConstraint"/>.
        /// </summary>
        /// <param name="reference">The referenced column to attempt removal with.</param>
        internal bool RemoveReferenceTo(ColumnReference reference)
        {
            // Only the first constraint that holds the reference is found. The whole constraint is
            // deleted, not just that one reference.
            Entity refCon =
                ((IEnumerable<Entity>)this).FirstOrDefault(x => ((EntityBaseCollection)((ReferencingConstraint)x).ForeignColumnReferences).Contains((Entity)reference));

            if (refCon != null)
            {
                refCon.Delete();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the <see cref="ReferencingConstraint.GetReferencedColumns"/> objects from each <see cref="ReferencingConstraint"/> object in this collection.
        /// </summary>
        /// <returns>A collection of <see cref="ColumnBase"/> objects.</returns>
        public IEnumerable<ColumnBase> GetReferencedColumns()
        {
            // Distinct removes a column that more than one constraint references.
            return this.OfType<ReferencingConstraint>().SelectMany(x => x.GetReferencedColumns()).Distinct();
        }

        /// <summary>
        /// Gets the <see cref="ReferencingConstraint.GetReferencedColumns"/> objects, for each <see cref="ReferencingConstraint"/> object in this collection, and returns the <see cref="ColumnBase.ParentTable"/> objects.
        /// </summary>
        /// <returns>A collection of <see cref="Table"/> objects.</returns>
        public IEnumerable<Table> GetReferencedTables()
        {
            // One table can come from several constraints, so the outer Distinct is needed as well
            // as each constraint's own Distinct.
            return this.OfType<ReferencingConstraint>().SelectMany(x => x.GetReferencedTables()).Distinct();
        }
    }
}
