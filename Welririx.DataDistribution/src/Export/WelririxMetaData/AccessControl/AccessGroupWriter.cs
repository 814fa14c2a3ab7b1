/*
 * Turns flat arrays of access groups and access items into nested accessGroup XML.
 * WriteAccessGroupXml indexes both arrays by id and finds the single root group. It links every
 * other group under its parent and attaches each item to its group. SetPaths then gives every node
 * a dotted path, and OutputAccessGroupXml writes the tree from the root. Groups or items whose
 * parent id is not among the loaded groups are collected but never reach the output, and neither
 * do any groups hanging below them.
 */
using System.Collections.Generic;
using System.Xml;

namespace Welririx.DataDistribution.Export.WelririxMetaData.AccessControl
{
	/// <summary>
	/// Specifies how to write the access groups and items from the database to the xml stream
	/// </summary>
	public static class AccessGroupWriter
	{
		/// <summary>
		/// The parent id a group must carry, together with id 999, to be taken as the root.
		/// </summary>
		private static readonly int RootGroupParentFlag = 1;

		internal static void WriteAccessGroupXml(AccessGroup[] groups, AccessItem[] items, XmlWriter writer)
		{
			// Ids are dictionary keys, so a repeated id keeps only the last group or item with
			// that id.
			IDictionary<int, GroupNode> nodes = new Dictionary<int, GroupNode>();
			foreach (var group in groups)
			{
				nodes[group.Id] = new GroupNode(group);
			}
			IDictionary<int, ItemNode> itemNodes = new Dictionary<int, ItemNode>();
			foreach (var item in items)
			{
				itemNodes[item.Id] = new ItemNode(item);
			}

			// Set up the tree structure; keep track of nodes with unknown parent
			GroupNode root = null;
			foreach (GroupNode candidate in nodes.Values)
			{
				// When no group matches, root stays null and the later SetPaths and
				// OutputAccessGroupXml calls write nothing. A second match throws.
				if (candidate.Group.ParentId == RootGroupParentFlag && candidate.Group.Id == 999)
				{
					if (root != null)
						throw new System.Exception(string.Format("Two root nodes found: Group {0} had parent id {1}, and so did group {2}", candidate.Group.Id, RootGroupParentFlag, root.Group.Id));
					root = candidate;
				}
			}

			IList<int> lostNodesParentGroupId = new List<int>();
			foreach (var group in groups)
			{
				int gid = group.Id;
				GroupNode node = nodes[gid];
				if (node != root)
				{
					int parentGid = group.ParentId;
					if (nodes.ContainsKey(parentGid))
					{
						GroupNode parent = nodes[parentGid];
						// InsertChild prepends, so siblings come out in reverse input order: if
						// groups A then B both have parent P, P.FirstChild is B and B.NextSibling
						// is A.
						parent.InsertChild(node);
					}
					else
					{
						// The list holds the group's own id, not its missing parent id.
						lostNodesParentGroupId.Add(gid);
					}
				}
			}
			
			IList<int> lostItemNodesParentGroupId = new List<int>();
			foreach (var itemNode in itemNodes.Values)
			{
				// Items are attached in dictionary enumeration order, not in query order.
				int gid = itemNode.Item.GroupId;
				if (nodes.ContainsKey(gid))
				{
					GroupNode parent = nodes[gid];
					parent.AddItem(itemNode);
				}
				else
				{
					lostItemNodesParentGroupId.Add(itemNode.Item.Id);
				}

			}

			// Write the xml file
			SetPaths(root, "");
			// Ignore lost nodes
			OutputAccessGroupXml(root, writer);
		}


		/// <summary>
		/// Walks a whole sibling chain in a loop and recurses once per level into the first child,
		/// extending the prefix with the parent's name and a dot. For example, root "Root" with
		/// child "Admin" holding item "Edit" gives the paths "Root", "Root.Admin" and
		/// "Root.Admin.Edit".
		/// </summary>
		private static void SetPaths(GroupNode groupNode, string pathPrefix)
		{
			while (groupNode != null)
			{
				if (groupNode.FirstChild != null)
					SetPaths(groupNode.FirstChild, pathPrefix + groupNode.Group.Name + ".");
				groupNode.Path = pathPrefix + groupNode.Group.Name;
				foreach (ItemNode itemNode in groupNode.Items)
					itemNode.Path = groupNode.Path + "." + itemNode.Item.Name;
				groupNode = groupNode.NextSibling;
			} 
		}


		/// <summary>
		/// For each sibling it writes the group element with its attributes, then its license and
		/// item elements, then its child groups nested inside, and only then closes the element.
		/// The close must follow the recursion so that the children stay inside their parent.
		/// </summary>
		private static void OutputAccessGroupXml(GroupNode groupNode, XmlWriter writer)
		{
			while (groupNode != null)
			{
				writer.WriteStartElement("accessGroup");
				AccessGroup group = groupNode.Group;
				writer.WriteAttributeString("id", group.Id.ToString());
				writer.WriteAttributeString("name", group.Name);
				// bool.ToString writes "True" or "False", with a capital letter.
				writer.WriteAttributeString("isDisplayed", group.IsDisplayed.ToString());
				writer.WriteAttributeString("isVirtual", group.IsVirtual.ToString());
				writer.WriteAttributeString("loVersion", group.LoVersion);
				writer.WriteAttributeString("hiVersion", group.HiVersion);
				writer.WriteAttributeString("sourceId", group.SourceId.ToString());
				// Only the whole string is trimmed before splitting, so "A | B" yields the names
				// "A " and " B" with their spaces. Blank pieces such as the trailing one in "A|"
				// are skipped.
				string systemLicense = group.SystemLicense.Trim();
				foreach (string sys in systemLicense.Split('|'))
				{
					if (sys.Trim() != "")
					{
						writer.WriteStartElement("requiredSystemLicense");
						writer.WriteAttributeString("name", sys);
						writer.WriteEndElement();
					}
				}

				if (groupNode.Items != null)
				{
					foreach (ItemNode itemNode in groupNode.Items)
					{
						writer.WriteStartElement("accessItem");
						writer.WriteAttributeString("id", itemNode.Item.Id.ToString());
						writer.WriteAttributeString("name", itemNode.Item.Name);
						writer.WriteAttributeString("groupPermission", itemNode.Item.IsGroupPermission.ToString());
						writer.WriteAttributeString("hiVersion", itemNode.Item.HiVersion);
						writer.WriteAttributeString("loVersion", itemNode.Item.LoVersion);
						writer.WriteAttributeString("sourceId", itemNode.Item.SourceId.ToString());
						writer.WriteEndElement();
					}
				}
				if (groupNode.FirstChild != null)
					OutputAccessGroupXml(groupNode.FirstChild, writer);
				writer.WriteEndElement();

				// Move on to the next sibling group
				groupNode = groupNode.NextSibling;
			} 
		}


		#region Helper Classes
		/// <summary>
		/// A node in a first-child/next-sibling tree that wraps one group together with the items
		/// attached to it.
		/// </summary>
		class GroupNode
		{
			private GroupNode _FirstChild;
			private GroupNode _NextSibling;
			private readonly AccessGroup _Group;
			private IList<ItemNode> _Items;
			private string _Path;
			private GroupNode _SourceNode;

			public GroupNode(AccessGroup group)
			{
				_Group = group;
				_Items = new List<ItemNode>();
			}

			/// <summary>
			/// Pushes the child onto the front of the child list in constant time, so the most
			/// recently inserted child is visited first.
			/// </summary>
			public void InsertChild(GroupNode child)
			{
				child._NextSibling = _FirstChild;
				_FirstChild = child;
			}

			public GroupNode NextSibling
			{
				get { return _NextSibling; }
			}

			public GroupNode FirstChild
			{
				get { return _FirstChild; }
			}

			public IEnumerable<ItemNode> Items
			{
				get { return _Items; }
			}

			public void AddItem(ItemNode item)
			{
				_Items.Add(item);
			}

			public AccessGroup Group
			{
				get { return _Group; }
			}

			public string Path
			{
				get { return _Path; }
				set { _Path = value; }
			}

			public GroupNode SourceNode
			{
				get { return _SourceNode; }
				set { _SourceNode = value; }
			}
		}


		/// <summary>
		/// Wraps one access item together with the dotted path that SetPaths assigns to it.
		/// </summary>
		private class ItemNode
		{
			private readonly AccessItem _Item;
			private string _Path;
			private ItemNode _SourceNode;

			public ItemNode(AccessItem item)
			{
				_Item = item;
			}

			public string Path
			{
				get { return _Path; }
				set { _Path = value; }
			}

			public AccessItem Item
			{
				get { return _Item; }
			}

			public ItemNode SourceNode
			{
				get { return _SourceNode; }
				set { _SourceNode = value; }
			}
		}
		#endregion
	}
}
