/*
 * A single entry of an enumeration, holding a name, a stored value and a description. It is built
 * from an enumerationValue element that EnumerationValueCollection finds, or created empty for a
 * new entry. OnSave writes the description and value back as attributes.
 */
using System.Xml;
using System.Xml.XPath;

using Welririx.Deployment;
using Welririx.MetaData.Repository.Exceptions;

namespace Welririx.MetaData.Repository
{
    public class EnumerationValue : Entity
    {
        #region Enitity Implementation
        protected internal override string ElementName
        {
            get { return "enumerationValue"; }
        }

        #endregion

        public string Description
        {
            get { return GetProperty<string>("Description"); }
            set { SetProperty("Description", value); }
        }

        public string Value
        {
            get { return GetProperty<string>("Value"); }
            set { SetProperty("Value", value); }
        }

        #region Constructors

        #region Internal

        internal EnumerationValue(MetaDataRepository metaData, XPathNavigator value)
            : base(metaData)
        {
            // GetAttribute returns "" for an absent attribute, so each property is set to a string
            // even when the element lacks some attributes.
            SetProperty("name",     value.GetAttribute("name", ""), false);
            SetProperty("Description", value.GetAttribute("description", ""), false);
            SetProperty("Value",    value.GetAttribute("value", ""), false);
        }

        internal EnumerationValue(MetaDataRepository metaData)
            : base(metaData)
        {
        }

        #endregion

        #endregion

        protected override void OnSave(XmlElement current)
        {
            current.SetAttribute("description", Description);
            current.SetAttribute("value", Value);
        }

        public override Categories Category
        {
            get { return Categories.EnumerationValue; }
        }
    }
}
