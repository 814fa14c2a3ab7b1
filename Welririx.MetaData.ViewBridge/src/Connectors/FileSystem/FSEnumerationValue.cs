/*
 * Read-only wrapper that exposes a repository EnumerationValue's name, value and description
 * through IEnumerationValue; FSEnumeration creates one for each entry.
 */
using Welririx.MetaData.Repository;
using System;

namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    public class FSEnumerationValue : FSEntity, IEnumerationValue
    {
        /// <summary>
        /// Set once by the constructor; every getter reads it directly, so nothing here is cached.
        /// </summary>
        private EnumerationValue _value;

        public FSEnumerationValue(FileSystemConnector connector, IMetadata parent, EnumerationValue value) : base(connector, parent)
        {
            _value = value;
        }

        #region IEnumerationValue members

        public String Name
        {
            get { return _value.Name; }
        }

        public String Value
        {
            get { return _value.Value; }
        }

        public String Description
        {
            get { return _value.Description; }
        }

        #endregion
    }
}
