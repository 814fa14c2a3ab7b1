/*
 * Represents one table definition kept in its own .tblmd file. Every child collection (columns,
 * keys, constraints, indices, localized texts, licenses) is created lazily on first access and
 * given the table's PhysicalPath, so all of them read from and save into that same document.
 * TableCollection builds a table from the root element's attributes, and OnLoadComplete then reads
 * the first column reference of each key, index and foreign key. OnSave writes the table's own
 * attributes and has each child collection append its elements in a fixed order. Renaming rewrites
 * local column reference names in the file, and the GetReferencing methods follow
 * ReferencingConstraints back to other tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using System.Runtime.CompilerServices;

namespace Welririx.MetaData.Repository
{
    public class Table : Entity, ILicensable
    {

        /// <summary>
        /// Lists the collections treated as children; LocalizedText and RequiredSystemLicenses are
        /// not in this list although OnSave still writes them. Reading it creates any of these
        /// collections not yet created.
        /// </summary>
        public override EntityBaseCollection[] Children
        {
            get
            {
                EntityBaseCollection[] list = { Columns, PrimaryKeyConstraint, ForeignKeyConstraints, ReferencingConstraints, UniqueConstraints, EnumerationCheckConstraints, ColumnCheckConstraints, TableCheckConstraints, Indicies };
                return list;
            }
        }

        public string DatabaseName
        {

            get
            {

                // Falls back to the logical Name when no database name has been set.
                return GetProperty<string>("DatabaseName", Name);


            }
            set
            {

                SetProperty("DatabaseName", value);


            }
        }

        public bool HasNullRecord
        {

            get
            {

                // A table has a null record unless the property is explicitly set to false.
                return GetProperty<bool>("HasNullRecord", true);


            }
            set
            {

                SetProperty("HasNullRecord", value);


            }
        }

        /// <summary>
        /// Kind of table; saved by its enum name in the type attribute and parsed
        /// case-insensitively on load.
        /// </summary>
        public enum Types
        {
            Table,
            View,
            CodeTable,
            LinkTable,
            SimpleAsset,
            EquipmentAsset,
            MainlineAsset,
            SegmentAsset,
            CompoundAsset,
            LinearAsset,
            AttachementLinkTable,
            TransactionCore
        }

        public Types Type
        {
            get
            {

                return GetProperty<Types>("Type", Types.Table);


            }
            set
            {

                SetProperty("Type", value);


            }
        }

        public bool IsReleased
        {
            get
            {

                return GetProperty<bool>("IsReleased", false);


            }
            set
            {

                SetProperty("IsReleased", value);


            }
        }

        #region Children

        /// <summary>
        /// Each collection in this region is created on first use with the table's PhysicalPath at
        /// that moment and keeps that path, so all children share the table's file.
        /// </summary>
        private RequiredSystemLicenseCollection _requiredSystemLicenses;
        public RequiredSystemLicenseCollection RequiredSystemLicenses
        {
            get
            {
                if (_requiredSystemLicenses == null)
                {
                    _requiredSystemLicenses = new RequiredSystemLicenseCollection(this, PhysicalPath);
                }
                return _requiredSystemLicenses;
            }
        }

        private LocalizedTableTextCollection _localizedText;
        public LocalizedTableTextCollection LocalizedText
        {
            get
            {
                if (_localizedText == null)
                {
                    _localizedText = new LocalizedTableTextCollection(this, PhysicalPath);
                }
                return _localizedText;
            }
        }


        private ColumnCollection _columns;
        public ColumnCollection Columns
        {
            get
            {
                if (_columns == null)
                {
                    _columns = new ColumnCollection(this, PhysicalPath);
                }
                return _columns;
            }
        }

        private PrimaryKeyConstraintCollection _primaryKeyConstraint;
        public PrimaryKeyConstraintCollection PrimaryKeyConstraint
        {
            get
            {
                if (_primaryKeyConstraint == null)
                {
                    _primaryKeyConstraint = new PrimaryKeyConstraintCollection(this, PhysicalPath);
                }
                return _primaryKeyConstraint;
            }
        }

        private ForeignKeyConstraintCollection _foreignKeyConstraints;
        public ForeignKeyConstraintCollection ForeignKeyConstraints
        {
            get
            {
                if (_foreignKeyConstraints == null)
                {
                    _foreignKeyConstraints = new ForeignKeyConstraintCollection(this, PhysicalPath);
                }
                return _foreignKeyConstraints;
            }
        }

        private ReferencingConstraintCollection _referencingConstraints;
        public ReferencingConstraintCollection ReferencingConstraints
        {
            get
            {
                if (_referencingConstraints == null)
                {
                    _referencingConstraints = new ReferencingConstraintCollection(this, PhysicalPath);
                }
                return _referencingConstraints;
            }
        }

        private UniqueConstraintCollection _uniqueConstraints;
        public UniqueConstraintCollection UniqueConstraints
        {
            get
            {
                if (_uniqueConstraints == null)
                {
                    _uniqueConstraints = new UniqueConstraintCollection(this, PhysicalPath);
                }
                return _uniqueConstraints;
            }
        }

        private EnumerationCheckConstraintCollection _enumerationCheckConstraints;
        public EnumerationCheckConstraintCollection EnumerationCheckConstraints
        {
            get
            {
                if (_enumerationCheckConstraints == null)
                {
                    _enumerationCheckConstraints = new EnumerationCheckConstraintCollection(this, PhysicalPath);
                }
                return _enumerationCheckConstraints;
            }
        }

        private ColumnCheckConstraintCollection _columnCheckConstraints;
        public ColumnCheckConstraintCollection ColumnCheckConstraints
        {
            get
            {
                if (_columnCheckConstraints == null)
                {
                    _columnCheckConstraints = new ColumnCheckConstraintCollection(this, PhysicalPath);
                }
                return _columnCheckConstraints;
            }
        }

        private TableCheckConstraintCollection _tableCheckConstraints;
        public TableCheckConstraintCollection TableCheckConstraints
        {
            get
            {
                if (_tableCheckConstraints == null)
                {
                    _tableCheckConstraints = new TableCheckConstraintCollection(this, PhysicalPath);
                }
                return _tableCheckConstraints;
            }
        }

        private IndexCollection _indices;
        public IndexCollection Indicies
        {
            get
            {
                if (_indices == null)
                {
                    _indices = new IndexCollection(this, PhysicalPath);
                }
                return _indices;
            }
        }
        #endregion

        /// <summary>
        /// Root element name; TableCollection reads the table's attributes from this same element.
        /// </summary>
        protected internal override string ElementName
        {
            get
            {
                return "table";
            }
        }

        /// <summary>
        /// Matches the *.tblmd pattern TableCollection searches for and
        /// Extensions._TABLE_EXTENSION.
        /// </summary>
        protected internal override string FileExtension
        {
            get
            {
                return "tblmd";
            }
        }

        protected internal override bool IsController
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// After the base handling, rewrites the file under the new name so that every
        /// localColumnReference name carries the product family's full name and the new table name,
        /// keeping only the part after the last dot. Example: family "Core", new name "Order", old
        /// reference "Core.Ordr.Id" becomes "Core.Order.Id". Every localColumnReference in the file
        /// is changed, whichever constraint holds it.
        /// </summary>
        protected override void OnNameChangedEvent(object sender, NameChangedEventArgs e)
        {
            base.OnNameChangedEvent(sender, e);

            // Nothing is rewritten when the name did not change or no file exists under the new
            // name.
            if (e.OldName != e.NewName)
            {
                var adoc = new XmlDocument();
                // A null resolver keeps the document from fetching external resources while
                // loading.
                adoc.XmlResolver = null;
                var fileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(PhysicalPath), e.NewName + ".tblmd");
                if (File.Exists(fileName))
                {
                    adoc.Load(fileName);

                    string fk = ParentProductFamily.FullName + "." + e.NewName;

                    string oldFK;
                    string pk;
                    foreach (XmlElement node in adoc.SelectNodes("//localColumnReference"))
                    {
                        oldFK = node.GetAttribute("name");
                        // A reference name with no dot makes LastIndexOf return -1 and Substring
                        // throw ArgumentOutOfRangeException.
                        pk = oldFK.Substring(oldFK.LastIndexOf(".")).TrimStart(new char[] { '.' });
                        node.SetAttribute("name", fk + "." + pk);
                    }
                    adoc.Save(fileName);
                }
            }


        }

        #region Constructors
        /// <summary>
        /// Builds a table from the root element attributes read by TableCollection; a missing name,
        /// databaseName, hasNullRecord, type or isReleased key throws KeyNotFoundException, and a
        /// type that is not a Types name makes Enum.Parse throw.
        /// </summary>
        internal Table(MetaDataRepository metaData, Dictionary<string, string> attributes)
            : base(metaData)
        {
            SetProperty("name", attributes["name"], false);
            SetProperty("DatabaseName", attributes["databaseName"], false);
            SetProperty("HasNullRecord", Common.GetBoolean(attributes["hasNullRecord"]), false);
            var type = (Types)Enum.Parse(typeof(Types), attributes["type"], true);
            SetProperty("Type", type, false);
            SetProperty("IsReleased", Common.GetBoolean(attributes["isReleased"]), false);
        }

        internal override void OnLoadComplete()
        {
            TouchChildren();
        }

        /// <summary>
        /// Walks primary key, unique, index, foreign key and referencing constraints and reads the
        /// Column of each one's first local column reference; the value is discarded, so only what
        /// the getters do on access matters. Only the first reference of each is read.
        /// </summary>
        private void TouchChildren()
        {
            foreach (var constraint in PrimaryKeyConstraint)
            {
                TouchColumnReferenceColumn(constraint.LocalColumnReferences.First);
            }

            foreach (var constraint in UniqueConstraints)
            {
                TouchColumnReferenceColumn(constraint.LocalColumnReferences.First);
            }

            foreach (var index in Indicies)
            {
                TouchColumnReferenceColumn(index.LocalColumnReferences.First);
            }

            foreach (var constraint in ForeignKeyConstraints)
            {
                TouchColumnReferenceColumn(constraint.LocalColumnReferences.First);
            }

            foreach (var constraint in ReferencingConstraints)
            {
                TouchColumnReferenceColumn(constraint.LocalColumnReferences.First);
            }
            foreach (var column in Columns)
            {
            }
        }

        /// <summary>
        /// Reads reference.Column and drops it; any effect comes from that getter.
        /// </summary>
        private void TouchColumnReferenceColumn(ColumnReference reference)
        {
            var column = reference.Column;
        }

        /// <summary>
        /// Fresh table for a new definition: unreleased, with a null record, of type Table.
        /// </summary>
        internal Table(MetaDataRepository metaData)
            : base(metaData)
        {
            IsReleased = false;
            HasNullRecord = true;
            Type = Types.Table;
        }

        #endregion

        /// <summary>
        /// Writes booleans lower-cased ("true"/"false") and the type by enum name, which Enum.Parse
        /// in the loading constructor accepts; then each collection appends its elements in this
        /// order, columns first and required licenses last.
        /// </summary>
        protected override void OnSave(XmlElement current)
        {
            if (LocalizedText.Neutral.Description == "")
            {
                LocalizedText.Neutral.Description = "";
            }
            current.SetAttribute("databaseName", DatabaseName);
            current.SetAttribute("hasNullRecord", HasNullRecord.ToString().ToLower());
            current.SetAttribute("type", Type.ToString());
            current.SetAttribute("isReleased", IsReleased.ToString().ToLower());

            Columns.Save(current);
            LocalizedText.Save(current);
            PrimaryKeyConstraint.Save(current);
            ForeignKeyConstraints.Save(current);
            ReferencingConstraints.Save(current);
            UniqueConstraints.Save(current);
            EnumerationCheckConstraints.Save(current);
            ColumnCheckConstraints.Save(current);
            TableCheckConstraints.Save(current);
            Indicies.Save(current);
            RequiredSystemLicenses.Save(current);
        }

        /// <summary>
        /// Goes two Parent steps up from the table; if the entity found there is not a
        /// ProductFamily the as cast yields null.
        /// </summary>
        public ProductFamily ParentProductFamily
        {
            get
            {

                return this.Parent.Parent as ProductFamily;

            }
        }

        public override Categories Category
        {
            get
            {
                return Categories.Table;
            }
        }

        /// <summary>
        /// Both methods delegate to ReferencingConstraints; the column version copies the sequence
        /// into an array.
        /// </summary>
        public IEnumerable<Table> GetReferencingTables()
        {
            return this.ReferencingConstraints.GetReferencedTables();
        }
        public ColumnBase[] GetReferencingColumns()
        {
            return (this.ReferencingConstraints.GetReferencedColumns()).ToArray();
        }

        /// <summary>
        /// For each referencing constraint, searches the first table it references for the mirror
        /// foreign key: one whose local column path equals the referencing constraint's first
        /// foreign column name and whose foreign column path equals its first local column name.
        /// Only the first reference on each side is compared.
        /// </summary>
        public ForeignKeyConstraint[] GetReferencingConstraints()
        {
            var result = new List<ForeignKeyConstraint>();

            using (var referencingConstraints = this.ReferencingConstraints.GetEnumerator())
            {
                while (referencingConstraints.MoveNext())
                {
                    var referencingConstraint = referencingConstraints.Current;
                    // First throws InvalidOperationException when a referencing constraint has no
                    // referenced table.
                    var referencedTable = referencingConstraint.GetReferencedTables().First();
                    var referencedTableProductFamily = referencedTable.ParentProductFamily;

                    var referencedConstraint =
                        (from ForeignKeyConstraint fk in referencedTable.ForeignKeyConstraints
                         from LocalColumnReference lc in fk.LocalColumnReferences
                         from ForeignColumnReference fc in fk.ForeignColumnReferences
                         where lc.Column.FullPath == referencingConstraint.ForeignColumnReferences.First.Name && fc.Column.FullPath == referencingConstraint.LocalColumnReferences.First.Name
                         select fk).FirstOrDefault();
                    // When no mirror key is found, FirstOrDefault gives null and that null is
                    // still added, so the array keeps one slot per referencing constraint.
                    result.Add(referencedConstraint);

                }
            }
            return result.ToArray();
        }
    }
}
