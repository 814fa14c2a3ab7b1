/*
 * The near side of a key or index: a column reference that reports the Local reference type, is
 * stored as a localColumnReference element and falls under the Constraint category. Both
 * constructors pass their arguments straight to ColumnReference.
 */
using System.Xml.XPath;

using Welririx.Deployment;

namespace Welririx.MetaData.Repository
{
    public class LocalColumnReference : ColumnReference
    {
        #region Constructors

        #region Internal

        internal LocalColumnReference(MetaDataRepository metaData) : 
            base(metaData)
        {
        }

        internal LocalColumnReference(MetaDataRepository metaData, XPathNavigator values) :
            base(metaData, values)
        {
        }

        #endregion

        #endregion

        #region ColumnReferences implementation

        protected internal override string ElementName
        {
            get { return "localColumnReference"; }           
        }

        protected override ColumnReference.ReferenceTypes ReferenceType
        {
            get { return ReferenceTypes.Local; }
        }
        #endregion

        public override Categories Category
        {
            get { return Categories.Constraint; }
        }
    }
}
