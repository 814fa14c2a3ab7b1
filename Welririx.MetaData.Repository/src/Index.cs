/*
 * Models a table index: its name, commonId, database name, description and uniqueness, plus the
 * local columns it covers and any custom create statements. The loading constructor keeps the
 * element's navigator, and OnLoadComplete builds both child collections from it. Until then
 * LocalColumnReferences and CustomCreateStatements return null, and OnSave uses both. A save
 * rewrites every child: all column references and statements are flagged dirty before each
 * collection saves under the index element.
 */
using System.Xml;
using System.Xml.XPath;

using Welririx.Deployment;
using Welririx.MetaData.Repository.Exceptions;

namespace Welririx.MetaData.Repository
{
    [AssociatedGroup("Indicies")]
    public class Index : Entity, IColumnReferenceContainer, IHasCustomCreateStatements
    {
        #region Fields

        /// <summary>
        /// Null until OnLoadComplete runs.
        /// </summary>
        private ColumnReferenceCollection<LocalColumnReference> _localColumnReferences;
        private CustomCreateStatementCollection _customCreateStatements;
        /// <summary>
        /// Held from the loading constructor until OnLoadComplete; it is null for an index created
        /// in code.
        /// </summary>
        private XPathNavigator _initializationIndex;
        #endregion
        #region Constructors
        #region Internal


        internal Index(MetaDataRepository metaData, XPathNavigator values) 
            : base(metaData)
        {
            SetProperty("name", values.GetAttribute("name", ""), false);
            SetProperty("commonId", values.GetAttribute("commonId", ""), false);
            SetProperty("databaseName", values.GetAttribute("databaseName", ""), false);
            SetProperty("description", values.GetAttribute("description", ""), false);
            // Convert.ToBoolean accepts only "true" or "false", in any letter case. Any other
            // text, including the "" returned for a missing attribute, throws FormatException.
            SetProperty("isUnique", System.Convert.ToBoolean(values.GetAttribute("isUnique", "")), false);

            _initializationIndex = values;
        }

        internal override void OnLoadComplete()
        {
            // Both collections are read from the same index element.
            _localColumnReferences = new ColumnReferenceCollection<LocalColumnReference>(this, _initializationIndex, PhysicalPath);
            _customCreateStatements = new CustomCreateStatementCollection(this, _initializationIndex, PhysicalPath);
        }

        internal Index(MetaDataRepository metaData) : 
            base(metaData)
        {
        }

        #endregion 
        #endregion

        #region Properties
        #region DatabaseName

        public string DatabaseName
        {
            get { return GetProperty<string>("databaseName", ""); }
            set { SetProperty("databaseName", value); }
        }

        #endregion

        #region Description

        public string Description
        {
            // Reads as "" rather than null when unset.
            get                            { return GetProperty<string>("Description", ""); }
            set                            { SetProperty("Description", value); }
        }

        #endregion

        #region IsUnique

        /// <summary>
        /// Read and written under "IsUnique", while the loading constructor stores "isUnique"; property
        /// keys are lower-cased, so both name the same value.
        /// </summary>
        public bool IsUnique
        {
            get                            { return GetProperty<bool>("IsUnique", false); }
            set                            { SetProperty("IsUnique", value); }
        }

        #endregion

        #endregion

        #region Enitity implementation

        protected internal override string ElementName
        {
            get { return "index"; }
        }

        protected override void OnSave(XmlElement current)
        {
            current.SetAttribute("name", Name);
            // A loaded commonId is kept; a new index takes its Name.
            current.SetAttribute("commonId", GetProperty<string>("commonId", Name));
            current.SetAttribute("databaseName", DatabaseName);
            current.SetAttribute("description", Description);
            // Written as "true" or "false" after lower-casing.
            current.SetAttribute("isUnique", IsUnique.ToString().ToLower());

            // Every column reference is flagged dirty before the collection saves them under this
            // element.
            LocalColumnReferences.IsDirty = true;
            foreach (LocalColumnReference localColumnReference in LocalColumnReferences)
            {
                localColumnReference.SetDirty();
            }
            LocalColumnReferences.Save(current);

            // Custom create statements are handled the same way: each is flagged dirty and then
            // saved under the index element.
            CustomCreateStatements.IsDirty = true;
            foreach (CustomCreateStatement customCreateStatement in CustomCreateStatements)
            {
                customCreateStatement.SetDirty();
            }
            CustomCreateStatements.Save(current);
        }

        public ColumnReferenceCollection<LocalColumnReference> LocalColumnReferences
        {
            get { return _localColumnReferences; }
        }

        public CustomCreateStatementCollection CustomCreateStatements
        {
            get { return _customCreateStatements; }
        }

        #endregion

        #region Catalog Implementation

        public override Categories Category
        {
            get { return Categories.Index; }
        }

        #endregion

    }
}
