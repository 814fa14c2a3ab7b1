/*
 * Keeps columns in a sorted dictionary keyed by an integer order, so enumeration follows the keys.
 * Columns given a numeric order use it as their key; others get keys counting up from 100000, so
 * they sort after explicitly ordered columns with keys below that. Lookup and removal by name scan
 * the entries, compare names ignoring case and take the first match in key order.
 */
using System.Collections.Generic;

namespace Welririx.DataDistribution
{
    public class ColumnCollection : SortedDictionary<int, Column>
    {
        /// <summary>
        /// Next automatic key, kept per collection; two plain Add calls give keys 100000 and
        /// 100001.
        /// </summary>
        private int _noKeyAdditionValue = 100000;

        public ColumnCollection() : base() { }

        public ColumnCollection(IEnumerable<Column> columns)
        {
            foreach (var column in columns)
            {
                this.Add(column);
            }
        }

        public new Column this[string name]
        {
            get
            {
                Column foundColumn = null;
                foreach (KeyValuePair<int, Column> item in this)
                {
                    if (item.Value.Name.ToLower() == name.ToLower())
                    {
                        foundColumn = item.Value;
                        break;
                    }
                }
                return foundColumn;
            }
        }

        /// <summary>
        /// Retrieves a column by index
        /// </summary>
        /// <param name="index">The column location index</param>
        /// <returns>A Column instance</returns>
        public Column GetColumnByIndex(int index)
        {
            // Index is a position in key order, not a key: with keys 3 and 100000, index 1 returns
            // the column under 100000; a position past the end returns null.
            Column foundColumn = null;
            int i = 0;
            foreach (KeyValuePair<int, Column> item in this)
            {
                if (index == i)
                {
                    foundColumn = item.Value;
                    break;
                }
                i++;
            }
            return foundColumn;
        }

        public bool Contains(string name)
        {
            bool contains = false;
            foreach (KeyValuePair<int, Column> item in this)
            {
                if (item.Value.Name.ToLower() == name.ToLower())
                {
                    contains = true;
                    break;
                }
            }
            return contains;
        }

        /// <summary>
        /// Clones each source column, so the collections share no Column instances; clones get
        /// automatic keys, keeping their relative order but not the source keys.
        /// </summary>
        public void AddRange(ColumnCollection columns)
        {
            foreach (KeyValuePair<int, Column> column in columns)
            {
                Column oColumn = column.Value;
                this.Add(oColumn.Clone() as Column);
            }
        }
        /// <summary>
        /// An order such as "2" becomes key 2; text that isn't an integer falls back to an
        /// automatic key. A key already present, including one the automatic counter later reaches,
        /// makes SortedDictionary.Add throw.
        /// </summary>
        public void Add(string order, Column column)
        {
            int key = 0;
            if (int.TryParse(order, out key))
                base.Add(key, column);
            else
                Add(column);
        }
        public new void Add(Column column)
        {
            base.Add(_noKeyAdditionValue, column);
            _noKeyAdditionValue++;
        }
        public void Remove(string name)
        {
            Column removedColumn;
            Remove(name, out removedColumn);
        }
        /// <summary>
        /// The key is remembered and removed after the loop, since removing while enumerating would
        /// invalidate the enumerator. No match leaves the collection unchanged and removedColumn
        /// null.
        /// </summary>
        public void Remove(string name, out Column removedColumn)
        {
            int foundKey = 0;
            removedColumn = null;
            foreach (KeyValuePair<int, Column> item in this)
            {
                if (item.Value.Name.ToLower() == name.ToLower())
                {
                    foundKey = item.Key;
                    removedColumn = item.Value;
                    break;
                }
            }
            if (removedColumn != null)
                base.Remove(foundKey);
        }

        /// <summary>
        /// The replacement is added under a new automatic key, so it sorts after every explicitly
        /// ordered column even if the old one had a low key.
        /// </summary>
        public void Update(string name, Column newColumn)
        {
            Column oldColumn;
            Remove(name, out oldColumn);
            newColumn.OriginalColumn = oldColumn;
            Add(newColumn);
        }
    }
}
