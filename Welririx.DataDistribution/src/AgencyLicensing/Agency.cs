/*
 * Holds one agency record, with its descriptive and locale strings and a product key, together
 * with the licenses granted to it. It also supplies a list type that finds agencies by Id and
 * picks out those lacking a product key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.DataDistribution.AgencyLicensing
{
    /// <summary> 
    /// Encapsulates the agency record from META.AGENCY.
    /// </summary> 	
    public class Agency
    {
        #region Private Data Members

        private int _id;
        private string _name = "";
        private string _description = "";
        private string _productKey = "";
        private string _locale = "";
        private string _isoLocale = "";
        LicenseCollection _licenses;

        #endregion


        #region Constructors

        /// <summary>
        /// Leaves Licenses null, because only the full constructor creates the collection, so
        /// Licenses must be assigned before anything is added to it.
        /// </summary>
        public Agency()
        {
        }

        public Agency(
            int id,
            string name,
            string description,
            string productKey,
            string locale,
            string isoLocale)
        {
            _id = id;
            _name = name;
            _description = description;
            _locale = locale;
            _isoLocale = isoLocale;
            _productKey = productKey;

            _licenses = new LicenseCollection();
        }

        #endregion


        #region Public Properties

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string ProductKey
        {
            get { return _productKey; }
            set { _productKey = value; }
        }

        public string Locale
        {
            get { return _locale; }
            set { _locale = value; }
        }

        public string ISOLocale
        {
            get { return _isoLocale; }
            set { _isoLocale = value; }
        }

        public LicenseCollection Licenses
        {
            get { return _licenses; }
            set { _licenses = value; }
        }

        #endregion

    }


    public class AgencyCollection : List<Agency>
    {

        /// <summary>
        /// Hides the positional List indexer: on an AgencyCollection reference, collection[7] means
        /// the agency whose Id is 7. It is found by a linear scan, the first match wins on
        /// duplicate Ids, and null comes back when none matches. Through a List&lt;Agency&gt;
        /// reference the positional indexer still applies.
        /// </summary>
        public Agency this[int id]
        {
            get
            {
                Agency result=null;
                foreach (Agency agency in this)
                {
                    if (agency.Id == id)
                    {
                        result = agency;
                        break;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Evaluated lazily on each enumeration, so it reflects the list's current contents. A key
        /// of only spaces counts as missing, and a null ProductKey throws NullReferenceException
        /// from Trim.
        /// </summary>
        public IEnumerable<Agency> MissingProductKeyAgencies
        {
            get
            {
                foreach (Agency agency in this)
                {
                    if (agency.ProductKey.Trim() == "")
                    {
                        yield return agency;
                    }

                }
            }
        }

    }
}
