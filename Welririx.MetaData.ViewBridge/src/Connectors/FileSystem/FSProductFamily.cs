/*
 * Exposes one repository product family through IProductFamily. Its licence and table lists are
 * built on first read and kept by the base entity, so repeated reads return the same wrapper
 * objects. Each table is wrapped as an FSTable with this family as its parent.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Design;
using System.Diagnostics;

namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    [DebuggerDisplay("{Name}")]
    public class FSProductFamily : FSEntity, IProductFamily
    {
        private Welririx.MetaData.Repository.ProductFamily _productFamily = null;

        public FSProductFamily(FileSystemConnector fileSystemConnector, IMetadata parent, Welririx.MetaData.Repository.ProductFamily productFamily) : base(fileSystemConnector, parent)
        {
            this._productFamily = productFamily;
        }
        /// <summary>
        /// Returns the repository FullName, not a short name. FSTable.ReferencedForeignKeys depends
        /// on this when it finds a family by comparing against the repository's FullName.
        /// </summary>
        public string Name { get { return _productFamily.FullName; } }
        public string Owner { get { return _productFamily.Owner; } }
        /// <summary>
        /// Agency enhancement is allowed exactly when the family is not flagged as an Welririx
        /// family.
        /// </summary>
        public bool IsAgencyEnhancable { get { return !_productFamily.IsWelririx; } }
        public IEnumerable<ISystemLicense> RequiredSystemLicenses
        {
            get
            {
                // Keeps only the connector's available licences whose name matches a licence the
                // family requires, in the connector's order and as the connector's own objects. A
                // required name with no available licence is left out, and a name listed twice on
                // either side yields repeated entries.
                if (!this.IsChildLoaded<IList<ISystemLicense>>())
                {
                    var requiredSystemLicenses = from available in Connector.AvailableSystemLicenses
                                                 join required in _productFamily.RequiredSystemLicenses
                                                   on available.Name equals required.Name
                                                 select available;

                    this.LoadChild<IList<ISystemLicense>>(new List<ISystemLicense>(requiredSystemLicenses.ToArray()));
                }
                return this.GetLoadedChild<IList<ISystemLicense>>();
            }
        }
        public IEnumerable<ITable> Tables
        {
            get
            {
                // Builds one FSTable per repository table, in repository order.
                if (!this.IsChildLoaded<IList<ITable>>())
                {
                    var tables = from table in _productFamily.Tables
                                 select new FSTable(this.Connector, this, table as Welririx.MetaData.Repository.Table);

                    this.LoadChild<IList<ITable>>(new List<ITable>(tables.ToArray()));
                }
                return this.GetLoadedChild<IList<ITable>>();
            }
        }
    }
}
