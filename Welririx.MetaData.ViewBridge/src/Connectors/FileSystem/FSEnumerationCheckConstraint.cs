/*
 * Wraps a repository EnumerationCheckConstraint, which ties one table column to an enumeration.
 * Enumeration resolves the enumeration by name from the connector's list. ColumnReference builds a
 * reference from the constraint's first local column reference, matched against the columns of the
 * parent FSTable. Both results are cached on first read.
 */
using Welririx.MetaData.Repository;
using System;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    public class FSEnumerationCheckConstraint : FSEntity, IEnumerationCheckConstraint
    {
        private EnumerationCheckConstraint _enumCheck;

        public FSEnumerationCheckConstraint(FileSystemConnector connector, IMetadata parent, EnumerationCheckConstraint enumCheck) : base(connector, parent)
        {
            _enumCheck = enumCheck;
        }

        #region IEnumerationCheckConstraint members

        public String Name
        {
            get { return _enumCheck.Name; }
        }

        public String DatabaseName
        {
            get { return _enumCheck.DatabaseName; }
        }

        public String Description
        {
            get { return _enumCheck.Description; }
        }

        public IEnumeration Enumeration
        {
            get
            {
                if (!IsChildLoaded<IEnumeration>())
                {
                    // First connector enumeration with the same name as the constraint's
                    // enumeration, or null if none has it.
                    IEnumeration enumeration = Connector.Enumerations.Where(current => current.Name == _enumCheck.Enumeration.Name).FirstOrDefault();

                    LoadChild<IEnumeration>(enumeration);
                }

                return GetLoadedChild<IEnumeration>();
            }
        }

        public IColumnReference ColumnReference
        {
            get
            {
                if (!IsChildLoaded<IColumnReference>())
                {
                    FSTable currentTable = Parent as FSTable;
                    // Only the first local reference is used; any further ones are ignored.
                    LocalColumnReference reference = _enumCheck.LocalColumnReferences.FirstOrDefault() as LocalColumnReference;

                    // An empty reference list, or a first entry that is not a
                    // LocalColumnReference, ends here with an exception. Its message names the
                    // table's parent family (cast to FSProductFamily), then the table, then the
                    // constraint.
                    if (reference == null)
                    {
                        FSProductFamily productFamily = currentTable.Parent as FSProductFamily;
                        throw new ArgumentNullException(String.Format("Unable to find local column reference in enumeration check constraint for {0}.{1}.{2}", productFamily.Name, currentTable.Name, _enumCheck.Name));
                    }

                    // Uses the preloading constructor, so the column and order are fixed now. The
                    // column is the first table column with the reference's column name.
                    FSColumnReference columnReference = new FSColumnReference(this.Connector, this, currentTable.Columns.Where(c => c.Name == reference.Column.Name).FirstOrDefault(), reference.Order);

                    LoadChild<IColumnReference>(columnReference);
                }

                return GetLoadedChild<IColumnReference>();
            }
        }

        #endregion
    }
}
