/*
 * Exports each table as a table element and is the widest fan-out point of the metadata tree.
 * OnInitialize creates ten child exporters and initializes each with the same writer, data
 * provider and agency flag. WriteRecord then writes the table's own values and its license and
 * text data. After that it calls nine of the children in a fixed order, passing
 * transfer.ParentPath so their records go beneath the current table. The text child is exported
 * only when IsHITS is true.
 */
using System;
using System.Xml;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.WelririxMetaData
{
    internal class Table : WelririxMetadataBase
    {
        protected override string CommandText
        {
            get { return Queries.Tables; }
        }

        protected override string ElementName
        {
            get { return "table"; }
        }

        protected override void WriteRecord(ExportBase.Transfer transfer)
        {

            transfer.SetValue("name", "NAME");
            transfer.SetValue("databaseName", "DATABASENAME");
            transfer.SetValue("hasNullRecord", "HASNULLRECORD");
            transfer.SetValue("type", "TYPE");
            transfer.SetValue("deploymentStatus", "DEPLOYMENTSTATUS");
            transfer.SetValue("isLicensed", "ISLICENSED");

            // When IsHITS is true, the SYSTEMLICENSE column is handed to ParseToElement with "|"
            // as separator to produce requiredSystemLicense elements. Description and remarks then
            // become attributes of one text element, followed by the localized text records.
            // Otherwise description and remarks are written as plain values and no license
            // elements are produced.
            if (IsHITS)
            {
                transfer.ParseToElement("SYSTEMLICENSE", "requiredSystemLicense", "name", "|");

                transfer.StartElement("text");
                transfer.SetAttributeExact("locale", "");
                transfer.SetAttribute("description", "DESCRIPTION");
                transfer.SetAttribute("remarks", "REMARKS");
                transfer.EndElement();

                Children["text"].Export(transfer.ParentPath);
            }
            else
            {
                transfer.SetValue("description", "DESCRIPTION");
                transfer.SetValue("remarks", "REMARKS");
            }

            // This order decides the order of child elements in the output: domain column
            // references, columns, indexes, then the primary key, foreign key, unique, table
            // check, column check and enumeration check constraints.
            Children["domainColumnReference"].Export(transfer.ParentPath);
            Children["column"].Export(transfer.ParentPath);
            Children["index"].Export(transfer.ParentPath);
            Children["primaryKeyConstraint"].Export(transfer.ParentPath);
            Children["foreignKeyConstraint"].Export(transfer.ParentPath);
            Children["uniqueConstraint"].Export(transfer.ParentPath);
            Children["tableCheckConstraint"].Export(transfer.ParentPath);
            Children["columnCheckConstraint"].Export(transfer.ParentPath);
            Children["enumerationCheckConstraint"].Export(transfer.ParentPath);
        }

        /// <summary>
        /// Every key looked up in WriteRecord must be added here. The text exporter is added and
        /// initialized even when IsHITS is false, in which case it is never exported.
        /// </summary>
        protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
        {
            Children.Add("text", new TableLocalized());
            Children.Add("domainColumnReference", new DomainColumnReference());
            Children.Add("column", new Column());
            Children.Add("index", new Index());
            Children.Add("primaryKeyConstraint", new PrimaryKeyConstraint());
            Children.Add("foreignKeyConstraint", new ForeignKeyConstraint());
            Children.Add("uniqueConstraint", new UniqueConstraint());
            Children.Add("tableCheckConstraint", new TableCheckConstraint());
            Children.Add("columnCheckConstraint", new ColumnCheckConstraint());
            Children.Add("enumerationCheckConstraint", new EnumerationCheckConstraint());

            Children["text"].Initialize(writer, dataProvider, includeAgencyObjects);
            Children["domainColumnReference"].Initialize(writer, dataProvider, includeAgencyObjects);
            Children["column"].Initialize(writer, dataProvider, includeAgencyObjects);
            Children["index"].Initialize(writer, dataProvider, includeAgencyObjects);
            Children["primaryKeyConstraint"].Initialize(writer, dataProvider, includeAgencyObjects);
            Children["foreignKeyConstraint"].Initialize(writer, dataProvider, includeAgencyObjects);
            Children["uniqueConstraint"].Initialize(writer, dataProvider, includeAgencyObjects);
            Children["tableCheckConstraint"].Initialize(writer, dataProvider, includeAgencyObjects);
            Children["columnCheckConstraint"].Initialize(writer, dataProvider, includeAgencyObjects);
            Children["enumerationCheckConstraint"].Initialize(writer, dataProvider, includeAgencyObjects);
        }
    }
}
