/*
 * Exports enumeration check constraints as enumerationCheckConstraint elements, each with the name
 * of the enumeration it checks and the local columns it covers. Unlike the other constraint
 * exporters, it does not use ConstraintLocalColumnReference. Its child,
 * EnumerationCheckConstraintLocalColumnReference, runs its own query but writes
 * localColumnReference elements with the same name, order and locale values, so the output shape
 * matches the other constraints.
 */
using System.Xml;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.WelririxMetaData
{
    internal class EnumerationCheckConstraint : WelririxMetadataBase
    {
        protected override string CommandText
        {
            get { return Queries.EnumerationCheckConstraints; }
        }

        protected override string ElementName
        {
            get { return "enumerationCheckConstraint"; }
        }

        protected override void WriteRecord(ExportBase.Transfer transfer)
        {
            transfer.SetValue("databaseName", "NAME");
            transfer.SetValue("commonId", "COMMONID");
            transfer.SetValue("description", "DESCRIPTION");
            transfer.SetValue("enumerationName", "ENUMERATIONNAME");

            Children["localColumnReference"].Export(transfer.ParentPath);
        }

        protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
        {
            // The child must be added and initialized here before WriteRecord looks it up under
            // the localColumnReference key.
            Children.Add("localColumnReference", new EnumerationCheckConstraintLocalColumnReference());

            Children["localColumnReference"].Initialize(writer, dataProvider, includeAgencyObjects);
        }
    }

    internal class EnumerationCheckConstraintLocalColumnReference : WelririxMetadataBase
    {
        protected override string CommandText
        {
            get { return Queries.EnumerationCheckConstraintLocalColumnReferences; }
        }

        protected override string ElementName
        {
            get { return "localColumnReference"; }
        }

        /// <summary>
        /// This child has no children of its own, so each record ends after these three values.
        /// </summary>
        protected override void WriteRecord(ExportBase.Transfer transfer)
        {
            transfer.SetValue("name", "NAME");
            transfer.SetValue("order", "ORDER");
            transfer.SetValue("locale", "LOCALE");
        }
        protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
        {
        }
    }
}
