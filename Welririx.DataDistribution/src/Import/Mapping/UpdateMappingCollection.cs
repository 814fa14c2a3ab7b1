/*
 * A list of UpdateMapping entries that also carries one mapping query string, with an extra
 * indexer that finds an entry by its path.
 */
using System;
using System.Collections.Generic;

namespace Welririx.DataDistribution.Import.Mapping
{
    internal class UpdateMappingCollection : List<UpdateMapping>
    {
        private string _mappingQuery = "";
        internal string MappingQuery
        {
            get { return _mappingQuery; }
            set { _mappingQuery = value; }
        }


        /// <summary>
        /// Scans the list in order and compares both paths lowercased, so "Core.Person" finds an
        /// entry stored as "core.person". The first match wins if paths repeat, and null is
        /// returned when nothing matches or the list is empty.
        /// </summary>
        internal UpdateMapping this[string path]
        {
            get
            {
                UpdateMapping mapping = null;
                
                foreach (UpdateMapping item in this)
                {
                    if (item.Path.ToLower() == path.ToLower())
                    {
                        mapping = item;
                        break;
                    }
                }

                return mapping;
            }
        }
        

        public UpdateMappingCollection() : base()
        {

        }
    }
}
