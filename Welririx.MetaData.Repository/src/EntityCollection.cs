/*
 * Adds the typed layer over the base collection: name lookup, creation by name, and typed
 * enumeration. Subclasses supply CreateChild to build the right concrete item. The collection's
 * Name defaults to the item type's name, and ColumnReferenceCollection uses that to choose which
 * XML elements to load.
 */
using System;
using System.Collections.Generic;
namespace Welririx.MetaData.Repository
{


	public abstract class EntityCollection<T> : EntityBaseCollection where T : Entity
	{
		internal EntityCollection(Entity parent)
			: base(parent)
		{
		}

		protected abstract T CreateChild();
		public T this[string name]
		{
			get
			{
				return (GetEntityByName(name) as T);
			}
		}

		public void Add(T item)
		{
			base.Add(item);
		}

		public virtual T Create(string name)
		{
			T item = CreateChild();
			// The name is set directly before Add, because Add keys the item by its name and marks
			// it dirty.
			item.SetNameDirectly(name);
			this.Add(item);
			return item;
		}

		protected virtual string AlternateName
		{
			get { return ""; }
		}
		public override string Name
		{
			get
			{
				// With no alternate name this returns the item type's name, such as
				// "ForeignColumnReference".
				if (this.AlternateName == "")
					return typeof(T).Name;
				else
					return (this.AlternateName);
			}
		}

		public bool Contains(T item)
		{
			return base.Contains(item);
		}

		public void CopyTo(T[] array, int arrayIndex)
		{
			throw (new Exception("This Method is not valid for this implementation."));
		}

		public bool Remove(T item)
		{
			return base.Remove(item);
		}

		public new IEnumerator<T> GetEnumerator()
		{
			InternalLoad();
			foreach (KeyValuePair<string, Entity> item in _innerCollection)
			{
				// This hides the base enumerator and yields items already cast to T, loading first
				// just as the base does.
				yield return (item.Value as T);
			}
		}
	}
}
