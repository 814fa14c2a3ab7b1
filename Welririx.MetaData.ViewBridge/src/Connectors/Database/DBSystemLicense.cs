/*
 * Wraps a system license from the metadata source as an ISystemLicense, passing it to
 * Connector.Load when constructed and exposing its code, description, and effective and expiry
 * dates.
 */
using Welririx.MetaData;
using System;

namespace Welririx.MetaData.ViewBridge.Connectors.Database
{
    public class DBSystemLicense : DBEntity, ISystemLicense
    {
        private Welririx.MetaData.ISystemLicense _systemLicense = null;

        public DBSystemLicense(DatabaseConnector connector, IMetadata parent, Welririx.MetaData.ISystemLicense systemLicense)
            : base(connector, parent)
        {
            _systemLicense = systemLicense;
            Connector.Load(_systemLicense);
        }

        /// <summary>
        /// Name returns the license Code; product families match required codes against the Name of
        /// available licenses.
        /// </summary>
        public string Name
        {
            get { return _systemLicense.Code; }
        }

        public string Description
        {
            get { return _systemLicense.Description; }
        }

        public DateTime Effective
        {
            get { return _systemLicense.EffectiveDate; }
        }

        public DateTime Expired
        {
            get { return _systemLicense.ExpireDate; }
        }

    }
}
