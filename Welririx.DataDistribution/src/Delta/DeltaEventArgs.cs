namespace Welririx.DataDistribution.Delta
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Arguments used for raising events based on Delta activities
    /// </summary>
    public class DeltaEventArgs : EventArgs
    {
        /// <summary>
        /// Event data for a single delta finding. It is immutable from outside the assembly.
        /// </summary>
        private DeltaEventType _DeltaType;
        private string _PrettyDebugPath;
        private IList<string> _AncestryTagNames;
        private IList<IDictionary<string, string>> _AncestryAttributes;
        private bool _IsCData;
        private string _CDataText;
        private string _IdentityKey;
        private IList<string> _ChangedAttributeNames;

        /// <summary>
        /// Constructor for element events. IsCData is false and CDataText is null.
        /// </summary>
        internal DeltaEventArgs(DeltaEventType type, string prettyPath, IList<string> ancestryTagNames, IList<IDictionary<string, string>> ancestryAttributes)
        {
            _DeltaType = type;
            _PrettyDebugPath = prettyPath;
            _AncestryAttributes = ancestryAttributes;
            _AncestryTagNames = ancestryTagNames;
            _IsCData = false;
            _CDataText = null;
        }

        /// <summary>
        /// Constructor for CDATA events. The text is stored as given.
        /// </summary>
        internal DeltaEventArgs(DeltaEventType type, string prettyPath, IList<string> ancestryTagNames, IList<IDictionary<string, string>> ancestryAttributes, string CDataText)
        {
            _DeltaType = type;
            _PrettyDebugPath = prettyPath;
            _AncestryAttributes = ancestryAttributes;
            _AncestryTagNames = ancestryTagNames;
            _IsCData = true;
            _CDataText = CDataText;
        }

        /// <summary>
        /// Gets the type of the delta.
        /// </summary>
        /// <value>The type of the delta.</value>
        public DeltaEventType DeltaType
        {
            get { return _DeltaType; }
        }

        /// <summary>
        /// Gets the pretty debug path of the element affected by the delta.  Includes the namespace.
        /// </summary>
        /// <value>The pretty debug path.</value>
        public string PrettyDebugPath
        {
            // The path is for diagnostics only. Use AncestryTagNames and AncestryAttributes to
            // locate the element.
            get { return _PrettyDebugPath; }
        }

        /// <summary>
        /// Gets the full path of the element affected by the delta in the form of an array of tag names.
        /// </summary>
        /// <value>The full path.</value>
        public IList<string> AncestryTagNames
        {
            get { return _AncestryTagNames; }
        }

        /// <summary>
        /// Gets a list of attributes for every tag in the ancestry.
        /// </summary>
        /// <value>The ancestry attributes.</value>
        public IList<IDictionary<string, string>> AncestryAttributes
        {
            get { return _AncestryAttributes; }
        }

        /// <summary>
        /// Gets a value indicating whether or not the element is a CDATA section.
        /// </summary>
        /// <value><c>true</c> if this instance is CDATA; otherwise, <c>false</c>.</value>
        public bool IsCData
        {
            get { return _IsCData; }
        }

        /// <summary>
        /// Gets the CDATA text.
        /// </summary>
        /// <value>The CDATA text.</value>
        public string CDataText
        {
            get { return _CDataText; }
        }

        /// <summary>
        /// Gets the identity key.
        /// </summary>
        /// <value>The identity key.</value>
        public string IdentityKey
        {
            // This stays null until SetIdentityKey is called, because neither constructor sets it.
            get { return _IdentityKey; }
        }

        /// <summary>
        /// Gets the name of the changed attribute names.
        /// </summary>
        /// <value>The name of the changed attribute.</value>
        public IList<string> ChangedAttributeNames
        {
            // This stays null until SetChangedAttributeNames is called. The list is stored by
            // reference, not copied.
            get { return _ChangedAttributeNames; }
        }

        internal void SetIdentityKey(string identityKey)
        {
            _IdentityKey = identityKey;
        }

        internal void SetChangedAttributeNames(IList<string> attributeNames)
        {
            _ChangedAttributeNames = attributeNames;
        }
    }
}
