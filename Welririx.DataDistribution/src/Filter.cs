/*
 * Holds grouping and table filters and the rules for testing them. A Filter pairs a grouping with
 * an optional table, which is empty when not given. FilterCollection rejects exact repeats on Add
 * and answers exact lookups, case-insensitive lookups and wildcard matches.
 */
using System;
using System.Collections.Generic;
using Welririx.Deployment.Database;

namespace Welririx.DataDistribution
{
    public class Filter
    {
        private string _grouping = "";
        public string Grouping
        {
            get { return _grouping; }
            set { _grouping = value; }
        }

        private string _table = "";
        public string Table
        {
            get { return _table; }
            set { _table = value; }
        }

        public Filter(string grouping, string table)
        {
            _grouping = grouping;
            _table = table;
        }

        public Filter(string grouping)
        {
            _grouping = grouping;
        }
    }

    public class FilterCollection : List<Filter>
    {
        /// <summary>
        /// The comparison is exact and case-sensitive; Add relies on it, so "Sales" and "SALES" can
        /// both be added.
        /// </summary>
        public new bool Contains(Filter item)
        {
            bool value = false;

            foreach (Filter filter in this)
            {
                if (filter.Grouping == item.Grouping && filter.Table == item.Table)
                {
                    value = true;
                    break;
                }
            }
            return value;
        }

        /// <summary>
        /// Finds only filters whose table is empty, such as those made with the one-argument
        /// constructor.
        /// </summary>
        public bool Contains(string grouping)
        {
            return Contains(grouping, "");
        }

        public bool Contains(string grouping, string tableName)
        {
            bool value = false;

            foreach (Filter filter in this)
            {
                if (filter.Grouping.ToUpper() == grouping.ToUpper() && filter.Table.ToUpper() == tableName.ToUpper())
                {
                    value = true;
                    break;
                }
            }
            return value;
        }

        /// <summary>
        /// Returns true when any filter matches; an empty Grouping or Table acts as a wildcard, and
        /// an empty collection also gives true. Filter ("Sales", "") matches item ("Sales",
        /// "ORDERS"), while ("Sales", "CUSTOMERS") does not match ("Sales", "ORDERS"). If none
        /// match, the result of the last filter, false, is returned.
        /// </summary>
        public bool Match(Filter item)
        {
            bool value = true;

            foreach (Filter filter in this)
            {
                value = true;

                if (filter.Grouping != "")
                {
                    value = filter.Grouping == item.Grouping;
                }

                if (filter.Table != "")
                {
                    if (value)
                    {
                        value = filter.Table == item.Table;
                    }
                }

                if (value)
                {
                    break;
                }
            }
            return value;
        }

        new public void Add(Filter item)
        {
            if (Contains(item))
            {
                throw new ArgumentException("Filter already exists.  Grouping: '" + item.Grouping + "', table: '" + item.Table + "'.");
            }
            else
            {
                base.Add(item);
            }
        }
    }
}
