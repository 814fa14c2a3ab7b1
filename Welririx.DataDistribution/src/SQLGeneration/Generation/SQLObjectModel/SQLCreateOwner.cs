/*
 * Top-level object naming an owner to create; it keeps the name in its own Name property and
 * leaves the inherited Owner unset.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    #region Using Directives
    #endregion

    public class SQLCreateOwner : SQLRootBase
    {
        private string _name = "";

        public SQLCreateOwner(string name)
        {
            _name = name;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public override string ToString()
        {
            return string.Format("Create Owner {0}", Name);
        }
    }
}
