/*
 * A reference from a constraint to one column, either in the constraint's own table (local) or in
 * another table (foreign). The stored name is the column's dotted path. Column resolves that path
 * lazily through the parent chain and caches the result. Setting Column rewrites the path, and
 * saving always writes the resolved column's path, so a reference whose column cannot be found
 * throws on save.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.IO;

namespace Welririx.MetaData.Repository
{
    public abstract class ColumnReference : Entity
    {
        /// <summary>
        /// Caches the resolved column. Once it is set, Name re-syncs the stored path from it.
        /// </summary>
        private ColumnBase _column = null;

        protected abstract ReferenceTypes ReferenceType { get; }

		public Directions Direction
		{
			get
			{
				return GetProperty<Directions>("direction");
			}
			set
			{
				SetProperty("direction", value);
			}
		}

        internal ColumnReference(MetaDataRepository metaData)
            : base(metaData)
        {
			// New references start with no direction, and OnSave writes nothing for that value.
			this.Direction = Directions.None;
        }

        internal ColumnReference(MetaDataRepository metaData, XPathNavigator values)
            : base(metaData)
        {
            SetProperty("name", values.GetAttribute("name", ""));
            // A missing or non-numeric order reads as 0 through GetInteger.
            SetProperty("order", Common.GetInteger(values.GetAttribute("order", "")));
            SetProperty("locale", values.GetAttribute("locale", ""));
			Directions direction;
            // When the attribute is absent or unknown, TryParse leaves direction at the enum's
            // default value.
            Enum.TryParse(values.GetAttribute("direction", ""), true, out direction);
			SetProperty("direction", direction);
        }

        protected enum ReferenceTypes { Local, Foreign }

        public ColumnBase Column
        {
            get
            {
                if (_column == null)
                {
                    // A local reference keeps only the last dotted segment, so "Sales.Orders.Id"
                    // resolves as column "Id" of the table that owns the constraint. The walk goes
                    // up two levels to the constraint and two more to the table.
                    if (this.ReferenceType == ReferenceTypes.Local)
                    {
                        // get the local column
                        string localColumnName = this.Name.Substring(this.Name.LastIndexOf(".") + 1);

                        IColumnReferenceContainer constraint = this.Parent.Parent as IColumnReferenceContainer;
                        Table table = constraint.Parent.Parent as Table;
                        ProductFamily family = table.Parent.Parent as ProductFamily;

                        _column = table.Columns[localColumnName];
                        if (_column == null)
                            throw new NullReferenceException(String.Format(
                                "Unable to find column in reference. Table: {0}.{1}. Column: {2}. Constraint: {3}",
                                family.Name, table.Name, localColumnName, constraint.DatabaseName));
                    }
                    else if (this.ReferenceType == ReferenceTypes.Foreign)
                    {
                        // A foreign reference splits the full path, read without the locale
                        // prefix. "Core.Billing.Invoice.CustomerId" gives family "Core.Billing",
                        // table "Invoice" and column "CustomerId".
                        string pfPath = Common.ParsePath(base.Name, Common.PathLevels.ProductFamily);
                        string tableName = Common.ParsePath(base.Name, Common.PathLevels.Table);
                        string columnName = Common.ParsePath(base.Name, Common.PathLevels.Column);

                        ProductFamily family = GetProductFamily(pfPath);

                        ConstraintBase constraint = this.Parent.Parent as ConstraintBase;
                        Table table = constraint.Parent.Parent as Table;
                        ProductFamily sourceFamily = table.Parent.Parent as ProductFamily;

                        if (family.Tables[tableName] == null)
                            throw new NullReferenceException(String.Format(
                                "Unable to find table in foreign key reference. Table: {0}.{1}. Column: {2}. Source Table: {3}.{4}. Foreign Key: {5}",
                                pfPath, tableName, columnName, sourceFamily.Name, table.Name, constraint.DatabaseName));

                        _column = family.Tables[tableName].Columns[columnName];
                        if (_column == null)
                            throw new NullReferenceException(String.Format(
                                "Unable to find column in foreign key reference. Table: {0}.{1}. Column: {2}. Source Table: {3}.{4}. Foreign Key: {5}",
                                pfPath, tableName, columnName, sourceFamily.Name, table.Name, constraint.DatabaseName));
                    }
                }

                return _column;
            }
            // A null value is ignored. Otherwise the stored name is replaced with the column's
            // full path.
            set { if (value != null) { _column = value; SetProperty("name", _column.FullPath); } }
        }

        /// <summary>
        /// Walks nested families one dotted segment at a time. The first segment is looked up at
        /// repository level, and each later one inside the family found before it.
        /// </summary>
        private ProductFamily GetProductFamily(string path)
        {
            ProductFamily family = null;
            foreach (string token in path.Split('.'))
            {
                if (family == null)
                    family = this.MetaData.ProductFamilies[token];
                else
                    family = family.ProductFamilies[token];
            }

            return family;
        }

        public int Order
        {
            get { return GetProperty<int>("order"); }
			set { SetProperty("order", value); }
        }

		public string Locale
		{
			get
			{
				string value = GetProperty<string>("locale") ?? "";
				return value;
			}
			set { SetProperty("locale", value); }
		}

        public override string Name
        {
            get
            {
                if (_column != null)
                    SetProperty("name", _column.FullPath, false);

                // With an empty Locale this is just the column path, and with a locale the locale
                // text comes first. Callers such as collection keys see this combined value.
                return Locale + base.Name;
            }
            set { throw new NotSupportedException("Setting the name property is not supported, you must set the Column property to get this set correctly."); }
        }

        protected override void OnSave(XmlElement current)
        {
            current.SetAttribute("name", this.Column.FullPath);
            current.SetAttribute("order", this.Order.ToString());
            current.SetAttribute("locale", this.Locale.Trim());
            // Only Desc is written. Any other value removes the attribute, so an absent attribute
            // reads back as the default.
            if (Direction == Directions.Desc)
                current.SetAttribute("direction", Direction.ToString());
            else if( current.HasAttribute("direction"))
                current.RemoveAttribute("direction");
        }

        public override void Delete()
        {
            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;
            if (File.Exists(this.PhysicalPath))
            {
                xml.Load(this.PhysicalPath);
                // Removes the element one level above the node matched by the retrieval XPath,
                // then saves the file. The item leaves its collection even when the file does not
                // exist.
                XmlElement current = xml.SelectSingleNode(GetRetrievalXPath() + "/..") as XmlElement;
                if (current != null)
                {
                    current.ParentNode.RemoveChild(current);
                }
                xml.Save(this.PhysicalPath);
            }

            this.Parent.Remove(this);
        }
    }
}
