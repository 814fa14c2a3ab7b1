/*
 * Models a foreign key between this table's local columns and columns of another table, with
 * cardinality and cascade settings kept as attributes. The loading constructor keeps the element's
 * navigator so that OnLoadComplete can build both column reference collections from it later. That
 * setup must run before ForeignColumnReferences is used. Saving also maintains a mirror on the
 * other table: for each foreign column, the foreign table gets a ReferencingConstraint that pairs
 * it with the matching local column, and that table is saved immediately. Removing a foreign
 * reference, or deleting the whole constraint, removes those mirror entries again.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.XPath;

using Welririx.Deployment;
using Welririx.MetaData.Repository.Exceptions;

namespace Welririx.MetaData.Repository
{
    [AssociatedGroup("Keys")]
    public class ForeignKeyConstraint : ConstraintBase
    {
        #region Fields

        /// <summary>
        /// Null until OnLoadComplete runs.
        /// </summary>
        private ColumnReferenceCollection<ForeignColumnReference> _foreignColumnReferences;
        /// <summary>
        /// Set only by the loading constructor. It is null for a constraint created in code and is
        /// passed to the collections as null in that case.
        /// </summary>
        private XPathNavigator _initializationConstraint;
        #endregion

        #region Properties
        #region CardinalityChild
        public int CardinalityChild
        {
            // Both cardinalities read as 0 when unset.
            get                          { return GetProperty<int>("CardinalityChild", 0); }
            set                          { SetProperty("CardinalityChild", value); }
        }
        #endregion
        #region CardinalityParent
        public int CardinalityParent
        {
            get                          { return GetProperty<int>("CardinalityParent", 0); }
            set                          { SetProperty("CardinalityParent", value); }
        }
        #endregion
        #region CardinalityUsedByApplication
        public bool CardinalityUsedByApplication
        {
            // Reads as true when unset; it is written as "Y" or "N".
            get                          { return GetProperty<bool>("CardinalityUsedByApplication", true); }
            set                          { SetProperty("CardinalityUsedByApplication", value); }
        }
        #endregion

        #region CascadeDeletes
        public bool CascadeDeletes
        {
            get { return GetProperty<bool>("CascadeDeletes", false); }
            set { SetProperty("CascadeDeletes", value); }
        }
        #endregion

        public ColumnReferenceCollection<ForeignColumnReference> ForeignColumnReferences
        {
            get { return _foreignColumnReferences; }
        }

        #endregion

        #region Constructors

        #region Internal

        internal ForeignKeyConstraint(MetaDataRepository metaData)
            : base(metaData)
        {
            // New constraints start with this flag set to true, which matches the getter's
            // default.
            CardinalityUsedByApplication = true;
        }

        internal ForeignKeyConstraint(MetaDataRepository metaData, XPathNavigator values)
            : base(metaData, values)
        {
            SetProperty("CardinalityChild", Common.GetInteger(values.GetAttribute("cardinalityChild", "")));
            SetProperty("CardinalityParent", Common.GetInteger(values.GetAttribute("cardinalityParent", "")));
            SetProperty("CardinalityUsedByApplication", Common.GetBoolean(values.GetAttribute("cardinalityUsedByApplication", "")));

            // Only the exact value "C" means cascade; an empty or any other deleteRule reads as
            // false.
            SetProperty("CascadeDeletes", values.GetAttribute("deleteRule", "") == "C");

            // Kept for OnLoadComplete, which reads the child column references from this element.
            _initializationConstraint = values;
        }

        #endregion 
        #endregion

        internal override void OnLoadComplete()
        {
            // Both collections are read from the same constraint element.
            _localColumnReferences = new ColumnReferenceCollection<LocalColumnReference>(this, _initializationConstraint, PhysicalPath);
            _foreignColumnReferences = new ColumnReferenceCollection<ForeignColumnReference>(this, _initializationConstraint, PhysicalPath);
            // Removing a foreign reference also removes the matching mirror entries from the
            // foreign table and saves that table.
            _foreignColumnReferences.CollectionModified += (sender, e) =>
                {
                    if (e.Action == CollectionModifiedAction.Removed)
                    {
                        DeleteReferencesToColumn((ForeignColumnReference)e.Item);
                    }
                };
        }

        #region ConstraintBase implementation

        protected internal override string ElementName
        {
            get { return "foreignKeyConstraint"; }
        }

        internal override string GetConstraintXPath()
        {
            StringBuilder xPath = new StringBuilder();
            xPath.Append(base.GetConstraintXPath());
            // Each foreign reference adds a step down to its child element and back up with "/..",
            // so only a constraint element that holds all of these references matches. With column
            // full path "Orders.CustId" and locale " EN", the step is
            // /foreignColumnReference[@name='Orders.CustId'][translate(@locale, ' ', '')='EN']/...
            // All spaces are removed from the file's locale, and our locale is only trimmed at its
            // ends.
            foreach (ForeignColumnReference reference in ForeignColumnReferences)
            {
                xPath.Append("/" + reference.ElementName + "[@name='" + reference.Column.FullPath + "'][translate(@locale, ' ', '')='" + reference.Locale.Trim() + "']/..");
            }
            return xPath.ToString();
        }

        internal override string GetConstraintFullName()
        {
            StringBuilder name = new StringBuilder();
            name.Append(base.GetConstraintFullName());
            if (ForeignColumnReferences.Count > 0)
            {
                // Separator between the base name and the first column name.
                name.Append("_X_");
                foreach (ForeignColumnReference localRef in ForeignColumnReferences)
                {
                    name.Append(localRef.Name + "_X_");
                }
                // Drops the trailing "_X_"; with columns A and B,
                // "Base_X_A_X_B_X_" becomes "Base_X_A_X_B".
                name.Length -= 3;
            }
            return name.ToString();
        }

        public override void Delete()
        {
            // Only the first foreign reference is passed on, so only the table that owns that
            // column is cleaned before the base deletion.
            if (ForeignColumnReferences.Count > 0)
            {
                DeleteReferencesToColumn(ForeignColumnReferences.First);
            }
            base.Delete();
        }

        private void DeleteReferencesToColumn(ForeignColumnReference foreignReference)
        {
            // For every local column, the foreign table's mirror reference to it is removed if
            // present, and the table is saved after each removal.
            foreach (LocalColumnReference local in LocalColumnReferences)
            {
                Table foreignTable = foreignReference.Column.ParentTable;
                if (foreignTable.ReferencingConstraints.ContainsReferenceTo(local))
                {
                    foreignTable.ReferencingConstraints.RemoveReferenceTo(local);
                    foreignTable.Save();
                }
            }
        }

        protected override void OnConstraintSave(XmlElement current)
        {
            current.SetAttribute("cardinalityChild", CardinalityChild.ToString());
            current.SetAttribute("cardinalityParent", CardinalityParent.ToString());

            current.SetAttribute("cardinalityUsedByApplication", (CardinalityUsedByApplication ? "Y" : "N"));

            current.SetAttribute("deleteRule", CascadeDeletes ? "C" : "");

            // The collection and, in the loop below, each reference are flagged dirty before
            // ForeignColumnReferences.Save writes them under current.
            ForeignColumnReferences.IsDirty = true;
            foreach (ForeignColumnReference foreignColumnReference in ForeignColumnReferences)
            {
                // Each foreign column is paired with the local column of the same order.
                var localColumnReference = LocalColumnReferences.Cast<LocalColumnReference>().FirstOrDefault(l => l.Order == foreignColumnReference.Order) ?? LocalColumnReferences.First;
                var foreignTable = foreignColumnReference.Column.ParentTable;
                // A mirror is created only when the foreign table has no reference to this local
                // column yet; otherwise that table is left untouched.
                if (!foreignTable.ReferencingConstraints.ContainsReferenceTo(localColumnReference))
                {
                    // Example: foreign "CustId" and local "OrderCustId" give
                    // "CustId_X_OrderCustId".
                    string constraintName = foreignColumnReference.Name + "_X_" + localColumnReference.Name;
                    ReferencingConstraint nextConstraint = foreignTable.ReferencingConstraints.Create(constraintName);

                    //Foreign Column Reference
                    ForeignColumnReference foreignReference = nextConstraint.ForeignColumnReferences.Create(localColumnReference.Column);
                    foreignReference.Locale = localColumnReference.Locale;
                    foreignReference.Order = localColumnReference.Order;

                    //Local Column Reference
                    LocalColumnReference localReference = nextConstraint.LocalColumnReferences.Create(foreignColumnReference.Column);
                    localReference.Locale = foreignColumnReference.Locale;
                    localReference.Order = foreignColumnReference.Order;

                    // The foreign table is saved once for each mirror created.
                    foreignTable.Save();
                }
                foreignColumnReference.SetDirty();
            }
            {
                // Only when the first local reference's column is a Column and not part of the
                // primary key is its DefaultValue replaced. The new value is what
                // Common.GetNullRecValueForType returns for the column's type name.
                var cr = LocalColumnReferences.First.Column as Column;
                if (cr != null && !cr.IsPrimaryKey())
                {
                    cr.DefaultValue = (Welririx.Deployment.Common.GetNullRecValueForType(cr.Type.ToString())).ToString();
                }
                // Foreign references are written under the constraint element after the mirrors
                // are in place.
                ForeignColumnReferences.Save(current);
            }
        }

        public override Categories Category
        {
            get { return Categories.ForeignKey; }
        }

        #endregion

    }
}
