/*
 * Loads a delta document and an original metadata document, either from files or from navigators
 * the caller passes in. Import then runs the tables, domain columns and columns path imports over
 * the delta, in that order, each against the same DataProvider.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using Welririx.DataDistribution.Import.Mapping;
using Welririx.Deployment;


namespace Welririx.DataDistribution.Import.MetadataPaths
{
    /// <summary>
    /// Import a Metadata delta file into the current Metadata installation
    /// </summary>
    public class WelririxMetadataPaths : ImportBase
    {
        private XPathNavigator _deltaNavigator;
        private XPathNavigator _originalNavigator;


        /// <summary><see cref="ImportBase" /></summary>
        public WelririxMetadataPaths(DataProvider dataProvider, string deltaFile, string originalFile)
            : base(dataProvider)
        {
            // Both files are read completely before Initialize stores the navigators.
            Initialize(LoadNavigator(deltaFile), LoadNavigator(originalFile));
        }


        /// <summary><see cref="ImportBase" /></summary>
        public WelririxMetadataPaths(DataProvider dataProvider, XPathNavigator deltaNavigator, XPathNavigator originalNavigator)
            : base(dataProvider)
        {
            Initialize(deltaNavigator, originalNavigator);
        }


        /// <summary>
        /// DTDs are parsed, but with a null XmlResolver no external resources are fetched.
        /// XPathDocument reads the whole document into memory, so the navigator stays usable after
        /// the using block disposes the reader.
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
            _deltaNavigator    = deltaNavigator;
            _originalNavigator = originalNavigator;
        }


        /// <summary>
        /// Imports Welririx Metadata paths from the delta.
        /// </summary>
        public void Import()
        {
            DateTime startTime = DateTime.Now;

            // All three importers share the delta navigator. Each selects its own elements through
            // its ItemsXQuery.
            Tables      tables      = new Tables(DataProvider, _deltaNavigator);
            DomainColumns domainColumns = new DomainColumns(DataProvider, _deltaNavigator);
            Columns     columns     = new Columns(DataProvider, _deltaNavigator);
            
            //** Import the new data.
            tables.Import();
            // Runs after tables.Import. Each Import call completes before the next one begins.
            domainColumns.Import();
            columns.Import();
            
            TimeSpan elapsed = DateTime.Now.Subtract(startTime);
        }
    }
}
