/*
 * Describes a check for whether table owner.Name exists.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    public class SQLTableExist : SQLRootBase
    {
        private string _name = "";
        private string _owner = "";

        /// <summary>
        /// Arguments come name first, then owner, the reverse of the owner.name order ToString
        /// prints.
        /// </summary>
        public SQLTableExist(string name, string owner)
        {
            _name = name;
            _owner = owner;
        }

        public override string ToString()
        {
            return string.Format("Checking if table exists {0}.{1}", Owner, Name);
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
    }
}
