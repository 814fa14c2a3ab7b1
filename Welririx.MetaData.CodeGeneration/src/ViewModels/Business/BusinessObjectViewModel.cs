/*
 * Describes one business object for the code generators: its naming, its error code base and its
 * grouped property lists. Namespace, FullName, DatabaseOwner, LocalName and BaseErrorCode are
 * computed on every read from the settable Owner, ProductFamily, Name and IsAgency, so those must
 * be filled in before the computed values are read. The constructor creates every list empty and a
 * fresh EffectiveViewModel, so callers can add to them directly. EffectiveViewModel records which
 * effective-date columns the object has.
 */
using System;
using System.Collections.Generic;
using Welririx.MetaData.CodeGeneration.Utilities;

namespace Welririx.MetaData.CodeGeneration.ViewModels.Business
{
    [System.Diagnostics.DebuggerDisplay("BusinessObjectViewModel [Name: {Name}]")]
    public class BusinessObjectViewModel : ViewModelBase
    {
        public string Namespace
        {
            // Joins Owner and ProductFamily with a dot, so Owner "A" and ProductFamily "B.C" give
            // "A.B.C"; a null part formats as an empty string.
            get { return string.Format("{0}.{1}", Owner, ProductFamily); }
        }

        public string FullName
        {
            get { return string.Format("{0}.{1}", Namespace, Name); }
        }

        public bool IsAgency { get; set; }
        public string Owner { get; set; }
        public string ProductFamily { get; set; }
        public string DatabaseOwner
        {
            // Turns every dot into an underscore, so "B.C" gives "B_C"; a null ProductFamily
            // throws here.
            get { return ProductFamily.Replace(".", "_"); }
        }
        public string BaseClass { get; set; }
        public string CollectionBaseClass { get; set; }
        public string BaseDataBaseClass { get; set; }
        public string BaseInterface { get; set; }
        public string CollectionBaseInterface { get; set; }
        public string DerivedInterface { get; set; }
        public string DerivedCollectionInterface { get; set; }
        public string Name { get; set; }
        public string LocalName
        {
            get 
            {
                // Lowercases only the first character, so "Customer" gives "customer"; an empty
                // Name makes Substring(0, 1) throw, and ToLower follows the current culture.
                string returnValue = this.Name.Substring(0, 1).ToLower() + this.Name.Substring(1);
                return returnValue;
            }
        }
        public string TableName { get; set; }
        public string TableType { get; set; }
        public string TableTypeCode { get; set; }
        public bool HasNullRecord { get; set; }   
        public string Summary { get; set; }
        public string Remarks { get; set; }
        public bool IsReleased { get; set; }
        public string SystemLicense { get; set; }
        public long BaseErrorCode
        {
            get
            {

                string classType;
                string productId;

                //is an Agency extension
                if (this.IsAgency)
                    //parent is a Agency instance
                    classType = "a";
                else
                    //parent is a core product
                    classType = "h";

                long productFamilyHash;

                // The product part hashes the prefix plus ProductFamily with argument 2, and the
                // object part hashes Name with argument 4.
                productFamilyHash = HashingUtility.CreateReproducibleHash(classType + this.ProductFamily, 2);

                productId = productFamilyHash.ToString().PadRight(5, '0');

                string objectID;

                objectID = HashingUtility.CreateReproducibleHash(this.Name, 4).ToString().PadRight(10, '0');

                // The two parts are concatenated as digit strings and then parsed, so a product
                // hash of 42 becomes "42000" and a name hash of 1234 becomes "1234000000", giving
                // 421234000000.
                return Convert.ToInt64(productId + objectID);
            }
        }
        public int KeyPropertiesCount
        {
            // Reads the current KeyProperties list on each access, so it tracks later additions
            // and throws if the list was set to null.
            get { return this.KeyProperties.Count; }
        }

        public EffectiveViewModel Effective { get; set; }

        public IList<PrimativePropertyViewModel> PrimativeProperties { get; set; }
        public IList<ForeignPropertyViewModel> AllForeignProperties { get; set; }
        public IList<ForeignPropertyViewModel> ParentLinkageProperties { get; set; }
        public IList<ForeignPropertyViewModel> ParentForeignProperties { get; set; }
        public IList<ReferencedPropertyViewModel> ReferencedProperties { get; set; }
        public IList<EnumerationPropertyViewModel> EnumerationProperties { get; set; }

        public IList<IPropertyViewModel> AllProperties { get; set; }

        public IList<IPropertyViewModel> LocalPropertiesNotPrimaryAndForeign { get; set; }

        public IList<IPropertyViewModel> LocalProperties { get; set; }

        public IList<IPropertyViewModel> CollectionLocalProperties { get; set; }
        
        public IList<IPropertyViewModel> CollectionProperties { get; set; }

        public IList<IPropertyViewModel> KeyProperties { get; set; }
        public IList<IPropertyViewModel> IDProperties { get; set; }
        
        public IList<EnumerationViewModel> Enumerations { get; set; }
        public IList<string> Imports { get; set; }

        /// <summary>
        /// The lists start empty and SystemLicense starts as an empty string, so generators can
        /// iterate or append without null checks.
        /// </summary>
        public BusinessObjectViewModel()
        {
            this.AllProperties = new List<IPropertyViewModel>();
            this.LocalPropertiesNotPrimaryAndForeign = new List<IPropertyViewModel>();
            this.LocalProperties = new List<IPropertyViewModel>();
            this.CollectionLocalProperties = new List<IPropertyViewModel>();
            this.CollectionProperties = new List<IPropertyViewModel>();
            this.PrimativeProperties = new List<PrimativePropertyViewModel>();
            this.EnumerationProperties = new List<EnumerationPropertyViewModel>();
            this.AllForeignProperties = new List<ForeignPropertyViewModel>();
            this.ParentForeignProperties = new List<ForeignPropertyViewModel>();
            this.ParentLinkageProperties = new List<ForeignPropertyViewModel>();
            this.ReferencedProperties = new List<ReferencedPropertyViewModel>();
            this.KeyProperties = new List<IPropertyViewModel>();
            this.IDProperties = new List<IPropertyViewModel>();
            this.Enumerations = new List<EnumerationViewModel>();
            this.Imports = new List<string>();
            this.SystemLicense = "";
            // Starts with all three flags false, so BothExist is false until both date flags are
            // set.
            this.Effective = new EffectiveViewModel();
        }
    }

    public class EffectiveViewModel : ViewModelBase
    {
        public bool HasIsEffectiveProperty { get; set; }
        public bool HasEffectiveDate { get; set; }
        public bool HasExpireDate { get; set; }

        /// <summary>
        /// True only when both the effective date flag and the expire date flag are set.
        /// </summary>
        public bool BothExist { get { return this.HasEffectiveDate && this.HasExpireDate; } }
    }
}
