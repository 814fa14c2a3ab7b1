using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Welririx.MetaData.Repository
{
  public abstract class Entity : IEquatable<Entity>, IRepositoryItem, IPhysical
  {
    /// <summary>
    /// Handlers may set Handled on the args to stop the base class from renaming the controller's
    /// file.
    /// </summary>
    public delegate void NameChangedEventHandler(object sender, NameChangedEventArgs e);

    /// <summary>
    /// Keys are always stored lower-cased, so "IsNullable" and "isnullable" name the same value.
    /// </summary>
    private Dictionary<string, Object> _properties = new Dictionary<string, Object>();
    protected string _name = "";
    #region Events

    public event EventHandler<PropertyChangedEventArgs> PropertyChanged;
    public event EventHandler<EventArgs> LoadCompleted;
    public event NameChangedEventHandler NameChanged
    {
      add
      {
        _nameChangedEventHandler += value;
      }
      remove
      {
        _nameChangedEventHandler -= value;
      }
    }

    #region Abstract
    protected abstract void OnSave(XmlElement current);
    protected internal abstract String ElementName { get; }
    public abstract Categories Category { get; }
    #endregion

    protected virtual void OnPropertyChangedEvent(object sender, PropertyChangedEventArgs e)
    {

      if (PropertyChanged != null)
      {
        PropertyChanged(sender, e);
      }
    }

    protected virtual void OnNameChangedEvent(object sender, NameChangedEventArgs e)
    {
      // Handlers run before any file work, so one that sets Handled can keep the file from being
      // moved.
      if (_nameChangedEventHandler != null)
      {
        _nameChangedEventHandler(sender, e);
      }

      // The XPath is built from the old name, because the XML in the file still carries it at this
      // point.
      string oldXPath = GetRetrievalXPath(e.OldName);
      Entity controller = (IsController ? this : GetParentController());
      string filename = controller.PhysicalPath;
      // Only a controller owns its own file, so only a controller renames it; the new path keeps
      // the old directory and extension, e.g. "Orders.xml" renamed to "Sales" becomes "Sales.xml".
      if (!e.Handled && File.Exists(filename) && IsController)
      {
        // Since the file name may be different than the .metadata file name, just
        // rename the file
        // Since the NameChangedEventArgs gives the 'NewName' as 'name',
        // need to look up the PhysicalPath (using the controller if applicable
        // -- the ControllerOnly UserFunctions are all in one file but are multiple entities)
        filename = Path.Combine(Path.GetDirectoryName(controller.PhysicalPath), e.NewName + Path.GetExtension(controller.PhysicalPath));
        // File.Move throws if a file with the new name already exists.
        File.Move(controller.PhysicalPath, filename);
      }

      if (File.Exists(filename))
      {
        XmlDocument doc = new XmlDocument();
        doc.Load(filename);

        XmlElement element = doc.SelectSingleNode(oldXPath) as XmlElement;
        if (element != null)
        {
          // The id attribute is rewritten in place, so the element can still be found under its
          // new name the next time it is saved.
          element.SetAttribute(IdName, e.NewName);
          doc.Save(filename);
        }
      }
    }

    #endregion

    #region Constructor

    internal Entity(MetaDataRepository metaData)
    {
      _metaData = metaData;
    }

    #endregion

    #region Properties
    public MetaDataRepository MetaData
    {
      get
      {
        return _metaData;
      }
    }

    internal bool IsDirty
    {
      get
      {
        return _isDirty;
      }

      set
      {
        _isDirty = value;
      }
    }

    /// <summary>
    /// A controller owns a whole file; any other entity lives inside its controller's file and is
    /// saved through it.
    /// </summary>
    protected internal virtual bool IsController
    {
      get
      {
        return false;
      }
    }

    protected internal virtual String FileExtension
    {
      get
      {
        return "";
      }
    }

    protected internal virtual String Filename
    {
      get
      {
        return Name;
      }
    }

    protected virtual bool IsFilenameDependantOnName
    {
      get
      {
        return false;
      }
    }

    protected internal virtual String IdName
    {
      get
      {
        return "name";
      }
    }

    protected internal virtual String IdValue
    {
      get
      {
        return Name;
      }
    }

    internal void InternalOnLoadComplete()
    {
      if (this.LoadCompleted != null)
      {
        LoadCompleted(this, EventArgs.Empty);
      }
      OnLoadComplete();
    }
    internal virtual void OnLoadComplete()
    {

    }
    public virtual EntityBaseCollection[] Children
    {
      get
      {
        return new EntityBaseCollection[0];
      }
    }

    public virtual String Name
    {
      get
      {
        // Convert.ToString returns an empty string when the id property has never been set.
        return Convert.ToString(GetProperty<object>(IdName));
      }
      set
      {
        String oldName = this.Name;
        // value must not be null, because Trim would throw.
        String newName = value.Trim();

        // This event updates the file, so it runs before the parent collection and the property
        // change; an exception from the file work leaves the name as it was.
        this.OnNameChangedEvent(this, new NameChangedEventArgs(oldName, newName));
        // keep in mind Parent will not be set when the object is being loaded
        // since it has not been added to a collection with parent set yet
        this.Parent.UpdateObjectId(oldName, newName, this);
        this.SetProperty(this.IdName, newName);
      }
    }

    // use when the data is set but we don't want the event to fired for things such as properties
    // that are based on another entity (Table.DefaultJavaPackage based on what Domain it lives on)
    internal void SetNameDirectly(string value)
    {
      this.SetProperty(IdName, value);
    }
    
    public EntityBaseCollection Parent
    {
      get
      {
        return _parent;
      }

      set
      {
        _parent = value;
      }
    }
    #endregion

    /// <summary>
    /// The first read of a missing key with a non-null default stores that default and marks the
    /// entity dirty.
    /// </summary>
    protected T GetProperty<T>(string name, object defaultValue)
    {
      T result;
      object resultRaw = GetProperty(name);

      if (resultRaw == null)
      {
        // The cast throws if defaultValue is null and T is a value type; for that case the
        // GetProperty<T>(name) overload passes a boxed default(T).
        result = (T)defaultValue;

        // save this value as the defaultValue since it as been retried for the first time
        if (defaultValue != null)
        {
          this.SetProperty(name, result);
        }
      }
      else
      {
        result = (T)resultRaw;
      }

      return result;
    }

    protected T GetProperty<T>(string name)
    {
      T result = GetProperty<T>(name, default(T));

      return result;
    }

    private Object GetProperty(string name)
    {
      // Lower-casing keeps lookups consistent with the lower-cased keys written by SetProperty.
      name = name.ToLower();

      if (_properties.ContainsKey(name))
      {
        return _properties[name];
      }

      return null;
    }

    protected void SetProperty(string name, object value)
    {
      // If the property has never been used before, get it now so we don't lose the default value
      GetProperty(name);

      SetProperty(name, value, true);
    }

    protected void SetProperty(string name, object value, bool setDirty)
    {
      name = name.ToLower();
      Object oldValue = null;

      if (!_properties.ContainsKey(name))
      {
        _properties.Add(name, value);
      }
      else
      {
        oldValue = _properties[name];
        _properties[name] = value;
      }

      // This assigns the flag rather than only setting it, so a write with setDirty false clears
      // an earlier dirty state.
      _isDirty = setDirty;

      // If we're setting it and the parent isn't null, then
      // let's tell the parent we've changed
      if (setDirty && this.Parent != null)
      {
        this.Parent.SetDirty(this);
      }

      // if the old value isn't null and the value if different then throw event         
      if (oldValue != null && value != null && !oldValue.Equals(value))
      {
        OnPropertyChangedEvent(this, new PropertyChangedEventArgs(name, oldValue, value));
      }
    }

    public virtual string PhysicalPath
    {
      get
      {
        // A non-controller whose parent points at an existing file shares that file; otherwise the
        // path is built as "<parent path>/<Filename>.<FileExtension>".
        string physicalPath = Parent.PhysicalPath;

        if (!File.Exists(physicalPath))
        {
          physicalPath = Path.Combine(Parent.PhysicalPath, Filename + "." + FileExtension);
        }

        return physicalPath;
      }
    }

    internal void SetDirty()
    {
      IsDirty = true;

      if (_parent != null)
      {
        _parent.SetDirty(this);
      }
    }

    public void Save()
    {
      if (Parent != null)
      {
        // clean up any extraneous file saves
        if (!IsController)
        {
          // A non-controller saves the whole controller, so the file is written once with every
          // sibling in it.
          Entity controller = this.GetParentController();
          controller.Save();
        }
        else
        {
          Save(null);
        }
      }
      else
      {
        // Saving needs a parent collection to locate the controller file.
        throw new Exception(this.GetType().Name + " must be apart of a collection to be saved.");
      }
    }

    private Entity GetParentController()
    {
      Boolean controllerFound = false;

      Entity currentItem = this;

      while (controllerFound == false)
      {
        if (currentItem.IsController)
        {
          controllerFound = true;
        }
        else
        {
          // This climbs two levels (collection, then owning entity); it throws a
          // NullReferenceException if it reaches the top without finding a controller.
          currentItem = currentItem.Parent.Parent;
        }
      }

      return currentItem;
    }

    /* XmlDocument: File/XmlElement: Node on Parent
     * In order to save the data we need the following:
     * - An XmlDocument
     * - An XmlElement (Node to start from)
     * - The element specific XPath (constructed off xmlelement that is passed in)
     * Once this is known, we can grab the parent XmlElement, find if it exists (if it doesn't, create it)
     * go through the save calls andthen save the XmlDocument back to the file.     
     */
    internal void Save(XmlElement current)
    {
      // IsValid may throw instead of returning false, as the constraints do.
      if (IsValid())
      {
        current = GetCurrentElement(current);

        // Do the rest of the saving
        OnSave(current);

        // I am the controller at this point lets save the xml doc
        if (IsController)
        {
          // Only the controller writes the document to disk; children change only the in-memory
          // element.
          current.OwnerDocument.Save(PhysicalPath);
        }

        // reset the dirty flag
        this.IsDirty = false;
      }
    }

    protected virtual bool IsValid()
    {
      return true;
    }

    protected virtual XmlElement GetCurrentElement(XmlElement current)
    {
      XmlElement result = null;

      string idValue = IdValue;

      if (IsController)
      {
        result = Common.Xml.GetRootElement(PhysicalPath, ElementName, IdName, idValue);
        // The id attribute is written again so that a root element that already exists matches the
        // current IdValue.
        result.SetAttribute(IdName, IdValue);
      }
      else
      {
        result = Common.Xml.GetChildElement(current, GetRetrievalXPath(), ElementName, IdName, idValue);
      }
      return result;
    }

    protected string GetRetrievalXPath()
    {
      return GetRetrievalXPath(IdValue);
    }

    // Used to find the element in the document, only suppose to pull back a single element, if not then 
    // something is seriously wrong
    private string GetRetrievalXPath(string idValue)
    {
      string result = "";
      if (RetrievalXPath == "")
      {
        // Example: ElementName "column", IdName "name" and id "Id" give .//column[@name='Id'].
        result = ".//" + ElementName + "[@" + IdName + "='" + idValue + "']";
      }
      else
      {
        result = RetrievalXPath;
      }

      // An XPath with no attribute predicate is replaced by one with a new GUID, so it matches no
      // element and cannot match the wrong node.
      if (result.IndexOf("[@") == -1)
      {
        result = "//" + ElementName + "[@name='" + Guid.NewGuid() + "']";
      }

      return result;
    }

    protected virtual string RetrievalXPath
    {
      get
      {
        return "";
      }
    }

    private bool _isDirty;
    private MetaDataRepository _metaData;
    private EntityBaseCollection _parent;
    private NameChangedEventHandler _nameChangedEventHandler;

    public virtual void Delete()
    {
      XmlDocument metadataDocument = new XmlDocument();

      // Delete the physical file
      if (File.Exists(this.PhysicalPath))
      {
        metadataDocument.Load(this.PhysicalPath);
        
        XmlElement element = metadataDocument.SelectSingleNode(GetRetrievalXPath()) as XmlElement;
        // A non-controller only removes its element; the shared file stays.
        if (this.IsController == false)
        {
          // Delete the child node
          if (element != null)
          {
            element.ParentNode.RemoveChild(element);
          }

          metadataDocument.Save(this.PhysicalPath);
        }
        else
        {
          // Delete the child node
          if (element != null)
          {
            element.ParentNode.RemoveChild(element);
          }

          // A controller's file is deleted only when no elements of its kind remain in it.
          if (metadataDocument.SelectNodes("//" + this.ElementName).Count > 0)
          {
            metadataDocument.Save(this.PhysicalPath);
          }
          else if (File.Exists(this.PhysicalPath))
          {
            File.Delete(this.PhysicalPath);
          }
        }
      }

      // Delete the in memory node so it doesn't get saved
      this.Parent.Remove(this);
    }

    public bool Equals(Entity other)
    {
      if (other == null)
      {
        return false;
      }

      // Entities compare by name without case, so two entities with the same name in different
      // tables are equal.
      return Name.ToLower() == other.Name.ToLower();
    }

    public override int GetHashCode()
    {
      if (!String.IsNullOrEmpty(Name))
      {
        // The hash is taken from the lower-cased name, to match Equals.
        return Name.ToLower().GetHashCode();
      }

      return base.GetHashCode();
    }

    public override bool Equals(object obj)
    {
      return Equals(obj as Entity);
    }
  }
}
