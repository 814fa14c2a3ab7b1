/*
 * Builds a temporary metadata repository folder of XML files (licences, domain columns,
 * enumerations, nested product families with tables, default data and SQL scripts), then drives
 * MetaDataRepository over it. The tests load the object model, edit it and save it back to the
 * files, rename objects through their Name, and call the static Merge. Merge reads the source
 * folder and writes MetaData.xml, DefaultImportData.xml and SqlStatements.xml into an output
 * folder. xUnit creates a new instance for each test, so each test gets its own folder, removed
 * again in Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Welririx.Tests.MetaDataRepository
{
    using Welririx.MetaData.Repository;

    // A small metadata repository folder, written per test, loaded and edited with 015's
    // MetaDataRepository and merged into the three files 005 reads.
    public class MetaDataRepositoryTests : IDisposable
    {
        /// <summary>
        /// Shared attribute tail appended to every column and domain column element written below.
        /// </summary>
        private const string ColumnAttributes = "defaultValue='' length='0' isRequired='false' dataScale='0' dataPrecision='0' showSearchOrder='0' useSearchOrder='0' locale=''";

        /// <summary>
        /// A GUID makes the folder unique per test instance. The source and output folders both sit
        /// below it, so one delete in Dispose removes both.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "welririx-md-" + Guid.NewGuid().ToString("N"));
        private readonly string _source;
        private readonly string _output;

        public MetaDataRepositoryTests()
        {
            _source = Path.Combine(_root, "repo");
            _output = Path.Combine(_root, "out");
            // Only the output folder is created here. Write creates source folders as files land
            // in them.
            Directory.CreateDirectory(_output);

            // Core carries an effective date that the load test reads back as a DateTime.
            Write("SystemLicenses.slmd", "<systemLicenses>" +
                "<systemLicense name='Core' description='Core' effectiveDateTime='2010-03-05 14:07:00' expiredDateTime='' />\r\n" +
                "<systemLicense name='Billing' description='Billing' effectiveDateTime='' expiredDateTime='' />\r\n</systemLicenses>");
            Write("DomainColumns/Amount.dcmd", "<domainColumn name='Amount' databaseName='AMOUNT' type='Currency' isNullable='true' isReleased='true' " + ColumnAttributes + " />");
            // Retired is unreleased, with isReleased written in upper case, and Merge leaves it
            // out: Amount is the only domain column in MetaData.xml.
            Write("DomainColumns/Retired.dcmd", "<domainColumn name='Retired' databaseName='RETIRED' type='Short' isNullable='true' isReleased='FALSE' " + ColumnAttributes + " />");
            Write("Enumerations/Status.enmd", "<enumeration name='Status' description='Order status' displayName='Status'>\r\n" +
                "<enumerationValue name='Open' description='Open' value='O' />\r\n</enumeration>");
            Write("ProductFamilies/Sales/Sales.pfmd", "<productFamily name='Sales' owner='Welririx' isWelririx='true' isAgencyEnhancable='false'>\r\n" +
                "<requiredSystemLicense name='Billing' />\r\n</productFamily>");
            // Orders holds a released column, an unreleased Draft column, a domain column
            // reference, a primary key and an index. The key and the index both refer to Id by its
            // full name, Sales.Orders.Id.
            Write("ProductFamilies/Sales/Orders.tblmd", "<table name='Orders' databaseName='order_head' hasNullRecord='true' type='Table' isReleased='true'>\r\n" +
                "<column name='Id' databaseName='id' type='Integer' isNullable='false' isReleased='true' " + ColumnAttributes + " />\r\n" +
                "<column name='Draft' databaseName='draft' type='Varchar' isNullable='true' isReleased='false' " + ColumnAttributes + " />\r\n" +
                "<domainColumnReference name='Amount' isNullable='true' locale='' isReleased='true' isRequired='false' useSearchOrder='0' showSearchOrder='0' />\r\n" +
                "<primaryKeyConstraint commonId='PK_Orders' databaseName='PK_ORDERS' description='' identitySeed='1000' identityStep='1'>\r\n" +
                "<localColumnReference name='Sales.Orders.Id' order='1' locale='' />\r\n</primaryKeyConstraint>\r\n" +
                "<index name='IX_Orders_Id' commonId='IX_ID' databaseName='IX_ORDERS_ID' description='' isUnique='false'>\r\n" +
                "<localColumnReference name='Sales.Orders.Id' order='1' locale='' />\r\n</index>\r\n</table>");
            // Quotes is unreleased, so it loads into the model but is not merged.
            Write("ProductFamilies/Sales/Quotes.tblmd", "<table name='Quotes' databaseName='quote' hasNullRecord='true' type='Table' isReleased='false'>\r\n" +
                "<column name='Id' databaseName='id' type='Integer' isNullable='false' isReleased='true' " + ColumnAttributes + " />\r\n</table>");
            // The default data is keyed on Id and Code. On merge the record's name "stale" is
            // rebuilt from its key values, ID 7 and CODE A, and comes out as 7XA.
            Write("ProductFamilies/Sales/Orders.tddmd", "<defaultData name='Sales.Orders' productFamily='Sales' table='Orders'><schema>" +
                "<column name='Id' type='Integer' isPrimaryKeyColumn='true' /><column name='Code' type='Varchar' isPrimaryKeyColumn='true' />" +
                "<column name='Note' type='Varchar' isPrimaryKeyColumn='false' /></schema>" +
                "<data><record name='stale' ID='7' CODE='A' NOTE='x' /></data></defaultData>");
            // Written out of name order: files run by their order attribute, one without it last.
            Write("ProductFamilies/Sales/A.sqlmd", "<statements order='10'><requiredSystemLicense name='Core' /><statement>select 10</statement></statements>");
            // Order 5 sorts before A's order 10.
            Write("ProductFamilies/Sales/B.sqlmd", "<statements order='5'><statement>select 5</statement></statements>");
            // The non-numeric order x is placed last, written out as int.MaxValue.
            Write("ProductFamilies/Sales/C.sqlmd", "<statements order='x'><statement>select 0</statement></statements>");
            // A nested family whose only table is unreleased is left out of MetaData.xml.
            Write("ProductFamilies/Sales/Returns/Returns.pfmd", "<productFamily name='Sales.Returns' owner='Welririx' isWelririx='true' isAgencyEnhancable='false' />");
            // Refunds is unreleased, so Sales.Returns has no table to merge. Its Undo script, with
            // order 1, still comes first in SqlStatements.xml.
            Write("ProductFamilies/Sales/Returns/Refunds.tblmd", "<table name='Refunds' databaseName='refund' hasNullRecord='true' type='Table' isReleased='false' />");
            Write("ProductFamilies/Sales/Returns/Undo.sqlmd", "<statements order='1'><statement>select 1</statement></statements>");
        }

        public void Dispose()
        {
            Directory.Delete(_root, true);
        }

        private void Write(string relativePath, string xml)
        {
            // Paths are given with '/' and converted to the platform separator.
            string path = Path.Combine(_source, relativePath.Replace('/', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, xml);
        }

        [Fact]
        public void RepositoryIsLoadedEditedSavedAndMerged()
        {
            // Exists is true here because SystemLicenses.slmd lies in the top folder.
            var repository = new MetaDataRepository(_source);
            Assert.True(repository.Exists);
            Assert.Equal(2, repository.SystemLicenses.Count);
            Assert.Equal(new DateTime(2010, 3, 5, 14, 7, 0), repository.SystemLicenses["Core"].Effective);
            Assert.Equal(2, repository.DomainColumns.Count);
            Assert.Equal("O", repository.Enumerations["Status"].Values["Open"].Value);

            ProductFamily sales = repository.ProductFamilies["Sales"];
            Assert.Equal("Billing", Assert.Single(sales.RequiredSystemLicenses).Name);
            // The nested Returns folder becomes a child family whose FullName includes the
            // parent's name.
            Assert.Equal("Sales.Returns", Assert.Single(sales.ProductFamilies.Cast<ProductFamily>()).FullName);
            Assert.Equal(new[] { "Orders", "Quotes" }, sales.Tables.Select(t => t.Name));

            Table orders = sales.Tables["Orders"];
            Assert.Equal(3, orders.Columns.Count);
            // References are resolved to objects on load. The key's first column reference points
            // at the very Column instance held in the table's column list.
            Assert.Same(orders.Columns["Id"], orders.PrimaryKeyConstraint[0].LocalColumnReferences.First.Column);

            // Edit: rename the table's database name, release the draft column, add a table check constraint
            // and rename the unreleased domain column, then save.
            orders.DatabaseName = "order_line";
            ((Column)orders.Columns["Draft"]).IsReleased = true;
            // Create adds the constraint to the table and returns it, so its statement can be set
            // right away.
            orders.TableCheckConstraints.Create("CK_Orders").Statement = "ID > 0";
            orders.Indicies["IX_Orders_Id"].Description = "By id";
            repository.DomainColumns["Retired"].DatabaseName = "RETIRED_ON";
            // Save writes the edits back into the per-object files. The index, which only got a
            // new description, keeps its commonId.
            repository.Save();
            string ordersFile = Path.Combine(_source, "ProductFamilies", "Sales", "Orders.tblmd");
            XDocument ordersXml = XDocument.Load(ordersFile);
            Assert.Equal("IX_ID", (string)ordersXml.Root.Element("index").Attribute("commonId"));

            // A fresh repository over the same folder shows that the edits reached the files, not
            // only the objects in memory.
            Table reloaded = new MetaDataRepository(_source).ProductFamilies["Sales"].Tables["Orders"];
            Assert.Equal("order_line", reloaded.DatabaseName);
            Assert.True(((Column)reloaded.Columns["Draft"]).IsReleased);
            Assert.Equal("ID > 0", ((TableCheckConstraint)Assert.Single(reloaded.TableCheckConstraints)).Statement);

            // A column written without isReleased, as in a first release, counts as released.
            ordersXml.Root.Elements("column").First().Attribute("isReleased").Remove();
            // The Id column now lacks isReleased, and the merge below still writes it.
            ordersXml.Save(ordersFile);
            MetaDataRepository.Merge(_source, _output);

            // The merged content sits in a welririxMetadata element under the document root.
            XElement metadata = XDocument.Load(Path.Combine(_output, "MetaData.xml")).Root.Element("welririxMetadata");
            Assert.Equal(new[] { "Core", "Billing" }, metadata.Elements("systemLicense").Select(e => (string)e.Attribute("name")));
            XElement domainColumn = Assert.Single(metadata.Elements("domainColumn"));
            Assert.Equal("Amount", (string)domainColumn.Attribute("name"));
            // Release flags are not written into the merged output.
            Assert.Null(domainColumn.Attribute("isReleased"));
            Assert.Equal("Status", (string)Assert.Single(metadata.Elements("enumeration")).Attribute("name"));

            XElement family = Assert.Single(metadata.Elements("productFamily"));
            Assert.Equal("Sales", (string)family.Attribute("name"));
            Assert.Equal("Billing", (string)Assert.Single(family.Elements("requiredSystemLicense")).Attribute("name"));
            XElement table = Assert.Single(family.Elements("table"));
            // Database names are upper-cased on merge: order_line becomes ORDER_LINE, and id and
            // draft become ID and DRAFT.
            Assert.Equal("ORDER_LINE", (string)table.Attribute("databaseName"));
            // Merge adds a deployment status of Deploy and an isLicensed flag to the table.
            Assert.Equal("Deploy", (string)table.Attribute("deploymentStatus"));
            Assert.Equal("true", (string)table.Attribute("isLicensed"));
            Assert.Null(table.Attribute("isReleased"));
            Assert.Equal(new[] { "ID", "DRAFT" }, table.Elements("column").Select(e => (string)e.Attribute("databaseName")));
            Assert.True(table.Elements("column").All(e => e.Attribute("isReleased") == null));
            Assert.Single(table.Elements("domainColumnReference"));

            XElement record = XDocument.Load(Path.Combine(_output, "DefaultImportData.xml")).Root
                .Element("defaultData").Element("data").Element("record");
            Assert.Equal("7XA", (string)record.Attribute("name"));

            var sqlFiles = XDocument.Load(Path.Combine(_output, "SqlStatements.xml")).Root.Elements("sqlStatementFile").ToList();
            // Scripts sort by their order attribute across families: Undo (1), B (5), A (10), then
            // C, whose order x became int.MaxValue. Each source name joins the family path and the
            // file name.
            Assert.Equal(new[] { "Sales.Returns.Undo.sqlmd", "Sales.B.sqlmd", "Sales.A.sqlmd", "Sales.C.sqlmd" },
                sqlFiles.Select(e => (string)e.Attribute("source")));
            Assert.Equal(int.MaxValue.ToString(), (string)sqlFiles[3].Attribute("order"));
            // The family's license goes to each of its scripts; "Core" is never written.
            Assert.Equal(new[] { "Billing" }, sqlFiles[2].Elements("requiredSystemLicense").Select(e => (string)e.Attribute("name")));
            Assert.Equal("select 10", (string)sqlFiles[2].Element("statement"));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void MergeIntoOrFromAMissingFolderThrowsAndKeepsEarlierOutput(bool sourceMissing)
        {
            string earlier = Path.Combine(_output, "MetaData.xml");
            File.WriteAllText(earlier, "earlier");
            string missing = Path.Combine(_root, "missing");

            // The missing folder is the source in one case and the output in the other. Either way
            // the exception message is that folder's path, and the earlier MetaData.xml is left
            // unchanged.
            var error = Assert.Throws<DirectoryNotFoundException>(() =>
                MetaDataRepository.Merge(sourceMissing ? missing : _source, sourceMissing ? _output : missing));

            Assert.Equal(missing, error.Message);
            Assert.Equal("earlier", File.ReadAllText(earlier));
        }

        [Fact]
        public void MergeRefusesDefaultDataWithoutPrimaryKeyColumns()
        {
            // Replaces the default data with a schema whose only column is not a key. Merge then
            // throws ArgumentNullException with the file name in its message.
            Write("ProductFamilies/Sales/Orders.tddmd", "<defaultData name='Sales.Orders'><schema><column name='Note' isPrimaryKeyColumn='false' /></schema>" +
                "<data><record NOTE='x' /></data></defaultData>");

            var error = Assert.Throws<ArgumentNullException>(() => MetaDataRepository.Merge(_source, _output));
            Assert.Contains("Orders.tddmd", error.Message);
        }

        [Fact]
        public void RepositoryExistsOnlyWithALicenseFileInItsTopFolder()
        {
            // Moving the licence file into a subfolder is enough to make Exists false, as is
            // pointing at a folder that does not exist.
            File.Move(Path.Combine(_source, "SystemLicenses.slmd"), Path.Combine(_source, "Enumerations", "SystemLicenses.slmd"));

            Assert.False(new MetaDataRepository(_source).Exists);
            Assert.False(new MetaDataRepository(Path.Combine(_root, "missing")).Exists);
        }

        [Fact]
        public void RenameViaNameRewritesTheFiles()
        {
            var repository = new MetaDataRepository(_source);
            string folder = Path.Combine(_source, "ProductFamilies", "Sales");

            // A table owns its file: the file is moved and its key column references follow.
            ProductFamily sales = repository.ProductFamilies["Sales"];
            // Setting Name renames at once, without Save. The file moves to Invoices.tblmd, the
            // key references are rewritten to Sales.Invoices.Id, and the table collection is
            // re-keyed.
            sales.Tables["Orders"].Name = "Invoices";

            Assert.False(File.Exists(Path.Combine(folder, "Orders.tblmd")));
            XElement table = XDocument.Load(Path.Combine(folder, "Invoices.tblmd")).Root;
            Assert.Equal("Invoices", (string)table.Attribute("name"));
            Assert.Equal("Sales.Invoices.Id", (string)table.Element("primaryKeyConstraint").Element("localColumnReference").Attribute("name"));
            Assert.NotNull(sales.Tables["Invoices"]);
            Assert.Null(sales.Tables["Orders"]);

            // Licenses share one file, which keeps its name while the license is renamed in it.
            repository.SystemLicenses["Billing"].Name = "Invoicing";

            // The reload shows that both renames reached disk, the licence rename inside the
            // still-named SystemLicenses.slmd.
            var reloaded = new MetaDataRepository(_source);
            Assert.Equal(new[] { "Core", "Invoicing" }, reloaded.SystemLicenses.Select(l => l.Name).OrderBy(n => n));
            Assert.NotNull(reloaded.ProductFamilies["Sales"].Tables["Invoices"]);
        }
    }
}
