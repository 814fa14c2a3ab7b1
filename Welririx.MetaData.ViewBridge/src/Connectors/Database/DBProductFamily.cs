/*
 * Wraps a top-level product family, created with no parent, exposing its name, owner and
 * enhancement flag plus two lists built on first read. Required licenses come from a '|'-separated
 * value matched against the connector's available licenses. Tables are wrapped as DBTable children
 * of this family. Each list is built once and then reused, so the foreign-key lookup that walks
 * Tables gets the same DBTable instances on every read.
 */
using Welririx.MetaData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.Database
{
    public class DBProductFamily : DBEntity, IProductFamily
    {
        private Welririx.MetaData.IProductFamily _productFamily = null;

        public DBProductFamily(DatabaseConnector connector, Welririx.MetaData.IProductFamily productFamily)
            : base(connector, null)
        {
            _productFamily = productFamily;
        }

        public string Name
        {
            get { return _productFamily.Name; }
        }

        public string Owner
        {
            get { return _productFamily.Owner; }
        }

        public bool IsAgencyEnhancable
        { 
            // Compared with true, so only an explicit true marks the family as enhancable.
            get { return _productFamily.IsEnhancementFamily == true; }
        }

        public IEnumerable<ISystemLicense> RequiredSystemLicenses
        {
            get
            {
                if (!IsChildLoaded<IList<ISystemLicense>>())
                {
                    IEnumerable<ISystemLicense> availableLicenses = Connector.AvailableSystemLicenses;
                    // For example, "A|B" splits into "A" and "B", and only available licenses
                    // whose Name equals one of these are kept. Unknown codes drop out silently, a
                    // code repeated in the value returns its license twice, and the result follows
                    // the order of AvailableSystemLicenses.
                    string[] requiredLicenses = _productFamily.SystemLicenseValue.Split('|');
                    ISystemLicense[] result = availableLicenses.Join(requiredLicenses, available => available.Name, required => required, 
                        (available, required) => available).ToArray();
                    LoadChild<IList<ISystemLicense>>(new List<ISystemLicense>(result));
                }
                return GetLoadedChild<IList<ISystemLicense>>();
            }
        }

        public IEnumerable<ITable> Tables
        {
            get
            {
                if (!IsChildLoaded<IList<ITable>>())
                {
                    IEnumerable<Welririx.MetaData.ITable> tables = _productFamily.Tables.Cast<Welririx.MetaData.ITable>();
                    // Each source table gets a new DBTable with this family as its parent;
                    // wrapping happens only on the first read.
                    IList<ITable> result = new List<ITable>(tables.Select(table => new DBTable(Connector, this, table)).ToArray());
                    LoadChild<IList<ITable>>(result);
                }
                return GetLoadedChild<IList<ITable>>();
            }
        }
    }
}
