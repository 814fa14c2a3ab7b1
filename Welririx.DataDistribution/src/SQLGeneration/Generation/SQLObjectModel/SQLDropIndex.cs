/*
 * Top-level object naming an index to drop on owner.table; Owner is the inherited SQLRootBase
 * property, and ToString prints, for example, Drop Index IX_Code on dbo.Orders.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    #region Using Directives
    #endregion

    public class SQLDropIndex : SQLRootBase
    {
        private string _name = "";
        private string _table = "";

        public SQLDropIndex(string name, string owner, string table)
        {
            _name = name;
            Owner = owner;
            _table = table;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Table
        {
            get { return _table; }
            set { _table = value; }
        }

        public override string ToString()
        {
            return string.Format("Drop Index {0} on {1}.{2}",
                                 Name,
                                 Owner,
                                 Table);
        }
    }
}
