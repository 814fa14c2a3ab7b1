/*
 * Holds the property view models for each kind of column (plain, foreign, referenced and
 * enumeration-backed) as well as enumeration definitions and the description of a business object
 * that a foreign key points to. The foreign, referenced and enumeration property models are built
 * by copying fields from an existing PrimativePropertyViewModel, and each copy constructor takes a
 * different subset. Those three classes override LocalPropertyType as a plain auto-property, so it
 * is stored apart from PropertyType instead of forwarding to it. The copy constructors fill
 * LocalPropertyType from the source's PropertyType, which leaves PropertyType itself null on the
 * new object.
 */
using System;
using System.Collections.Generic;

namespace Welririx.MetaData.CodeGeneration.ViewModels.Business
{
    // Enumerations

    [System.Diagnostics.DebuggerDisplay("EnumerationPropertyViewModel [Name: {Name}]")]
    public class EnumerationPropertyViewModel : PropertyViewModelBase
    {
        /// <summary>
        /// Overriding with an auto-property breaks the base link to PropertyType, so the two values
        /// can differ.
        /// </summary>
        public override string LocalPropertyType { get; set; }

        public string NullDefault { get; set; }

        public bool IsRequired { get; set; }

        // Constructors

        public EnumerationPropertyViewModel(PrimativePropertyViewModel primative)
        {
            // Parent is copied by reference, so the new model points at the same
            // BusinessObjectViewModel as the source. Fields it does not copy, such as IsNullable,
            // RequiresRounding, IsSearchProperty, IsPrimaryAndForeign and ForeignLink, keep the
            // base constructor defaults.
            Parent = primative.Parent;
            Name = primative.Name;
            ColumnName = primative.ColumnName;
            CLRPropertyType = primative.CLRPropertyType;
            // Only the source's declared PropertyType moves across, and it lands in the decoupled
            // LocalPropertyType.
            LocalPropertyType = primative.PropertyType;
            NullDefault = primative.NullDefault;
            Summary = primative.Summary;
            Remarks = primative.Remarks;
            IsInUniqueConstraint = primative.IsInUniqueConstraint;
            HasCheckConstraint = primative.HasCheckConstraint;
            IsRequired = primative.IsRequired;
            ColumnDefaultValue = primative.ColumnDefaultValue;
            PropertyDefaultValue = primative.PropertyDefaultValue;
            ColumnType = primative.ColumnType;
            Length = primative.Length;
            UseSearchOrder = primative.UseSearchOrder;
            ShowSearchOrder = primative.ShowSearchOrder;
            IsInUniqueConstraint = primative.IsInUniqueConstraint;
            IsClassInherited = primative.IsClassInherited;
            IsPrimaryKey = primative.IsPrimaryKey;
            IsInUniqueConstraint = primative.IsInUniqueConstraint;
            HasSequence = primative.HasSequence;
            SequenceName = primative.SequenceName;
        }
    }

    // Enumeration

    public class EnumerationValueViewModel : ViewModelBase
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string Summary { get; set; }
        public string Remarks { get; set; }
    }

    public class EnumerationViewModel : ViewModelBase
    {
        public string Namespace { get; set; }
        public string Name { get; set; }
        public string Summary { get; set; }
        public IList<EnumerationValueViewModel> Values { get; set; }

        public EnumerationViewModel()
        {
            // Values starts empty so enumeration members can be appended directly.
            Values = new List<EnumerationValueViewModel>();
        }
    }

    // Primative

    [System.Diagnostics.DebuggerDisplay("PrimativePropertyViewModel [Name: {Name}]")]
    public class PrimativePropertyViewModel : PropertyViewModelBase
    {
        public bool IsRequired { get; set; }

        public string NullDefault { get; set; }

        /// <summary>
        /// Leaves the base defaults in place: IsSearchProperty and HasSequence are false and
        /// IsInCheckAllRequired is true.
        /// </summary>
        public PrimativePropertyViewModel()
        {
            // nothing to do.
        }
    }

    // Foreign

    [System.Diagnostics.DebuggerDisplay("ForeignPropertyViewModel [Name: {Name}]")]
    public class ForeignPropertyViewModel : PrimativePropertyViewModel
    {
        public string Constraint { get; set; }

        public string ConstraintDisplayName { get; set; }

        public override string LocalPropertyType { get; set; }

        /// <summary>
        /// Describes the business object on the other side of this foreign key, including its key
        /// and naming data.
        /// </summary>
        public ForeignBusinessObjectViewModel ForeignBusinessObject { get; set; }

        public int Order { get; set; }

        public bool RequiresCast { get; set; }

        public ForeignPropertyViewModel()
        {
            // nothing to do
        }

        /// <summary>
        /// Unlike the enumeration copy, this one leaves Name and HasCheckConstraint unset, so Name
        /// stays null until it is assigned. ForeignBusinessObject, Constraint and Order are not
        /// filled here either.
        /// </summary>
        public ForeignPropertyViewModel(PrimativePropertyViewModel primative)
        {
            RequiresCast = false;
            Parent = primative.Parent;
            IsRequired = primative.IsRequired;
            Length = primative.Length;
            UseSearchOrder = primative.UseSearchOrder;
            ShowSearchOrder = primative.ShowSearchOrder;
            ColumnName = primative.ColumnName;
            ColumnType = primative.ColumnType;
            ColumnDefaultValue = primative.ColumnDefaultValue;
            PropertyDefaultValue = primative.PropertyDefaultValue;
            // Sets LocalPropertyType from the source's PropertyType, and PropertyType on this
            // object remains null.
            LocalPropertyType = primative.PropertyType;
            CLRPropertyType = primative.CLRPropertyType;
            Summary = primative.Summary;
            Remarks = primative.Remarks;
            NullDefault = primative.NullDefault;
            IsPrimaryKey = primative.IsPrimaryKey;
            IsInUniqueConstraint = primative.IsInUniqueConstraint;
            IsClassInherited = primative.IsClassInherited;
            HasSequence = primative.HasSequence;
            SequenceName = primative.SequenceName;
        }
    }

    [System.Diagnostics.DebuggerDisplay("ForeignBusinessObjectViewModel [Name: {Name}]")]
    public class ForeignBusinessObjectViewModel : ViewModelBase
    {
        public PrimativePropertyViewModel SourceKeyProperty { get; set; }

        public PrimativePropertyViewModel KeyProperty { get; set; }

        public bool IsAgency { get; set; }
        public string Owner { get; set; }
        public string ProductFamily { get; set; }
        public string DatabaseOwner
        {
            // Uses the same rule as BusinessObjectViewModel, turning dots in ProductFamily into
            // underscores and throwing when ProductFamily is null.
            get { return ProductFamily.Replace(".", "_"); }
        }
        public string Name { get; set; }
        public string TableName { get; set; }
        public string Namespace
        {
            // Formats as Owner.ProductFamily, the same shape BusinessObjectViewModel uses, so the
            // two models produce matching names for the same owner and product family.
            get { return string.Format("{0}.{1}", Owner, ProductFamily); }
        }
        public string FullName
        {
            get { return string.Format("{0}.{1}", Namespace, Name); }
        }
        public bool HasNullRecord { get; set; }

        public ForeignBusinessObjectViewModel()
        {
            // nothing to do.
        }
    }

    // Referenced

    [System.Diagnostics.DebuggerDisplay("ReferencedPropertyViewModel [Name: {Name}]")]
    public class ReferencedPropertyViewModel : PrimativePropertyViewModel
    {
        public override string LocalPropertyType { get; set; }

        public ForeignBusinessObjectViewModel ReferencedBusinessObject { get; set; }

        /// <summary>
        /// Copies the smallest subset of the three copy constructors: Name, Summary, Remarks,
        /// IsRequired, IsPrimaryKey and the sequence fields are left unset, and
        /// ReferencedBusinessObject has to be assigned separately.
        /// </summary>
        public ReferencedPropertyViewModel(PrimativePropertyViewModel primative)
        {
            Parent = primative.Parent;
            Length = primative.Length;
            UseSearchOrder = primative.UseSearchOrder;
            ShowSearchOrder = primative.ShowSearchOrder;
            ColumnName = primative.ColumnName;
            ColumnType = primative.ColumnType;
            ColumnDefaultValue = primative.ColumnDefaultValue;
            PropertyDefaultValue = primative.PropertyDefaultValue;
            LocalPropertyType = primative.PropertyType;
            CLRPropertyType = primative.CLRPropertyType;
            NullDefault = primative.NullDefault;
        }
    }
}
