/*
 * The core keyed collection behind all repository lists. Items are stored under their lower-cased
 * names in a sorted dictionary, so enumeration and index lookups follow key order. The contents
 * are loaded lazily on first access through the derived class's Load. Adds record the item's key
 * as dirty and mark the parent entity dirty, and Save writes only the recorded items. Collisions
 * between names are resolved with suffixed keys for constraints and columns, and any other
 * duplicate throws.
 */
using System;
using System.Collections.Generic;
using System.Xml;
namespace Welririx.MetaData.Repository
{
	public abstract class EntityBaseCollection : ICollection<Entity>, IRepositoryItem, IPhysical
	{
		private string _currentPath = "";
		public event EventHandler<EntityCollectionModifiedEventArgs> CollectionModified;

		#region Protected Fields
		/// <summary>
		/// Keys are lower-case and may carry a suffix, such as a locale or a GUID, when names
		/// collide.
		/// </summary>
		protected SortedDictionary<string, Entity> _innerCollection = new SortedDictionary<string, Entity>();
		#endregion
		#region Private Fields
		/// <summary>
		/// Used only when the collection has no parent entity. Otherwise the parent's repository is
		/// returned.
		/// </summary>
		private MetaDataRepository _metaData = null;
		private Entity _parent;
		private bool _isCollectionLoaded = false;
		#endregion
		#region Constructors

		internal void UpdateObjectId(string oldName, string newName, Entity entity)
		{
			// Re-keys an entity after a rename. Add throws if the new name is already taken.
			_innerCollection.Remove(oldName.ToLower());
			_innerCollection.Add(newName.ToLower(), entity);
		}

		internal EntityBaseCollection(Entity parent)
		{
			_parent = parent;
		}

		#endregion



		#region IRepositoryItem Members
		protected internal MetaDataRepository MetaData
		{
			get
			{
				if (_parent == null)
					return _metaData;
				else
					return _parent.MetaData;
			}
			set { _metaData = value; }
		}
		public Entity Parent
		{
			get { return ((Entity)_parent); }
		}

		public virtual string Name
		{
			get { return ""; }
			set { }
		}

		public virtual string PhysicalPath
		{
			get { return _currentPath; }
			set { _currentPath = value; }
		}

		public Categories Category
		{
			get { return Categories.Folder; }
		}

		private bool _isDirty;
		internal bool IsDirty
		{
			get { return _isDirty; }
			set { _isDirty = value; }
		}

		private List<string> _dirtyItemNames = new List<string>();
		internal void SetDirty(Entity item)
		{
			// Items are recorded by their key, lower-cased and once; Save later uses them to look
			// up the items to write.
			string key = GetItemKey(item);
			if (!_dirtyItemNames.Contains(key))
				_dirtyItemNames.Add(key);

			_isDirty = true;
			// Dirtiness is passed upward, so saving from the owning entity reaches this
			// collection.
			if (this._parent != null)
				this._parent.SetDirty();
		}

		public void Save()
		{
			Save(null);
		}

		public void Save(XmlElement current)
		{
			if (IsDirty)
			{
				foreach (string itemName in _dirtyItemNames)
				{
					// Keys whose items have since gone are skipped. The dirty list is not cleared
					// here.
					if (_innerCollection.ContainsKey(itemName))
						_innerCollection[itemName].Save(current);
				}
			}
		}

		internal IEnumerable<Entity> GetDirtyItems()
		{
			Entity entity;
			foreach (string name in _dirtyItemNames)
			{
				entity = _innerCollection[name];
				yield return entity;
			}
		}
		#endregion
		#region Internal Methods
		protected Entity GetEntityByName(string name)
		{
			InternalLoad();
			name = name.ToLower();

			Entity entity = null;
			if (_innerCollection.ContainsKey(name))
				entity = _innerCollection[name];
			return entity;
		}

		protected Entity GetEntityByIndex(int index)
		{
			Entity entity = null;
			InternalLoad();

			// A linear walk in sorted key order. An index out of range gives null.
			int count = 0;
			foreach (Entity item in this)
			{
				if (count == index)
					entity = item;
				count++;
			}
			return entity;
		}

		protected void InternalLoad()
		{
			if (!_isCollectionLoaded)
			{
				// The flag is set before Load, because Load adds items through InternalAdd, which
				// calls back into InternalLoad and would otherwise run Load again.
				_isCollectionLoaded = true;
				Load();
			}
		}
		#endregion
		#region Protected Methods
        protected void OnCollectionModified(object sender, EntityCollectionModifiedEventArgs e)
		{
            EventHandler<EntityCollectionModifiedEventArgs> handler = CollectionModified;
            if (handler != null)
                handler.Invoke(sender, e);
        }
        #endregion
        #region ICollection<Entity> Members
        protected void LoadItem(Entity item)
		{
			// Unlike Add, nothing is marked dirty, so items read from disk are not written back
			// unless they change.
			InternalAdd(item);
		}

		public void Add(Entity item)
		{
			InternalAdd(item);
			SetDirty(item);
		}

		private string GetItemKey(Entity item)
		{
			string name = item.Name.ToLower();
			foreach (KeyValuePair<string, Entity> pair in _innerCollection)
			{
				// Finds the real stored key for this exact instance, including a suffixed key, so
				// Remove and SetDirty work on duplicates. If no key matches, it falls back to the
				// plain name.
				if (ReferenceEquals(pair.Value, item) && (pair.Key == name || pair.Key.StartsWith(name + " ")))
					return pair.Key;
			}
			return name;
		}

		protected void InternalAdd(Entity item)
		{
			InternalLoad();

			string itemName = item.Name.ToLower();
			// A second constraint with the same name gets a unique key, for example "pk_orders H"
			// followed by a new GUID.
			if (_innerCollection.ContainsKey(itemName) && item is ConstraintBase)
				itemName = item.Name.ToLower() + " H" + Guid.NewGuid().ToString();

			// A second column with the same name is keyed by its locale, so "Name" with locale
			// "fr" becomes "name fr". A third with the same locale still collides and throws
			// below.
			if (_innerCollection.ContainsKey(itemName) && item is Column)
				itemName = item.Name.ToLower() + " " + (item as Column).Locale;

			if (!_innerCollection.ContainsKey(itemName))
			{
				// An item that already has a parent keeps it.
				if (item.Parent == null)
					item.Parent = this;
				_innerCollection.Add(itemName.ToLower(), item);
				item.InternalOnLoadComplete();
                OnCollectionModified(this, new EntityCollectionModifiedEventArgs(item, CollectionModifiedAction.Added));
			}
			else
			{
				throw new ArgumentException("An item with the name: " + itemName + " already exists in this collection.");
			}
		}

		public void Clear()
		{
			if (_parent != null)
				_parent.SetDirty();

			// Enumerating loads an unloaded collection first. The flag then stays set, so the
			// cleared collection is not reloaded from disk.
			foreach (Entity item in this)
			{
				OnCollectionModified(this, new EntityCollectionModifiedEventArgs(item, CollectionModifiedAction.Removed));
			}

			// Dirty names go with the items they referred to.
			_dirtyItemNames.Clear();
			_innerCollection.Clear();
		}

		public bool Contains(Entity item)
		{
			InternalLoad();
			return (Contains(item.Name));
		}

		public bool Contains(string name)
		{
			InternalLoad();
			return (_innerCollection.ContainsKey(name.ToLower()));
		}

		public void CopyTo(Entity[] array, int arrayIndex)
		{
			throw (new Exception("This Method is not valid for this implementation."));
		}

		public int Count
		{
			get
			{
				InternalLoad();
				return (_innerCollection.Count);
			}
		}

		public bool IsReadOnly
		{
			get { return (false); }
		}

		public bool Remove(Entity item)
		{
			InternalLoad();
			// The presence check uses only the plain name, and a missing item throws
			// ArgumentNullException.
			if (this.Contains(item))
			{
				string key = GetItemKey(item);
				if (_dirtyItemNames.Contains(key))
					_dirtyItemNames.Remove(key);

				bool result = _innerCollection.Remove(key);
				if (result)
                    OnCollectionModified(this, new EntityCollectionModifiedEventArgs(item, CollectionModifiedAction.Removed));
				return result;
			}
			else
			{
				throw (new ArgumentNullException(item.Name + " does not exist."));
			}
		}

		public IEnumerator<Entity> GetEnumerator()
		{
			InternalLoad();
			// Items come out in sorted key order, not in the order they were added.
			foreach (KeyValuePair<string, Entity> item in _innerCollection)
			{
				yield return item.Value;
			}
		}
		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion
		#endregion
		protected abstract void Load();
	}
}
