/*
 * Loads a table's columns from its XML file and answers lookups over them. The collection mixes
 * two kinds of entries: plain Column items and DomainColumnReference items that point at a shared
 * domain column. Nothing is read until first use, because the base class loads lazily. Create adds
 * a domain reference and marks it dirty so that a later Save writes it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
namespace Welririx.MetaData.Repository
{
	[AssociatedGroup("Columns")]
	public class ColumnCollection : EntityCollection<ColumnBase>
	{
		protected override ColumnBase CreateChild()
		{
			return new Column(this.MetaData);
		}

		/// <summary>
		/// A missing file leaves the collection empty. LoadItem adds each item without marking it
		/// dirty, so loading alone never causes a save.
		/// </summary>
		protected override void Load()
		{
			if (File.Exists(PhysicalPath))
			{
				XmlReader reader = null;
				try
				{
					reader = new XmlTextReader(this.PhysicalPath) { XmlResolver = null };
					// Every column or domainColumnReference element at any depth becomes an item,
					// and all other elements are skipped. A duplicate name throws from
					// InternalAdd, and the finally block still closes the reader.
					while (reader.Read())
					{
						if (reader.NodeType == XmlNodeType.Element)
						{
							Dictionary<string, string> values;
							if (reader.Name == "column")
							{
								values = Common.Xml.GetElementAttributes(reader);
								LoadItem(new Column(this.MetaData, values));
							}
							else if (reader.Name == "domainColumnReference")
							{
								values = Common.Xml.GetElementAttributes(reader);
								LoadItem(new DomainColumnReference(this.MetaData, values));
							}
						}
					}
				}
				finally
				{
					if (reader != null)
						reader.Close();
				}
			}
		}
		internal ColumnCollection(Entity parent, string path)
			: base(parent)
		{
			this.PhysicalPath = path;
		}

		public DomainColumnReference Create(DomainColumn column)
		{
			DomainColumnReference columnReference = new DomainColumnReference(this.MetaData, column);
			Add(columnReference);

			// do this after as the add will be dirty on the column attribute value 
			columnReference.Column = column;

			return columnReference;
		}

		public bool Contains(DomainColumn domainColumn)
		{
			bool contains = false;

			DomainColumnReference reference;
			foreach (Entity entity in this)
			{
				if (entity is DomainColumnReference)
				{
					reference = entity as DomainColumnReference;
					// A reference's Name carries its Locale as a prefix, so a match here needs an
					// empty locale or a domain column name that includes it.
					if (reference.Name == domainColumn.Name)
					{
						contains = true;
						break;
					}
				}
			}

			return contains;
		}

		public ColumnBase GetColumnByDatabaseName(string databaseName)
		{
			ColumnBase result = null;

			foreach (ColumnBase column in this)
			{
				if (column is Column)
				{
					// Only the stored name is upper-cased, so a plain column matches only when the
					// caller passes the name in upper case. Domain references are compared exactly
					// as stored.
					if ((column as Column).DatabaseName.ToUpper() == databaseName)
					{
						result = column;
						break;
					}
				}
				else if (column is DomainColumnReference)
					if ((column as DomainColumnReference).Column.DatabaseName == databaseName)
					{
						result = column;
						break;
					}
			}

			return result;
		}
	}
}
