using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.XPath;

namespace Welririx.MetaData.Repository
{
    /// <summary>
    /// Used to define referenced constraints from a table.
    /// </summary>
    /// <remarks>
    /// This object allows for creation new and loading existing referenced constraint.  It's head is
    /// found in the table's XML element.  It follows the Foreign Key convention in that there
    /// will be a set of columns that need to reference back to another table.
    /// </remarks>
    [AssociatedGroup("Keys")]
    public class ReferencingConstraint : ConstraintBase
    {
        /// <summary>
        /// Created lazily by ForeignColumnReferences, so a constraint that never touches its
        /// references does not build the collection.
        /// </summary>
        ColumnReferenceCollection<ForeignColumnReference> _foreignColumnReferences;
        /// <summary>
        /// Null for constraints created new. In that case the reference collection has nothing to
        /// load.
        /// </summary>
        private readonly XPathNavigator _initializationConstraint;

        /// <summary>
        /// Initializes a new instance of a <see cref="ReferencingConstraint"/> object.
        /// </summary>
        /// <param name="metaData">The meta data repository to use for naming resolution
        /// and XML lookups.</param>
        internal ReferencingConstraint(MetaDataRepository metaData)
            : base(metaData)
        {

        }

        /// <summary>
        /// Initializes a new instance of a <see cref="ReferencingConstraint"/> object.
        /// </summary>
        /// <param name="metaData">The meta data repository to use for naming resolution
        /// and XML lookups.</param>
        /// <param name="values">The XmlElement for a <see cref="ReferencingConstraint"/>.</param>
        internal ReferencingConstraint(MetaDataRepository metaData, XPathNavigator values)
            : base(metaData, values)
        {
            // Kept only so that the lazily built reference collection can load its children from
            // this same element.
            _initializationConstraint = values;
        }

        /// <summary>
        /// Gets the XML element name for a ReferencingConstraint.  
        /// </summary>
        protected internal override string ElementName
        {
            get { return "referencingConstraint"; }
        }

        /// <summary>
        /// Overridden to add the foreign column references XPath section. 
        /// </summary>
        /// <returns>An XPath string that points to a ReferencingConstraint.</returns>
        internal override string GetConstraintXPath()
        {
            // Each reference adds a step that selects the reference element by name and trimmed
            // locale, then returns to its parent with "/..". The result still points at the
            // constraint, but only one that holds every listed reference.
            StringBuilder sb = new StringBuilder();
            sb.Append(base.GetConstraintXPath());

            foreach (ForeignColumnReference reference in ForeignColumnReferences)
            {
                // translate() strips all spaces from the stored locale, while Trim() strips only
                // the outer spaces of the value in memory. A locale of " EN " therefore matches a
                // stored "EN".
                sb.Append("/" + reference.ElementName + "[@name='"
                          + reference.Column.FullPath + "'][translate(@locale, ' ', '')='" + reference.Locale.Trim()
                          + "']/..");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Overridden to add the column references full names at the end of the constraint name.
        /// </summary>
        /// <returns>Full name of the referencing constraint.</returns>
        internal override string GetConstraintFullName()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(base.GetConstraintFullName());

            // Constraints with no references keep the plain base name.
            if (ForeignColumnReferences.Count > 0)
            {
                sb.Append("_X_");

                foreach (ForeignColumnReference reference in ForeignColumnReferences)
                {
                    // Reference names are appended in collection order, so reordering the
                    // references changes the full name.
                    sb.Append(reference.Name + "_X_");
                }

                sb.Length -= 3;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Overridden to save the ForeignColumnReferences collection.
        /// </summary>
        /// <param name="current">The XML element that the collection should be saved to.</param>
        protected override void OnConstraintSave(XmlElement current)
        {
            // Everything is forced dirty, so on each save every reference is written again, not
            // only the edited ones.
            ForeignColumnReferences.IsDirty = true;

            // marks the references as dirty so that we can only save dirty references.
            foreach (ForeignColumnReference reference in ForeignColumnReferences)
            {
                reference.SetDirty();
            }

            // This runs after the references are marked dirty, so the save sees them all as
            // changed.
            ForeignColumnReferences.Save(current);
        }

        /// <summary>
        /// Gets the columns referenced by the foreign column references of this constraint.
        /// </summary>
        /// <returns>A collection of <see cref="ColumnBase"/> objects.</returns>
        public IEnumerable<ColumnBase> GetReferencedColumns()
        {
            // OfType skips any item that is not a ForeignColumnReference. The query is lazy, so it
            // reads the collection each time it is enumerated.
            return ForeignColumnReferences.OfType<ForeignColumnReference>().Select(x => x.Column);
        }

        /// <summary>
        /// Get the distinct <see cref="ColumnBase.ParentTable"/> objects of the referenced columns.
        /// </summary>
        /// <returns>A list of <see cref="Table"/> objects.</returns>
        public IEnumerable<Table> GetReferencedTables()
        {
            // Distinct uses the Table equality as it stands, so several columns from one table
            // give that table once.
            return GetReferencedColumns().Select(x => x.ParentTable).Distinct();
        }

        /// <summary>
        /// Gets the foreign column references collection.
        /// </summary>
        public ColumnReferenceCollection<ForeignColumnReference> ForeignColumnReferences
        {
            get
            {
                if (_foreignColumnReferences == null)
                {
                    // The constraint's own physical path is passed on, so new references are saved
                    // next to the constraint.
                    _foreignColumnReferences = new ColumnReferenceCollection<ForeignColumnReference>(this,
                        _initializationConstraint, PhysicalPath);
                }

                return _foreignColumnReferences;
            }
        }

        /// <summary>
        /// Returns the <see cref="ConstraintBase.Category"/> type for this constraint.
        /// </summary>
        public override Categories Category
        {
            get { return Categories.ForeignKey; }
        }
    }
}
