/*
 * A typed list of column references belonging to one constraint. Items are read from the
 * constraint's XML node, which is kept as an XPathNavigator at construction. New references are
 * built from a column rather than a name, because the stored name is derived from the column's
 * path. Each new item gets the next order number and is marked dirty through Add.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;

namespace Welririx.MetaData.Repository
{
	public class ColumnReferenceCollection<T> : EntityCollection<T>, IColumnReferences where T : ColumnReference
	{
		private XPathNavigator _constraint;

		protected override T CreateChild()
		{
			T item = null;

			// When T is ColumnReference itself, both checks pass and the foreign kind is created,
			// because it is tested first. When T matches neither, the result is null.
			if (typeof(T).IsAssignableFrom(typeof(ForeignColumnReference)))
				item = (object)(new ForeignColumnReference(this.MetaData)) as T;
			else if (typeof(T).IsAssignableFrom(typeof(LocalColumnReference)))
				item = (object)(new LocalColumnReference(this.MetaData)) as T;

			return item;
		}

		public override T Create(string name)
		{
			throw new NotSupportedException("Creating a child reference is not supported by name");
		}

		#region IColumnReferences Members

		public ColumnReference CreateReference(ColumnBase column)
		{
			return (ColumnReference)this.Create(column);
		}

		public T Create(ColumnBase column)
		{
			// Column is set before Add because Add keys the item by its Name, which comes from the
			// column's path.
			T item = CreateChild();
			item.Column = column;
			item.Order = GetNextOrder();
			Add(item);
			return item;
		}

		private int GetNextOrder()
		{
			// Counts the items, loading them if needed, and returns one more. Two existing
			// references give order 3.
			int order = 0;
			foreach (T item in this)
			{
				order++;
			}
			return order + 1;
		}

		public T First
		{
			get { return GetEntityByIndex(0) as T; }
		}

		private ColumnReference GetNewColumnReference(XPathNavigator columnReference)
		{
			ColumnReference reference = null;
			
			if (columnReference.Name == "localColumnReference")
				reference = new LocalColumnReference(this.MetaData, columnReference);
			else if (columnReference.Name == "foreignColumnReference")
				reference = new ForeignColumnReference(this.MetaData, columnReference);

			return reference;
		}

		protected override void Load()
		{
			// A collection built without a constraint node loads nothing.
			if (_constraint != null)
			{
				string columnReferenceType = "localColumnReference";
				// Name is typeof(T).Name unless overridden, so only a collection of
				// ForeignColumnReference reads foreign elements, and every other collection reads
				// local ones.
				if (this.Name == "ForeignColumnReference")
					columnReferenceType = "foreignColumnReference";

				foreach (XPathNavigator navigator in _constraint.Select(columnReferenceType))
					LoadItem(GetNewColumnReference(navigator));
			}
		}


		public ColumnReference[] ToArray()
		{
			List<ColumnReference> columns = new List<ColumnReference>();
			ColumnReference column;
			foreach (T item in this)
			{
				column = (ColumnReference)item;
				columns.Add(column);
			}
			return columns.ToArray();
		}

		#endregion

		internal ColumnReferenceCollection(Entity parent, string path)
			: base(parent)
		{
			this.PhysicalPath = path;
			_constraint = null;
		}

		internal ColumnReferenceCollection(Entity parent, XPathNavigator constraint, string path)
			: base(parent)
		{
			this.PhysicalPath = path;
			_constraint = constraint;
		}

	}
}
