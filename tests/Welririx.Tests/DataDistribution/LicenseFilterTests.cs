/*
 * Writes a small metadata document and an agency licence file to a temporary folder, then chains
 * four converters, each reading the file the one before it wrote: licence flagging against the
 * held licences, removal of what was flagged, cleanup, and column localisation for the GB locale.
 * The final document is loaded and checked with XPath counts for which tables, families and column
 * variants survive.
 */
using System;
using System.IO;
using System.Xml;
using Welririx.DataDistribution.Normalization;
using Welririx.DataDistribution.Normalization.Licensing;
using Welririx.Deployment;
using Xunit;

namespace Welririx.Tests.DataDistribution
{
    // The licence and locale passes DeploymentManager runs over the shipped metadata, in its order.
    public class LicenseFilterTests
    {
        /// <summary>
        /// CORE mixes four tables: one that needs no licence, a SALES table whose foreign key
        /// points into the CRM-licensed CUSTOMER, and an HR table. The HR family requires its
        /// licence on the family itself. ORDERS has NOTE twice, once with a blank locale and once
        /// for GB.
        /// </summary>
        private const string MetaData = @"<welririxMetadata>
  <productFamily name='CORE'>
    <table name='ALWAYS'><column name='ID' /></table>
    <table name='ORDERS'>
      <requiredSystemLicense name='SALES' />
      <column name='ID' />
      <column name='NOTE' locale='' />
      <column name='NOTE' locale='GB' />
      <foreignKeyConstraint name='FK_ORDERS_CUSTOMER'><foreignColumnReference name='CORE.CUSTOMER.ID' order='1' /></foreignKeyConstraint>
    </table>
    <table name='CUSTOMER'><requiredSystemLicense name='CRM' /><column name='ID' /></table>
    <table name='PAYROLL'><requiredSystemLicense name='HR' /><column name='ID' /></table>
  </productFamily>
  <productFamily name='HR'>
    <requiredSystemLicense name='HR' />
    <table name='STAFF'><column name='ID' /></table>
  </productFamily>
</welririxMetadata>";

        /// <summary>
        /// The agency holds a single licence, SALES.SERVER, and its locale is GB.
        /// </summary>
        private const string Agency = @"<welririxMetadata><agency name='A' locale='GB' isoLocale='en-GB'>
  <license name='SALES.SERVER' type='Server' licenseKey='' />
</agency></welririxMetadata>";

        [Fact]
        public void MetadataKeepsLicensedTablesTheirReferencesAndTheLocalesColumns()
        {
            string folder = Path.Combine(Path.GetTempPath(), "welririx-license-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Func<string, string> file = name => Path.Combine(folder, name);
            File.WriteAllText(file("metadata.xml"), MetaData);
            File.WriteAllText(file("agency.lic"), Agency);

            // SetSystemLicenses reads the agency file before Convert runs over the metadata. The
            // later passes then read setup.xml, filtered.xml and cleanup.xml in turn, so their
            // order is fixed by these file names.
            LicenseExclusionFlagging flagging = new LicenseExclusionFlagging(file("setup.xml"), WelririxLocales.GB);
            flagging.SetSystemLicenses(file("agency.lic"));
            flagging.Convert(file("metadata.xml"));
            new LicenseExclusionRemoval(file("filtered.xml"), WelririxLocales.GB).Convert(file("setup.xml"));
            new LicenseExclusionCleanup(file("cleanup.xml"), WelririxLocales.GB).Convert(file("filtered.xml"));
            new ColumnLocalization(file("final.xml"), WelririxLocales.GB).Convert(file("cleanup.xml"));

            XmlDocument result = new XmlDocument();
            result.Load(file("final.xml"));
            // Counts the matching nodes. With these XPaths, 0 means the element was dropped and 1
            // means it survived exactly once.
            Func<string, int> count = xpath => result.SelectNodes(xpath).Count;

            // Held licence "SALES.SERVER" grants SALES; a table without licences is always kept; a
            // table outside the licence stays when a licensed table's foreign key refers to it.
            Assert.Equal(1, count("/welririxMetadata/productFamily[@name='CORE']/table[@name='ALWAYS']"));
            Assert.Equal(1, count("/welririxMetadata/productFamily[@name='CORE']/table[@name='ORDERS']"));
            Assert.Equal(1, count("/welririxMetadata/productFamily[@name='CORE']/table[@name='CUSTOMER']"));
            // PAYROLL needs HR, which the agency lacks, and no kept table refers to it, so it is
            // dropped.
            Assert.Equal(0, count("//table[@name='PAYROLL']"));
            // A family whose licence is not held loses its tables and then itself.
            Assert.Equal(0, count("//productFamily[@name='HR']"));
            // The final document carries no matchedLicense attribute anywhere.
            Assert.Equal(0, count("//@matchedLicense"));
            // The column variant of the target locale replaces the blank-locale one.
            Assert.Equal(1, count("//table[@name='ORDERS']/column[@name='NOTE']"));
            Assert.Equal(1, count("//table[@name='ORDERS']/column[@name='NOTE'][@locale='GB']"));
        }
    }
}
