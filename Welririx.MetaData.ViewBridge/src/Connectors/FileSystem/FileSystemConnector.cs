/*
 * Connector that serves metadata from a MetaDataRepository, which is either opened from a path or
 * supplied ready-made. Product families, domain columns, system licenses and enumerations are each
 * wrapped in their FS type on first read and then cached in the child store. The other wrappers
 * reach back into these lists to resolve names. Product families are flattened from their nested
 * tree into one list, so nested families appear alongside top-level ones.
 */
using Welririx.MetaData.Repository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    public class FileSystemConnector : Connector
    {
        /// <summary>
        /// Source of every collection; a constructor sets it and nothing replaces it afterwards.
        /// </summary>
        private MetaDataRepository _repository;

        public FileSystemConnector(String path)
        {
            _repository = new MetaDataRepository(path);
        }

        public FileSystemConnector(MetaDataRepository repository)
        {
            _repository = repository;
        }

        // ********** IModel **********

        #region IModel members

        public override IEnumerable<IProductFamily> ProductFamilies
        {
            get
            {
                if (!IsChildLoaded<IList<IProductFamily>>())
                {
                    // Starts null so that LoadProductFamilies creates the list on its first call;
                    // the ref parameter lets every recursive call append to that one list.
                    IList<IProductFamily> productFamilies = null;

                    LoadProductFamilies(_repository.ProductFamilies, ref productFamilies);
                    LoadChild<IList<IProductFamily>>(productFamilies);
                }

                return GetLoadedChild<IList<IProductFamily>>();
            }
        }

        /// <summary>
        /// Depth-first pre-order walk, where each family is added before its descendants. Example:
        /// family A with children B and C, where B has child D, yields A, B, D, C.
        /// </summary>
        void LoadProductFamilies(ProductFamilyCollection source, ref IList<IProductFamily> destination)
        {
            if (destination == null)
            {
                destination = new List<IProductFamily>();
            }

            foreach (ProductFamily productFamily in source)
            {
                // Every family, nested or not, gets a null parent, so the nesting is not kept in
                // the wrappers' parent chain.
                destination.Add(new FSProductFamily(this, null, productFamily));

                LoadProductFamilies(productFamily.ProductFamilies, ref destination);
            }
        }

        public override IEnumerable<IDomainColumn> DomainColumns
        {
            get
            {
                if (!IsChildLoaded<IList<IDomainColumn>>())
                {
                    DomainColumnCollection platypusDomains = _repository.DomainColumns;
                    // Domain columns take no parent argument; the FSDomainColumn constructor
                    // passes null itself.
                    FSDomainColumn[] domains = platypusDomains.Select(domain => new FSDomainColumn(this, domain as DomainColumn)).ToArray();

                    LoadChild<IList<IDomainColumn>>(new List<IDomainColumn>(domains));
                }

                return GetLoadedChild<IList<IDomainColumn>>();
            }
        }

        public override IEnumerable<ISystemLicense> AvailableSystemLicenses
        {
            get
            {
                if (!IsChildLoaded<IList<ISystemLicense>>())
                {
                    // Load all child system licenses
                    SystemLicenseCollection platypusLicenses = _repository.SystemLicenses;
                    // These licenses, and the enumerations below, are also created with a null
                    // parent and kept in repository order.
                    FSSystemLicense[] systemLicenses = platypusLicenses.Select(license => new FSSystemLicense(this, null, license as SystemLicense)).ToArray();

                    LoadChild<IList<ISystemLicense>>(new List<ISystemLicense>(systemLicenses));
                }

                return GetLoadedChild<IList<ISystemLicense>>();
            }
        }

        public override IEnumerable<IEnumeration> Enumerations
        {
            get
            {
                if (!IsChildLoaded<IList<IEnumeration>>())
                {
                    EnumerationCollection platypusEnumerations = _repository.Enumerations;
                    FSEnumeration[] enumerations = platypusEnumerations.Select(enumeration => new FSEnumeration(this, null, enumeration as Enumeration)).ToArray();

                    LoadChild<IList<IEnumeration>>(new List<IEnumeration>(enumerations));
                }

                return GetLoadedChild<IList<IEnumeration>>();
            }
        }
        #endregion
    }
}
