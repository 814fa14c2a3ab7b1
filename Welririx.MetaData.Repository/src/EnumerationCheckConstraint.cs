/*
 * A check constraint that limits a column to the values of a named enumeration. Only the
 * enumeration's name is stored, under "enumerationName", and the Enumeration property resolves it
 * through MetaData.Enumerations on every read. The name is read from the element's attribute when
 * the constraint loads and written back in OnConstraintSave. IsValid requires the name to resolve
 * before the base checks run.
 */
using System.Xml;
using System.Xml.XPath;

using Welririx.Deployment;
using Welririx.MetaData.Repository.Exceptions;


namespace Welririx.MetaData.Repository
{
    [AssociatedGroup("Constraints")]
    public class EnumerationCheckConstraint : ConstraintBase
    {
        public Enumeration Enumeration
        {
            get
            {
                // An unset name reads as "" before the lookup.
                string enumerationName = GetProperty<string>("enumerationName", "");
                return MetaData.Enumerations[enumerationName];
            }
            set
            {
                // A null enumeration is stored as "" rather than leaving the property unset.
                if (value != null)
                {
                    SetProperty("enumerationName", value.Name);
                }
                else
                {
                    SetProperty("enumerationName", "");
                }
            }
        }

        #region Constructors

        #region Internal

        internal EnumerationCheckConstraint(MetaDataRepository metaData)
            : base(metaData)
        {
        }

        internal EnumerationCheckConstraint(MetaDataRepository metaData, XPathNavigator values)
            : base(metaData, values)
        {
            // XPathNavigator.GetAttribute returns "" when the attribute is absent.
            SetProperty("enumerationName", values.GetAttribute("enumerationName", ""), false);
        }

        #endregion 
        #endregion
        #region CheckConstraint implementation
        protected internal override string ElementName
        {
            get { return "enumerationCheckConstraint"; }
        }

        protected override void OnConstraintSave(XmlElement current)
        {
            current.SetAttribute("enumerationName", GetProperty<string>("enumerationName", ""));
        }

        public override Categories Category
        {
            get { return Categories.EnumerationConstraint; }
        }
        protected override bool IsValid()
        {
            bool valid = false;

            // When the lookup yields null, this throws a RequirementException that carries
            // GetOriginatingSource(), instead of returning false.
            if (Enumeration == null)
            {
                throw new RequirementException(GetOriginatingSource(), "One column must be defined for a " + this.GetType().Name + ".");
            }

            valid = base.IsValid();
            return valid;
        }
        #endregion
    }
}
