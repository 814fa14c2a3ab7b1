/*
 * Base class for a table's constraint lists of one kind. On first use it reads the table's XML
 * file and builds a typed constraint for every matching element. The concrete type is chosen by
 * testing T against each constraint class in a fixed order, both for new items and for items read
 * from XML. Derived classes supply only the child element name.
 */
using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace Welririx.MetaData.Repository
{
    public abstract class ConstraintCollection<T> : EntityCollection<T> where T : ConstraintBase
    {
        protected abstract string ChildElementName { get; }

        internal ConstraintCollection(Entity parent, string path)
            : base(parent)
        {
            this.PhysicalPath = path;
        }

        protected override void Load()
        {
            if (File.Exists(this.PhysicalPath))
            {
                XPathDocument document;
                // The reader is disposed as soon as the XPathDocument holds the file contents, so
                // the file is not kept open during iteration.
                using (XmlTextReader xmlReader = new XmlTextReader(this.PhysicalPath) { XmlResolver = null })
                    document = new XPathDocument(xmlReader);
                XPathNavigator navigator = document.CreateNavigator();
                T item;
                // If the parent's element name were table and the child name
                // columnCheckConstraint, the query would be "//table/columnCheckConstraint",
                // matching those children under any table element in the file.
                foreach (XPathNavigator result in navigator.Select("//" + this.Parent.ElementName + "/" + this.ChildElementName))
                {
                    item = CreateChild(result);
                    LoadItem(item);
                }
            }
        }

        protected override T CreateChild()
        {
            T constraint = null;

			// The order of the checks matters. For a broad T such as ConstraintBase, the primary
			// key type is chosen first. A T matching none of the checks yields null.
			if (typeof(T).IsAssignableFrom(typeof(PrimaryKeyConstraint)))
            {
                // The cast through object is needed because a concrete class cannot be converted
                // to a generic T directly.
                constraint = (T)(ConstraintBase)(object)(new PrimaryKeyConstraint(this.MetaData));
            }
			else if (typeof(T).IsAssignableFrom(typeof(ForeignKeyConstraint)))
            {
                constraint = (T)(ConstraintBase)(object)(new ForeignKeyConstraint(this.MetaData));
            }
            else if (typeof(T).IsAssignableFrom(typeof(UniqueConstraint)))
            {
                constraint = (T)(ConstraintBase)(object)(new UniqueConstraint(this.MetaData));
            }
            else if (typeof(T).IsAssignableFrom(typeof(EnumerationCheckConstraint)))
            {
                constraint = (T)(ConstraintBase)(object)(new EnumerationCheckConstraint(this.MetaData));
            }
            else if (typeof(T).IsAssignableFrom(typeof(ColumnCheckConstraint)))
            {
                constraint = (T)(ConstraintBase)(object)(new ColumnCheckConstraint(this.MetaData));
            }
            else if (typeof(T).IsAssignableFrom(typeof(ReferencingConstraint)))
            {
                constraint = (T)(ConstraintBase)(object)(new ReferencingConstraint(this.MetaData));
            }

            return constraint;
        }

		public T this[int index]
		{
			get
			{
				// Position follows the base collection's sorted keys, not file order, and an index
				// out of range gives null.
				return GetEntityByIndex(index) as T;
			}
        }

		private T CreateChild(XPathNavigator current)
		{
			T constraint = null;

			// Uses the same type order as the parameterless CreateChild, but each constraint is
			// built from its XML node.
			if (typeof(T).IsAssignableFrom(typeof(PrimaryKeyConstraint)))
			{
				constraint = (T)(ConstraintBase)(object)(new PrimaryKeyConstraint(this.MetaData, current));
			}
			else if (typeof(T).IsAssignableFrom(typeof(ForeignKeyConstraint)))
			{
				constraint = (T)(ConstraintBase)(object)(new ForeignKeyConstraint(this.MetaData, current));
			}
			else if (typeof(T).IsAssignableFrom(typeof(UniqueConstraint)))
			{
				constraint = (T)(ConstraintBase)(object)(new UniqueConstraint(this.MetaData, current));
			}
			else if (typeof(T).IsAssignableFrom(typeof(EnumerationCheckConstraint)))
			{
				constraint = (T)(ConstraintBase)(object)(new EnumerationCheckConstraint(this.MetaData, current));
			}
			else if (typeof(T).IsAssignableFrom(typeof(ColumnCheckConstraint)))
			{
				constraint = (T)(ConstraintBase)(object)(new ColumnCheckConstraint(this.MetaData, current));
			}
			else if (typeof(T).IsAssignableFrom(typeof(ReferencingConstraint)))
			{
				constraint = (T)(ConstraintBase)(object)(new ReferencingConstraint(this.MetaData, current));
			}

			return constraint;
		}
	}
}
