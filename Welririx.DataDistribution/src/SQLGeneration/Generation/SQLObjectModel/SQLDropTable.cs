/*
 * Top-level object naming a table to drop. Its Owner is a separate field that hides
 * SQLRootBase.Owner, so code reading the base property sees it unset; ToString uses this one and
 * prints, for example, Drop Table dbo.Orders.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    #region Using Directives
    #endregion

    public class SQLDropTable : SQLRootBase
    {
        private string _name = "";
        private string _owner = "";

        public SQLDropTable(string name, string owner)
        {
            _name = name;
            _owner = owner;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }

        public override string ToString()
        {
            return string.Format("Drop Table {0}.{1}", Owner, Name);
        }
    }
}
