using System.Xml.XPath;
using System.Xml;

namespace Welririx.MetaData.Repository
{
    /// <summary>
    /// Unique key constraint; it has no attributes beyond those saved by ConstraintBase.
    /// </summary>
    [AssociatedGroup("Keys")]
    public class UniqueConstraint : ConstraintBase
    {
        internal UniqueConstraint(MetaDataRepository metaData, XPathNavigator values)
            : base(metaData, values)
        {
        }

        internal UniqueConstraint(MetaDataRepository metaData)
            : base(metaData)
        {
        }

        protected internal override string ElementName
        {
            get
            {
                return "uniqueConstraint";
            }
        }

        /// <summary>
        /// Intentionally empty; there is nothing extra to write.
        /// </summary>
        protected override void OnConstraintSave(XmlElement current)
        {

        }

        public override Categories Category
        {
            get
            {

                return Categories.UniqueKey;


            }
        }
    }
}
