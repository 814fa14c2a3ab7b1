/*
 * Exposes a repository system licence as ISystemLicense, reading each property from the wrapped
 * object on every call, so nothing is cached and repository edits show through.
 */
using System;
using System.Diagnostics;

namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    [DebuggerDisplay("{Name}")]
    public class FSSystemLicense : FSEntity, ISystemLicense
    {
        private Welririx.MetaData.Repository.SystemLicense _license = null;
        public FSSystemLicense(FileSystemConnector connector, IMetadata parent, Welririx.MetaData.Repository.SystemLicense systemLicense) : base(connector, parent)
        {
            this._license = systemLicense;
        }
        public string Name { get { return _license.Name; } }
        public string Description { get { return _license.Description; } }
        /// <summary>
        /// Both dates are returned as stored, with no check that Effective precedes Expired.
        /// </summary>
        public DateTime Effective { get { return _license.Effective; } }
        public DateTime Expired { get { return _license.Expired; } }
    }
}
