/*
 * Reads metadata through server components, optionally on behalf of a given user, and turns each
 * component into a wrapper object. A failed load throws ResultException before anything is stored
 * in the inherited child cache, so the next read retries. Wrappers receive this connector and call
 * back into Load, CheckResult and the other lists, which makes it the shared entry point for the
 * whole hierarchy.
 */
namespace Welririx.MetaData.ViewBridge.Connectors.Database {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Welririx.Core;
    using Welririx.Core.AccessControl;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Security;

    /// <summary>
    /// Reads metadata through the Welririx server components and caches each top-level collection
    /// after its first load.
    /// </summary>
    public class DatabaseConnector : Connector {
        /// <summary>
        /// Null when the parameterless constructor is used, in which case NewComponent and
        /// CurerentUser fall back to defaults.
        /// </summary>
        private IAccessUser _currentUser;

        public DatabaseConnector(IAccessUser currentUser) : this() {
            _currentUser = currentUser;
        }

        public DatabaseConnector() {}

        public T NewComponent<T>() where T : IReadOnlyComponent
        {
            // With a user set, components are created for that user; otherwise the server's
            // parameterless overload is used.
            if (_currentUser != null)
                return ServerApplication.NewComponent<T>(_currentUser);

            return ServerApplication.NewComponent<T>();
        }

        public IAccessUser CurerentUser
        {
            // Falls back to UserSecurityService.CurrentUser when no user was given, so queries run
            // as that user.
            get { return _currentUser ?? UserSecurityService.CurrentUser; }
        }

        public string ExecuteScalarAsString(string query)
        {
            object result;
            // The result of this call is checked, as in WelririxLocale below.
            CheckResult(CurerentUser.GetProvider().ExecuteAScalarCall(query, out result));
            // Only reached on success, since a failing call throws ResultException from
            // CheckResult first.
            return result.CastToString();
        }

        public void CheckResult(Result result)
        {
            // Loads and queries in this connector and its wrappers report failure by passing their
            // Result here, which turns it into a ResultException.
            if ( !result.IsSuccess )
                throw new ResultException(result);
        }

        public void Load(IComponent component)
        {
            var result = Result.Success;
            // An already loaded component is left as is and yields Result.Success, so repeated
            // calls do not reload it.
            if ( !component.IsLoaded) {
                component.AutoLoad = true;
                result             = component.Load();
                component.AutoLoad = true;
            }

            CheckResult(result);
        }

        public string WelririxLocale
        {
            get {
                // The query runs once per connector, and the mapped code is cached under the
                // "welririxLocale" key.
                if (!IsChildLoaded<string>("welririxLocale")) {
                    var provider = CurerentUser.GetProvider();
                    object locale;
                    CheckResult(provider.ExecuteAScalarCall("Select VALUE From CORE.SYSTEMINFORMATION Where SYSTEMKEY = 'locale'", out locale));

                    // Convert.ToString accepts a null scalar without throwing, unlike a direct
                    // cast.
                    var dbLocale     = Convert.ToString(locale);
                    var languageCode = "Unknown";
                    // Exact, case-sensitive match on the culture name. For example, "en-GB" gives
                    // "GB" and "ja-JP" gives "JP", while "en-gb" or any unlisted culture such as
                    // "fr-FR" leaves "Unknown".
                    switch (dbLocale) {
                        case "en-US":
                            languageCode = "US";
                            break;
                        case "en-GB":
                            languageCode = "GB";
                            break;
                        case "en-CA":
                            languageCode = "CA";
                            break;
                        case "en-AU":
                            languageCode = "AU";
                            break;
                        case "en-NZ":
                            languageCode = "NZ";
                            break;
                        case "ja-JP":
                            languageCode = "JP";
                            break;
                        case "en-ZA":
                            languageCode = "ZA";
                            break;
                    }

                    LoadChild<string>("welririxLocale", languageCode);
                }

                return GetLoadedChild<string>("welririxLocale");
            }
        }

        public override IEnumerable<IProductFamily> ProductFamilies
        {
            get {
                if (!IsChildLoaded<IList<IProductFamily>>()) {
                    // The collection is created for the current user, if one was given, and loaded
                    // in full.
                    var productFamilyCollection = NewComponent<IProductFamilyCollection>();
                    CheckResult(productFamilyCollection.Load());

                    var productFamilies = new List<IProductFamily>(productFamilyCollection.Cast<Welririx.MetaData.IProductFamily>()
                        .Select(productFamily => new DBProductFamily(this, productFamily)).ToArray());

                    LoadChild<IList<IProductFamily>>(productFamilies);
                }

                return GetLoadedChild<IList<IProductFamily>>();
            }
        }

        public override IEnumerable<IDomainColumn> DomainColumns
        {
            get {
                if (!IsChildLoaded<IList<IDomainColumn>>()) {
                    var domainColumnCollection = NewComponent<IColumnCollection>();

                    var opCollection = new DBOperativeCollection();
                    // The single operative compares Column.Table by common ID for equality with 1,
                    // and only columns meeting it are loaded as domain columns.
                    opCollection.Add(new IDOperativeByCommonID("Metadata", "Column.Table", ComparisonOperator.Equal, 1));

                    CheckResult(domainColumnCollection.Load(opCollection));

                    var columns = new List<IDomainColumn>(domainColumnCollection.Cast<Welririx.MetaData.IColumn>()
                        .Select(domainColumn => new DBDomainColumn(this, domainColumn)).ToArray());

                    LoadChild<IList<IDomainColumn>>(columns);
                }

                return GetLoadedChild<IList<IDomainColumn>>();
            }
        }

        public override IEnumerable<ISystemLicense> AvailableSystemLicenses
        {
            get {
                if (!IsChildLoaded<IList<ISystemLicense>>()) {
                    var systemLicenseCollection = NewComponent<ISystemLicenseCollection>();
                    CheckResult(systemLicenseCollection.Load());

                    var systemLicenses = new List<ISystemLicense>(systemLicenseCollection.Cast<Welririx.MetaData.ISystemLicense>()
                        .Select(systemLicense => new DBSystemLicense(this, null, systemLicense)).ToArray());

                    LoadChild<IList<ISystemLicense>>(systemLicenses);
                }

                return GetLoadedChild<IList<ISystemLicense>>();
            }
        }

        public override IEnumerable<IEnumeration> Enumerations
        {
            get {
                if (!IsChildLoaded<IList<IEnumeration>>()) {
                    var enumerationGroupingCollection = NewComponent<Welririx.MetaData.IEnumerationGroupingCollection>();
                    CheckResult(enumerationGroupingCollection.Load());

                    var enumerations = new List<IEnumeration>(enumerationGroupingCollection.Cast<IEnumerationGrouping>()
                        .Select(enumeration => new DBEnumeration(this, null, enumeration)).ToArray());

                    LoadChild<IList<IEnumeration>>(enumerations);
                }

                return GetLoadedChild<IList<IEnumeration>>();
            }
        }
    }
}
