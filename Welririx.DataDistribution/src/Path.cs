/*
 * Holds an owner and table name pair, and ToString joins them with a dot: owner "dbo" and table
 * "Orders" give "dbo.Orders". The navigator constructor reads the table's name attribute and its
 * parent element's name attribute, keeping the case as found.
 */
using System.Xml.XPath;

namespace Welririx.DataDistribution
{
    class Path
    {
        public string Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }

        public string Table
        {
            get { return _table; }
            set { _table = value; }
        }

        private string _owner = "";
        private string _table = "";

        public Path(string owner, string table)
        {
            _owner = owner;
            _table = table;
        }

        public Path(XPathNavigator table)
        {
            _owner = table.SelectSingleNode("..").GetAttribute("name", "");
            _table = table.GetAttribute("name", "");
        }

        public override string ToString()
        {
            return Owner + "." + Table;
        }
    }
}
