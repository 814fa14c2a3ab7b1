/*
 * Describes renaming index Name on owner.table to NewName; Owner is inherited from SQLRootBase and
 * set by the constructor.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    public class SQLRenameIndex : SQLRootBase
    {
        public SQLRenameIndex(string owner, string table, string name, string newName)
        {
            Owner = owner;
            Table = table;
            Name = name;
            NewName = newName;
        }

        public string Table { get; set; }

        public string Name { get; set; }

        public string NewName { get; set; }

        public override string ToString()
        {
            // For example "Rename Index IX1 on dbo.T to IX2".
            return string.Format("Rename Index {0} on {1}.{2} to {3}", Name, Owner, Table, NewName);
        }

    }
}
