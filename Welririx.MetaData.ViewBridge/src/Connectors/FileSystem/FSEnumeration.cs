/*
 * Wraps a repository Enumeration as IEnumeration, passing its names and description through and
 * building its values on demand. Each repository EnumerationValue becomes an FSEnumerationValue
 * whose parent is this enumeration. The list is cached after the first read.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Welririx.MetaData.Repository;

namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    public class FSEnumeration : FSEntity, IEnumeration
    {
        private Enumeration _enumeration;

        #region Constructors and Destructors

        /// <summary>
        /// The connector creates enumerations with a null parent, since they belong to the
        /// connector itself.
        /// </summary>
        public FSEnumeration(FileSystemConnector connector, IMetadata parent, Enumeration enumeration) : base(connector, parent)
        {
            _enumeration = enumeration;
        }

        #endregion

        #region IEnumeration members

        public String Name
        {
            get { return _enumeration.Name; }
        }

        public String DisplayName
        {
            get { return _enumeration.DisplayName; }
        }

        public String Description
        {
            get { return _enumeration.Description; }
        }

        public IEnumerable<IEnumerationValue> Values
        {
            get
            {
                if (!IsChildLoaded<IList<IEnumerationValue>>())
                {
                    // Load all child Values
                    EnumerationValueCollection platypusValues = _enumeration.Values;
                    // Keeps repository order; the as cast yields null for any element that is not
                    // an EnumerationValue.
                    List<IEnumerationValue> values = new List<IEnumerationValue>(platypusValues.Select(value => new FSEnumerationValue(this.Connector, this, value as EnumerationValue)).ToArray());

                    LoadChild<IList<IEnumerationValue>>(values);
                }

                return GetLoadedChild<IList<IEnumerationValue>>();
            }
        }

        #endregion
    }
}
