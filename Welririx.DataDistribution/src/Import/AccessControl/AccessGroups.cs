/*
 * Generates the ACCESSGROUPS and ACCESSITEMS statements for a tree of accessGroup elements whose Δ
 * attribute marks them as add, change or delete. Each phase starts at the Root group and walks the
 * tree recursively: Delete expires deleted groups children first, Add inserts new groups top-down
 * together with the new items under every group, and Change updates changed groups. Each phase
 * builds one SQL object per statement kind and fills it again for every node before the script
 * generator turns it into text. Each column is set again for every node, so values from one node
 * do not carry into the next.
 */
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using Welririx.Deployment;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Welririx.DataDistribution.Import.AccessControl
{
    public class AccessGroups : AccessControlBase
    {
        #region Properties
        SQLUpdate _deleteByExpire;
        SQLInsert _insert;
        SQLUpdate _change;
        SQLInsert _insertItem;
        /// <summary>
        /// Scratch buffer for joining license names; it is cleared before each use.
        /// </summary>
        StringBuilder _text = new StringBuilder();
        #endregion

        public AccessGroups(DataProvider dataProvider, string deltaFile)
            : base(dataProvider, deltaFile)
        {

        }

        protected override void Delete()
        {
            XmlElement currentElement = (XmlElement)this.Delta.SelectSingleNode("//accessGroup[@name='Root']");
            // Rows are expired, not removed: the update sets HIVERSION to Common.DeployVersion for
            // each group marked delete.
            _deleteByExpire = new SQLUpdate("CORE_ACCESSCONTROL", "ACCESSGROUPS", new Column("GROUPKEY", Column.Types.Integer));
            _deleteByExpire.LocalColumns.Add(new Column("HIVERSION", Column.Types.Varchar));
            this.DeleteChildren(currentElement);
        }
        private void DeleteChildren(XmlElement current)
        {
            // Children are handled before their parent, so the statements for a subtree list the
            // deepest groups first.
            foreach (XmlElement element in current.SelectNodes("accessGroup"))
            {
                this.DeleteChildren(element);
            }
            if (current.GetAttribute("Δ") == "delete")
            {
                _deleteByExpire.IdColumns["GROUPKEY"].Value = current.GetAttribute("id");
                _deleteByExpire.LocalColumns["HIVERSION"].Value = Common.DeployVersion;
                this.Statements.AddRange(base.ScriptGenerator.GetStatements(_deleteByExpire));
            }
        }

        /// <summary>
        /// Builds the dotted name path through accessGroup ancestors: a group Users under Admin
        /// under Root gives "Root.Admin.Users", and TrimStart drops the leading dot left at the top
        /// group.
        /// </summary>
        private string GetPath(XmlElement element)
        {
            string output = "";

            if (element.ParentNode is XmlElement)
            {
                XmlElement parent = (XmlElement)element.ParentNode;
                if (parent.Name == "accessGroup")
                {
                    output = GetPath(parent);
                }
            }

            string value = output + "." + element.GetAttribute("name");
            return value.TrimStart('.');
        }

        /// <summary>
        /// Builds the insert templates for groups and items, then walks the tree from Root with 1
        /// as the parent key of Root.
        /// </summary>
        protected override void Add()
        {
            _insert = new SQLInsert("CORE_ACCESSCONTROL", "ACCESSGROUPS", new Column("GROUPKEY", Column.Types.Integer));
            _insert.LocalColumns.Add(new Column("GROUPNAME", Column.Types.Varchar));
            _insert.LocalColumns.Add(new Column("ISVIRTUAL", Column.Types.Varchar));
            _insert.LocalColumns.Add(new Column("LOVERSION", Column.Types.Varchar));
            _insert.LocalColumns.Add(new Column("HIVERSION", Column.Types.Varchar));
            _insert.LocalColumns.Add(new Column("DISPLAY", Column.Types.Varchar));
            _insert.LocalColumns.Add(new Column("PARENTKEY", Column.Types.Integer));
            _insert.LocalColumns.Add(new Column("SOURCEGRPKEY", Column.Types.Integer));
            _insert.LocalColumns.Add(new Column("SYSTEMLICENSE", Column.Types.Varchar));
            this.GetNextNewId("CORE_ACCESSCONTROL", "ACCESSGROUPS", "GROUPKEY");

            _insertItem = new SQLInsert("CORE_ACCESSCONTROL", "ACCESSITEMS", new Column("ACCESSID", Column.Types.Integer));
            _insertItem.LocalColumns.Add(new Column("ACCESSNAME", Column.Types.Varchar));
            _insertItem.LocalColumns.Add(new Column("GROUPPERMISSION", Column.Types.Varchar));
            _insertItem.LocalColumns.Add(new Column("LOVERSION", Column.Types.Varchar));
            _insertItem.LocalColumns.Add(new Column("HIVERSION", Column.Types.Varchar));
            _insertItem.LocalColumns.Add(new Column("ACCESSGROUPKEY", Column.Types.Integer));
            _insertItem.LocalColumns.Add(new Column("SOURCEID", Column.Types.Integer));
            this.GetNextNewId("CORE_ACCESSCONTROL", "ACCESSITEMS", "ACCESSID");

            XmlElement currentElement = (XmlElement)this.Delta.SelectSingleNode("//accessGroup[@name='Root']");
            this.AddChildren(currentElement, 1);  
        }

        private void AddChildren(XmlElement current, int parentId)
        {
            // Only groups marked add are inserted, but the item loop and the recursion below run
            // for every group, so new items under unchanged groups are still added.
            if (current.GetAttribute("Δ") == "add")
            {
                _insert.IdColumn.Value = current.GetAttribute("id");
                _insert.LocalColumns["GROUPNAME"].Value = current.GetAttribute("name");
                _insert.LocalColumns["ISVIRTUAL"].Value = this.ConvertBooleanValueToWelririxBoolean(current.GetAttribute("isVirtual"));
                _insert.LocalColumns["LOVERSION"].Value = current.GetAttribute("loVersion");
                _insert.LocalColumns["HIVERSION"].Value = current.GetAttribute("hiVersion");
                _insert.LocalColumns["DISPLAY"].Value = this.ConvertBooleanValueToWelririxBoolean(current.GetAttribute("isDisplayed"));
                _insert.LocalColumns["PARENTKEY"].Value = parentId.ToString();
                // A sourceId of "0" is stored as 1; any other value, including an empty one, is
                // copied as it is.
                _insert.LocalColumns["SOURCEGRPKEY"].Value = current.GetAttribute("sourceId") == "0" ? "1" : current.GetAttribute("sourceId");
                _insert.LocalColumns["SYSTEMLICENSE"].Value = "";

                _text.Length = 0;
                // License names are joined with "|" and the trailing one is cut, so licenses A and
                // B give "A|B"; with no licenses the column stays an empty string.
                foreach (XmlElement license in current.SelectNodes("./requiredSystemLicense"))
                {
                    _text.Append(license.GetAttribute("name") + "|");
                }
                if (_text.Length > 0)
                {
                    _text.Length -= 1;
                    _insert.LocalColumns["SYSTEMLICENSE"].Value = _text.ToString();
                }

                // The group key comes from the delta's id, so on SQL Server the insert is wrapped
                // in IDENTITY_INSERT ON and OFF statements; other platforms get no extra lines.
                this.AddIdentityInsertStatement("CORE_ACCESSCONTROL", "ACCESSGROUPS");
                SQLInsertOrUpdate sqlInsertOrUpdate = new SQLInsertOrUpdate(_insert);
                this.Statements.AddRange(this.ScriptGenerator.GetStatements(sqlInsertOrUpdate)); 
                this.RemoveIdentityInsertStatement("CORE_ACCESSCONTROL", "ACCESSGROUPS");
            }


            // Identity insert for ACCESSITEMS is toggled around the item loop even when the group
            // has no new items.
            this.AddIdentityInsertStatement("CORE_ACCESSCONTROL", "ACCESSITEMS");
            foreach (XmlElement item in current.SelectNodes("accessItem[@Δ='add']"))
            {
                _insertItem.IdColumn.Value = item.GetAttribute("id"); 
                _insertItem.LocalColumns["ACCESSNAME"].Value = item.GetAttribute("name"); 
                _insertItem.LocalColumns["GROUPPERMISSION"].Value = this.ConvertBooleanValueToWelririxBoolean(item.GetAttribute("groupPermission")); 
                _insertItem.LocalColumns["LOVERSION"].Value = item.GetAttribute("loVersion") ; 
                _insertItem.LocalColumns["HIVERSION"].Value = item.GetAttribute("hiVersion"); 
                // Items are linked to the delta id of the enclosing group.
                _insertItem.LocalColumns["ACCESSGROUPKEY"].Value = current.GetAttribute("id"); 
                // As for groups, a sourceId of "0" becomes 1.
                _insertItem.LocalColumns["SOURCEID"].Value =item.GetAttribute("sourceId") == "0" ? "1": item.GetAttribute("sourceId"); 

                SQLInsertOrUpdate sqlInsertOrUpdate = new SQLInsertOrUpdate(_insertItem);
                this.Statements.AddRange(this.ScriptGenerator.GetStatements(sqlInsertOrUpdate));
            }
            this.RemoveIdentityInsertStatement("CORE_ACCESSCONTROL", "ACCESSITEMS");


            // From here on this group's id is the parent key for its child groups; an id that is
            // not numeric makes Convert.ToInt32 throw.
            parentId = Convert.ToInt32(current.GetAttribute("id"));
            foreach (XmlElement element in current.SelectNodes("accessGroup"))
            {
                this.AddChildren(element, parentId);
            }
        }

        /// <summary>
        /// Uses the same columns as the insert, with SOURCEGRPKEY marked as not nullable, then
        /// walks the tree from Root.
        /// </summary>
        protected override void Change()
        {
            _change = new SQLUpdate("CORE_ACCESSCONTROL", "ACCESSGROUPS", new Column("GROUPKEY", Column.Types.Integer));
            _change.LocalColumns.Add(new Column("GROUPNAME", Column.Types.Varchar));
            _change.LocalColumns.Add(new Column("ISVIRTUAL", Column.Types.Varchar));
            _change.LocalColumns.Add(new Column("LOVERSION", Column.Types.Varchar));
            _change.LocalColumns.Add(new Column("HIVERSION", Column.Types.Varchar));
            _change.LocalColumns.Add(new Column("DISPLAY", Column.Types.Varchar));
            _change.LocalColumns.Add(new Column("PARENTKEY", Column.Types.Integer));
            _change.LocalColumns.Add(new Column("SOURCEGRPKEY", Column.Types.Integer));
            _change.LocalColumns.Add(new Column("SYSTEMLICENSE", Column.Types.Varchar));
            _change.LocalColumns["SOURCEGRPKEY"].IsNullable = false;

            XmlElement currentElement = (XmlElement)this.Delta.SelectSingleNode("//accessGroup[@name='Root']");
            this.ChangeChildren(currentElement);

        }

        private void ChangeChildren(XmlElement current)
        {
            // A group is updated when it is marked change or when any of its requiredSystemLicense
            // children is marked add, delete or change, even if the group itself carries no change
            // mark.
            bool hasUpdateLicenses = current.SelectNodes("requiredSystemLicense[@Δ='add']|requiredSystemLicense[@Δ='delete']|requiredSystemLicense[@Δ='change']").Count > 0;
            if (current.GetAttribute("Δ") == "change" || hasUpdateLicenses)
            {
                if (current.GetAttribute("id") == "3654")
                {
                    Console.WriteLine();
                }

                // PARENTKEY is taken from the id of the enclosing element.
                XmlElement parent = (XmlElement)current.SelectSingleNode("..");
                _change.LocalColumns["GROUPNAME"].Value = current.GetAttribute("name");
                _change.LocalColumns["ISVIRTUAL"].Value = this.ConvertBooleanValueToWelririxBoolean(current.GetAttribute("isVirtual"));
                _change.LocalColumns["LOVERSION"].Value = current.GetAttribute("loVersion");
                // This branch is reached only for a group marked delete whose licenses changed;
                // its HIVERSION is then set to the deploy version, as Delete does.
                if (current.GetAttribute("Δ") == "delete")
                {
                    _change.LocalColumns["HIVERSION"].Value = Common.DeployVersion;
                }
                else
                {
                    _change.LocalColumns["HIVERSION"].Value = current.GetAttribute("hiVersion");
                }
                _change.LocalColumns["DISPLAY"].Value = this.ConvertBooleanValueToWelririxBoolean(current.GetAttribute("isDisplayed"));
                _change.LocalColumns["PARENTKEY"].Value = parent.GetAttribute("id");
                _change.LocalColumns["SOURCEGRPKEY"].Value = current.GetAttribute("sourceId") == "0" ? "1" : current.GetAttribute("sourceId");
                _change.LocalColumns["SYSTEMLICENSE"].Value = "";

                _text.Length = 0;
                // Every requiredSystemLicense child is joined, whatever its own Δ mark.
                foreach (XmlElement license in current.SelectNodes("./requiredSystemLicense"))
                {
                    _text.Append(license.GetAttribute("name") + "|");
                }
                if (_text.Length > 0)
                {
                    _text.Length -= 1;
                    _change.LocalColumns["SYSTEMLICENSE"].Value = _text.ToString();
                }

                _change.IdColumns["GROUPKEY"].Value = current.GetAttribute("id");
                this.Statements.AddRange(this.ScriptGenerator.GetStatements(_change));
            }

            // Parents are updated before their child groups.
            foreach (XmlElement element in current.SelectNodes("accessGroup"))
            {
                this.ChangeChildren(element);
            }
        }
    }
}
