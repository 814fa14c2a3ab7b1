/*
 * Keeps tablespace mappings keyed by product family and mapping type, and finds them with a family
 * match that ignores case and treats underscores and dots alike. Lookups that find nothing fall
 * back to a mapping onto USERS instead of null.
 */
using System;
using System.Collections.Generic;
using Welririx.DataDistribution.Database;

namespace Welririx.DataDistribution
{
    public class TablespaceMappingCollection : List<TablespaceMapping>
    {
        /// <summary>
        /// Neither Add overload checks for an existing key, so a duplicate is appended and the
        /// earlier entry keeps winning every lookup.
        /// </summary>
        public TablespaceMapping Add(String productFamily, TablespaceMappingTypes type, String assignedTablespace)
        {
            TablespaceMapping tablespaceMapping = new TablespaceMapping(productFamily, type, assignedTablespace);
            this.Add(tablespaceMapping);
            return tablespaceMapping;
        }

        public TablespaceMapping Add(String productFamily, String type, String assignedTablespace)
        {
            TablespaceMapping tablespaceMapping = new TablespaceMapping(productFamily, type, assignedTablespace);
            this.Add(tablespaceMapping);
            return tablespaceMapping;
        }

        /// <summary>
        /// Never returns null: a missing key yields a new, unstored USERS mapping, so call Contains
        /// to tell a real entry from the fallback.
        /// </summary>
        public TablespaceMapping this[String productFamily, TablespaceMappingTypes type]
        {
            get
            {
                return this.GetTablespaceMapping(productFamily, type);
            }
        }

        public bool Contains(String productFamily, TablespaceMappingTypes type)
        {
            return (this.FindTablespaceMapping(productFamily, type) != null);
        }

        /// <summary>
        /// Matches on family and type only, so an item with another tablespace still counts as
        /// contained.
        /// </summary>
        public bool Contains(TablespaceMapping item)
        {
            return (this.FindTablespaceMapping(item.ProductFamily, item.Type) != null);
        }

        private TablespaceMapping GetTablespaceMapping(String productFamily, TablespaceMappingTypes type)
        {
            TablespaceMapping item = this.FindTablespaceMapping(productFamily, type);
            if (item == null)
                item = new TablespaceMapping(productFamily, type, "USERS");
            return item;
        }

        private TablespaceMapping FindTablespaceMapping(String productFamily, TablespaceMappingTypes type)
        {
            TablespaceMapping item = null;
            foreach (TablespaceMapping tablespaceMapping in this)
            {
                // Example: "Sales_Core" and "sales.core" both become "sales.core" and match.
                if (tablespaceMapping.ProductFamily.ToLower().Replace("_", ".") == productFamily.ToLower().Replace("_", ".") && tablespaceMapping.Type == type)
                {
                    item = tablespaceMapping;
                    break;
                }
            }
            return item;
        }
    }
}
