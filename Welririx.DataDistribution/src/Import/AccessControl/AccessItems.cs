/*
 * Produces the ACCESSITEMS delete and update statements for a delta by searching the whole
 * accessGroup tree for items marked delete or change. New items are not handled here: Add is
 * empty, and the inserts come from AccessGroups.AddChildren.
 */
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using Welririx.Deployment;
using System.Xml;

namespace Welririx.DataDistribution.Import.AccessControl
{
    public class AccessItems : AccessControlBase
    {
        public AccessItems(DataProvider dataProvider, string deltaFile)
            : base(dataProvider, deltaFile)
        {

        }

        protected override void Delete()
        {
            // One delete object is reused with its ACCESSID filled again for each item; rows are
            // removed outright, unlike groups, which are expired.
            SQLDelete delete = new SQLDelete("CORE_ACCESSCONTROL", "ACCESSITEMS", new Column("ACCESSID", Column.Types.Integer));

            // The // search finds items at any depth.
            foreach (XmlElement element in Delta.SelectNodes("//accessItem[@Δ='delete']"))
            {
                delete.IdColumns["ACCESSID"].Value = element.GetAttribute("id");
                this.Statements.AddRange(this.ScriptGenerator.GetStatements(delete));
            }
        }

        /// <summary>
        /// Each changed item rewrites all six columns from its attributes.
        /// </summary>
        protected override void Change()
        {
            XmlElement parent = null;
            SQLUpdate change = new SQLUpdate("CORE_ACCESSCONTROL", "ACCESSITEMS", new Column("ACCESSID", Column.Types.Integer));
            change.ModifiedBy = "IMPORTED";
            change.LocalColumns.Add(new Column("ACCESSGROUPKEY", Column.Types.Integer));
            change.LocalColumns.Add(new Column("ACCESSNAME", Column.Types.Varchar));
            change.LocalColumns.Add(new Column("GROUPPERMISSION", Column.Types.Varchar));
            change.LocalColumns.Add(new Column("LOVERSION", Column.Types.Varchar));
            change.LocalColumns.Add(new Column("HIVERSION", Column.Types.Varchar));
            change.LocalColumns.Add(new Column("SOURCEID", Column.Types.Integer));

            foreach (XmlElement element in Delta.SelectNodes("//accessItem[@Δ='change']"))
            {
                // ACCESSGROUPKEY is the id of the group element that contains the item, so placing
                // an item under another group in the delta moves its row to that group.
                parent = (XmlElement)element.SelectSingleNode("..");
                change.IdColumns["ACCESSID"].Value = element.GetAttribute("id");
                change.LocalColumns["ACCESSGROUPKEY"].Value = parent.GetAttribute("id");
                change.LocalColumns["ACCESSNAME"].Value = element.GetAttribute("name");
                change.LocalColumns["GROUPPERMISSION"].Value = this.ConvertBooleanValueToWelririxBoolean(element.GetAttribute("groupPermission"));
                change.LocalColumns["LOVERSION"].Value = element.GetAttribute("loVersion");
                change.LocalColumns["HIVERSION"].Value = element.GetAttribute("hiVersion");
                // A sourceId of "0" becomes the text "null" here, whereas AccessGroups maps it to
                // "1".
                change.LocalColumns["SOURCEID"].Value = element.GetAttribute("sourceId") == "0" ? "null" : element.GetAttribute("sourceId");

                this.Statements.AddRange(this.ScriptGenerator.GetStatements(change));
            }
        }

        protected override void Add()
        {
        }
    }
}
