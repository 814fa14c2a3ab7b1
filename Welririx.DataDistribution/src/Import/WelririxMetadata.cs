/*
 * Applies a metadata delta to the database in three phases over one DataProvider. First it deletes
 * dependent items such as check constraints, indexes, key constraints, columns and domain column
 * references. Next it imports items from the licenses and enumerations down to the check
 * constraints. Last it deletes tables, enumeration values and enumerations. Every import step
 * reads the delta navigator; only the foreign key local-column import also gets the original
 * navigator. Constraint and index imports return ParentMappingCollections, which are added to the
 * matching local-column importer's key map before that importer runs.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using Welririx.DataDistribution.Import.Mapping;
using Welririx.Deployment;


namespace Welririx.DataDistribution.Import
{
    /// <summary>
    /// Import a Metadata delta file into the current Metadata installation
    /// </summary>
    public class WelririxMetadata : ImportBase
    {
        private XPathNavigator _deltaNavigator;
        private XPathNavigator _originalNavigator;
        private string _deltaFile = "";


        /// <summary><see cref="ImportBase" /></summary>
        public WelririxMetadata(DataProvider dataProvider, string deltaFile, string originalFile)
            : base(dataProvider)
        {
            // The delta file name is kept, but Import never reads it.
            _deltaFile = deltaFile;
            // Both documents are parsed completely here, so a missing or malformed file fails
            // during construction rather than in Import.
            Initialize(LoadNavigator(deltaFile), LoadNavigator(originalFile));
        }


        /// <summary><see cref="ImportBase" /></summary>
        public WelririxMetadata(DataProvider dataProvider, XPathNavigator deltaNavigator, XPathNavigator originalNavigator)
            : base(dataProvider)
        {
            Initialize(deltaNavigator, originalNavigator);

        }


        /// <summary>
        /// DTDs are parsed, but with a null XmlResolver no external resources are fetched.
        /// XPathDocument holds the whole document in memory, so the returned navigator outlives the
        /// disposed reader.
        /// </summary>
        private static XPathNavigator LoadNavigator(string file)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Parse;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(file, settings))
            {
                return new XPathDocument(reader).CreateNavigator();
            }
        }


        private void Initialize(XPathNavigator deltaNavigator, XPathNavigator originalNavigator)
        {
            _deltaNavigator = deltaNavigator;
            _originalNavigator = originalNavigator;
        }


        /// <summary>
        /// Imports Welririx Metadata from the delta.
        /// </summary>
        public void Import()
        {
            DateTime startTime = DateTime.Now;

            ParentMappingCollection mapping = null;

            // Constructing the importers runs no import. The work happens in the Delete and Import
            // calls below, in the order they are written.
            SystemLicenses           systemLicenses = new SystemLicenses(DataProvider, _deltaNavigator);
            Enumerations             enumerations = new Enumerations(DataProvider, _deltaNavigator);
            EnumerationValues        enumerationValues = new EnumerationValues(DataProvider, _deltaNavigator);
            ProductFamilies          productFamilies = new ProductFamilies(DataProvider, _deltaNavigator);
            Tables                   tables = new Tables(DataProvider, _deltaNavigator);
            DomainColumns            domainColumns = new DomainColumns(DataProvider, _deltaNavigator);
            Columns                  columns = new Columns(DataProvider, _deltaNavigator);
            DomainColumnReferences   domainColumnReferences = new DomainColumnReferences(DataProvider, _deltaNavigator);
            UniqueConstraints        uniqueConstraints = new UniqueConstraints(DataProvider, _deltaNavigator);
            UniqueConstraintLocalColumns uniqueConstraintLocalColumns = new UniqueConstraintLocalColumns(DataProvider, _deltaNavigator);
            PrimaryConstraints       primaryConstraints = new PrimaryConstraints(DataProvider, _deltaNavigator);
            PrimaryConstraintLocalColumns primaryConstraintLocalColumns = new PrimaryConstraintLocalColumns(DataProvider, _deltaNavigator);
            ForeignConstraints       foreignConstraints = new ForeignConstraints(DataProvider, _deltaNavigator);
            // Foreign key local columns are the only importer given the original document as well
            // as the delta.
            ForeignConstraintLocalColumns foreignConstraintLocalColumns = new ForeignConstraintLocalColumns(DataProvider, _deltaNavigator) { OriginalNavigator = _originalNavigator };
            Indexes                  indexes = new Indexes(DataProvider, _deltaNavigator);
            IndexLocalColumns        indexLocalColumns = new IndexLocalColumns(DataProvider, _deltaNavigator);
            EnumerationCheckConstraints enumerationCheckConstraints = new EnumerationCheckConstraints(DataProvider, _deltaNavigator);
            ColumnCheckConstraints  columnCheckConstraints = new ColumnCheckConstraints(DataProvider, _deltaNavigator);
            TableCheckConstraints   tableCheckConstraints = new TableCheckConstraints(DataProvider, _deltaNavigator);

            
            //** Delete the data to upgrade.
            tableCheckConstraints.Delete();
            columnCheckConstraints.Delete();
            enumerationCheckConstraints.Delete();
            indexes.Delete();
            primaryConstraints.Delete();
            foreignConstraints.Delete();
            uniqueConstraints.Delete();
            columns.Delete();
            domainColumnReferences.Delete();


            //** Import the new data.
            systemLicenses.Import();
            enumerations.Import();
            enumerationValues.Import();
            productFamilies.Import();
            tables.Import();
            domainColumns.Import();
            columns.Import();
            domainColumnReferences.Import();
            // The returned collection comes from the unique constraints just imported. It is added
            // to the CONSTRAINTKEY map of the matching local-column importer, so that importer can
            // resolve constraint keys created in this same run.
            mapping = uniqueConstraints.Import();
            // The map is indexed by the same name used when its AttributeToColumnMapping was
            // registered, as in PrimaryConstraintLocalColumns.
            uniqueConstraintLocalColumns.AttributeToColumnMappings["CONSTRAINTKEY"].Map.Mappings.AddRange(mapping);
            uniqueConstraintLocalColumns.Import();
            mapping = primaryConstraints.Import();
            // Same pattern as for unique constraints: the collection from
            // PrimaryConstraints.Import feeds the CONSTRAINTKEY map whose paths come from
            // PrimaryConstraintLocalColumns.GetMapPath.
            primaryConstraintLocalColumns.AttributeToColumnMappings["CONSTRAINTKEY"].Map.Mappings.AddRange(mapping);
            primaryConstraintLocalColumns.Import();
            mapping = foreignConstraints.Import();
            foreignConstraintLocalColumns.AttributeToColumnMappings["CONSTRAINTKEY"].Map.Mappings.AddRange(mapping);
            foreignConstraintLocalColumns.Import();
            mapping = indexes.Import();
            // Indexes are keyed by INDEXKEY rather than CONSTRAINTKEY.
            indexLocalColumns.AttributeToColumnMappings["INDEXKEY"].Map.Mappings.AddRange(mapping);
            indexLocalColumns.Import();
            // The check constraints are imported after columns and tables, so their TABLEKEY
            // lookups run after the tables import.
            enumerationCheckConstraints.Import();
            columnCheckConstraints.Import();
            tableCheckConstraints.Import();


            //** Clean up any data that no longer exists in foreign tables.
            tables.Delete();
            // Enumeration values are deleted before the enumerations they belong to.
            enumerationValues.Delete();
            enumerations.Delete();

            TimeSpan elapsed = DateTime.Now.Subtract(startTime);
        }
    }
}
