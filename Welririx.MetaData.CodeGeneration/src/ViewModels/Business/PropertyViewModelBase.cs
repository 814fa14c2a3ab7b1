/*
 * Defines the shared shape that BusinessObjectViewModel's mixed property lists hold, along with a
 * base class that carries every column and property setting a generator reads. The base sets its
 * defaults in the constructor, strips single quotes from the column default when it is read, and
 * can produce a shallow copy of itself.
 */
using System;

namespace Welririx.MetaData.CodeGeneration.ViewModels.Business
{
    public interface IPropertyViewModel : IViewModel
    {
        BusinessObjectViewModel Parent { get; set; }
        string Name { get; set; }
        string ColumnName { get; set; }
        string PropertyType { get; set; }
        string Summary { get; set; }
        string Remarks { get; set; }
        bool IsClassInherited { get; set; }
        bool IsCollectionInherited { get; set; }
        string PropertyGeneratedTypeName { get; }
        bool IsPrimaryAndForeign { get; set; }
    }

    public class PropertyViewModelBase : ViewModelBase, IPropertyViewModel, ICloneable
    {
        /// <summary>
        /// Holds the raw column default, which starts as an empty string so the getter has text to
        /// trim.
        /// </summary>
        private string _propertyDefault = "";

        public PropertyViewModelBase()
        {
            IsSearchProperty = false;
            HasSequence = false;
            // Every property counts toward the all-required check unless a caller turns it off.
            IsInCheckAllRequired = true;
        }

        public virtual BusinessObjectViewModel Parent { get; set; }
        public virtual string Name { get; set; }
        public virtual string ColumnName { get; set; }
        public virtual string PropertyType { get; set; }
        /// <summary>
        /// Forwards to PropertyType in both directions unless a derived class overrides it.
        /// </summary>
        public virtual string LocalPropertyType 
        { 
            get { return PropertyType; } 
            set { PropertyType = value;}
        }
        public virtual string CLRPropertyType { get; set; }
        public string ColumnDefaultValue 
        {
            // A null value reads as an empty string, and only leading and trailing single quotes
            // are removed, so "'N'" gives "N" and "''" gives "".
            get { return (_propertyDefault ?? "").Trim('\''); }
            set { _propertyDefault = value; }
        }
        public string ColumnType { get; set; }
        public int Length { get; set; }
        public string PropertyDefaultValue { get; set; }
        public int ShowSearchOrder { get; set; }
        public int UseSearchOrder { get; set; }
        public string Summary { get; set; }
        public string Remarks { get; set; }
        public bool IsInUniqueConstraint { get; set; }
        public bool HasCheckConstraint { get; set; }
        public string SequenceName { get; set; }
        public bool IsPrimaryKey { get; set; }
        public bool IsSearchProperty { get; set; }
        public bool IsInCheckAllRequired { get; set; }
        public bool HasSequence { get; set; }
        public bool IsNullable { get; set; }
        public bool RequiresRounding { get; set; }
        public virtual bool IsClassInherited { get; set; }
        public virtual bool IsCollectionInherited { get; set; }

        public bool IsPrimaryAndForeign { get; set; }

        public bool HasForeignLink { get; set; }
        public ForeignPropertyViewModel ForeignLink { get; set; }

        public virtual string PropertyGeneratedTypeName 
        { 
            // Returns the runtime class name, so it gives "ForeignPropertyViewModel" for a foreign
            // property even when read through the interface.
            get { return this.GetType().Name; } 
        }

        public object Clone()
        {
            // The copy is shallow: Parent and ForeignLink still refer to the same objects as the
            // original, while value fields and string references are copied.
            return this.MemberwiseClone();
        }
    }
}
