/*
 * The far side of a foreign key: a column reference that reports the Foreign reference type, is
 * stored as a foreignColumnReference element and is categorised with foreign keys. Both
 * constructors pass their arguments straight to ColumnReference.
 */
using System.Xml.XPath;

using Welririx.Deployment;

namespace Welririx.MetaData.Repository
{
    public class ForeignColumnReference : ColumnReference
    {
        #region Constructors
        #region Internal

        internal ForeignColumnReference(MetaDataRepository metaData) : 
            base(metaData)
        {
        }

        internal ForeignColumnReference(MetaDataRepository metaData, XPathNavigator values) :
            base(metaData, values)
        {
        }

        #endregion

        #endregion

        #region ColumnReferences implementation
        protected internal override string ElementName
        {
            get { return "foreignColumnReference"; }
        }

        protected override ColumnReference.ReferenceTypes ReferenceType
        {
            get { return ReferenceTypes.Foreign; }
        }
        #endregion

        public override Categories Category
        {
            get { return Categories.ForeignKey; }
        }
    }
}
