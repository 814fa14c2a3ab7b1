/*
 * Base for converters that load a whole XML document into an XPathDocument and write a transformed
 * copy to an XmlWriter. A subclass implements ConvertTo. Every Convert overload ends in
 * Convert(XmlTextReader, FilterCollection), which stores the filters, builds the navigator, calls
 * ConvertTo, and closes the writer if this class created it from a file name. The locale is a
 * WelririxLocales value, given directly or parsed from a name, and Unknown is rejected.
 * SetSystemLicenses separately collects license name prefixes from an agency file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.Xml.XPath;
using static Welririx.Deployment.Common;
using Welririx.Deployment;
using Welririx.DataDistribution.Exceptions;

namespace Welririx.DataDistribution.Normalization
{
    public abstract class NormalizationBase
    {
        /// <summary>
        /// Mirrors Common.PathLevels by member name; ParsePath converts between the two enums by
        /// name, so the names must stay the same.
        /// </summary>
        protected enum PathLevels
        {
            ProductFamily,
            Table,
            Column
        }

        private XmlWriter _writer;
        /// <summary>
        /// Set by the file-name constructors. Convert closes the writer only when this is true, so
        /// a writer supplied by the caller stays open.
        /// </summary>
        private bool _isWriterCreated;
        private WelririxLocales _welririxLocale;
        private FilterCollection _filters;
        private List<string> _systemLicenses;


        protected abstract void ConvertTo(XPathNavigator navigator);

        /// <summary>
        /// Maps a culture name to a WelririxLocales value by exact, case-sensitive match. "en-us",
        /// or any name outside the seven listed, throws.
        /// </summary>
        internal static WelririxLocales ConvertISOtoWelririxLocale(string locale)
        {
            switch (locale)
            {
                case "en-US":
                    return WelririxLocales.US;
                case "en-AU":
                    return WelririxLocales.AU;
                case "en-NZ":
                    return WelririxLocales.NZ;
                case "ja-JP":
                    return WelririxLocales.JP;
                case "en-CA":
                    return WelririxLocales.CA;
                case "en-GB":
                    return WelririxLocales.GB;
                case "en-ZA":
                    return WelririxLocales.ZA;
                default:
                    throw new Exception("Unknown locale found: " + locale);
            }
        }

        public NormalizationBase(string outputFile, WelririxLocales welririxLocale)
        {
            this._isWriterCreated = true;
            XmlWriter writer = GetXmlWriter(outputFile);
            Initialize(writer, welririxLocale);
        }


        public NormalizationBase(XmlWriter writer, WelririxLocales welririxLocale)
        {
            Initialize(writer, welririxLocale);
        }


        public NormalizationBase(string outputFile, string isoLocale)
        {
            this._isWriterCreated = true;
            XmlWriter writer = GetXmlWriter(outputFile);
            // ParseLocale throws LocalizationException for an unrecognized name, so Initialize is
            // not reached.
            Initialize(writer, ParseLocale(isoLocale));
        }


        public NormalizationBase(XmlWriter writer, string isoLocale)
        {
            Initialize(writer, ParseLocale(isoLocale));
        }


        public WelririxLocales WelririxLocale
        {
            get { return this._welririxLocale; }
            // Initialize assigns through this setter, so every constructor rejects Unknown as
            // well.
            set
            {
                if (value == WelririxLocales.Unknown)
                {
                    throw new LocalizationException(@"An locale of type Unknown is not allowed.");
                }

                this._welririxLocale = value;
            }
        }

        protected bool IsWriterCreated
        {
            get { return this._isWriterCreated; }
        }

        /// <summary>
        /// Null until SetSystemLicenses has been called.
        /// </summary>
        protected List<string> SystemLicenses
        {
            get { return this._systemLicenses; }
        }

        protected WelririxLocales ParseLocale(string value)
        {
            WelririxLocales locale = LocaleUtility.ParseLocale(value);

            if (locale == WelririxLocales.Unknown)
            {
                throw new LocalizationException("The locale '" + value + "' is not a recongized locale.");
            }

            return locale;
        }


        protected string ParsePath(string path, PathLevels pathLevel)
        {
            // Enum.Parse matches the member name ignoring case, so PathLevels.Table becomes
            // Common.PathLevels.Table; a name that Common.PathLevels lacks throws.
            Common.PathLevels level = (Common.PathLevels)Enum.Parse(typeof(Common.PathLevels), pathLevel.ToString(), true);

            return Common.ParsePath(path, level);
        }


        protected XmlWriter Writer
        {
            get { return this._writer; }
        }

        protected FilterCollection Filters
        {
            get { return this._filters; }
        }


        private void Initialize(XmlWriter writer, WelririxLocales locale)
        {
            this.WelririxLocale = locale;
            this._writer = writer;
        }


        private XmlWriter GetXmlWriter(string outputFile)
        {
            this._isWriterCreated = true;
            XmlWriter writer = Xml.GetXmlWriter(outputFile);
            return writer;
        }


        /// <summary>
        /// The overloads without filters, or with a single filter, build a new FilterCollection, so
        /// Filters is set to a collection on each of these calls.
        /// </summary>
        public void Convert(string inputFile)
        {
            Convert(inputFile, new FilterCollection());
        }


        public void Convert(XmlTextReader reader)
        {
            Convert(reader, new FilterCollection());
        }


        public void Convert(string inputFile, Filter filter)
        {
            FilterCollection filters = new FilterCollection();
            filters.Add(filter);
            Convert(inputFile, filters);
        }

        public void Convert(XmlTextReader reader, Filter filter)
        {
            FilterCollection filters = new FilterCollection();
            filters.Add(filter);
            Convert(reader, filters);
        }


        public void Convert(string inputFile, FilterCollection filters)
        {
            // The reader opened here is closed here: a file left open until the finalizer runs made a
            // later file of the run fail with a sharing violation under Mono.
            using (XmlTextReader reader = new XmlTextReader(inputFile))
            {
                Convert(reader, filters);
            }
        }


        /// <summary>
        /// The whole input is held in memory before ConvertTo runs. Filters keeps its value after
        /// the call. Because a writer created by this class is closed here, an instance built from
        /// a file name converts one input.
        /// </summary>
        public void Convert(XmlTextReader reader, FilterCollection filters)
        {
            this._filters = filters;

            XPathDocument doc = new XPathDocument(reader);

            XPathNavigator navigator = doc.CreateNavigator();

            ConvertTo(navigator);

            if (IsWriterCreated)
            {
                Writer.Close();
            }


        }

        public void SetSystemLicenses(string agencyFile)
        {
            // Each call replaces any list built by an earlier call.
            this._systemLicenses = new List<string>();

            XPathDocument doc = new XPathDocument(agencyFile);
            XPathNavigator navigator = doc.CreateNavigator();
            foreach (XPathNavigator child in navigator.Select(@"//license"))
            {
                // The last dot-separated segment is cut off after upper-casing: "ab.cd.ef" is
                // stored as "AB.CD". Licenses that share a prefix add it only once.
                string license = child.GetAttribute("name", "").ToUpper();
                string parent = license.Substring(0, license.LastIndexOf("."));
                if (!this._systemLicenses.Contains(parent))
                {
                    this._systemLicenses.Add(parent);
                }
            }
        }
    }
}
