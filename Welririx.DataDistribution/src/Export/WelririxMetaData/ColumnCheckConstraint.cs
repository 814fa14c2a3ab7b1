/*
 * Holds three exporters built on the same base. ColumnCheckConstraint writes columnCheckConstraint
 * records, and for each record it exports that constraint's local column references. It does this
 * through a ColumnCheckConstraintLocalColumnReference child that OnInitialize registers under
 * "localColumnReference". ConstraintLocalColumnReference writes the same element shape, but its
 * query comes from Queries.ConstraintLocalColumnReferences, chosen by the type string given to its
 * constructor.
 */
using System;
using System.Xml;

namespace Welririx.DataDistribution.Export.WelririxMetaData
{
	/// <summary>
	/// Summary description for ColumnCheckConstraint.
	/// </summary>
	internal class ColumnCheckConstraint : WelririxMetadataBase
	{
		protected override string CommandText
		{
			get
			{
				return Queries.ColumnCheckConstraints;
			}
		}


		protected override string ElementName
		{
			get 
			{ 
				return "columnCheckConstraint"; 
			}
		}


		protected override void WriteRecord(Transfer transfer)
		{
			// The database name is taken from the NAME column, not from a separate column.
			transfer.SetValue("databaseName", "NAME");
			transfer.SetValue("commonId", "COMMONID");
			transfer.SetValue("description", "DESCRIPTION");
			transfer.SetValue("statement", "STATEMENT");
			transfer.SetValue("oracleStatement", "ORACLESTATEMENT");
			// The child export runs inside WriteRecord, so it happens once per constraint record,
			// after that record's own values are set.
			Children["localColumnReference"].Export(transfer.ParentPath);
		}


		/// <summary>
		/// Registration has to happen here, before any export, because WriteRecord looks the child
		/// up by the "localColumnReference" key.
		/// </summary>
		protected override void OnInitialize(XmlWriter writer, Welririx.Deployment.DataProvider dataProvider, bool includeAgencyObjects)
		{
			Children.Add("localColumnReference", new ColumnCheckConstraintLocalColumnReference());
			Children["localColumnReference"].Initialize(writer, dataProvider, includeAgencyObjects);
		}
	}

	/// <summary>
	/// Summary description for ColumnCheckConstraintLocalColumnReference.
	/// </summary>
	internal class ColumnCheckConstraintLocalColumnReference : WelririxMetadataBase
	{
		protected override string CommandText
		{
			get
			{
				return Queries.ColumnCheckConstraintLocalColumnReferences;
			}
		}


		protected override string ElementName
		{
			get { return "localColumnReference"; }
		}


		protected override void WriteRecord(Transfer transfer)
		{
			transfer.SetValue("name", "NAME");
			transfer.SetValue("order", "ORDER");
			transfer.SetValue("locale", "LOCALE");
		}


		/// <summary>
		/// This exporter has no children, so there is nothing to register.
		/// </summary>
		protected override void OnInitialize(XmlWriter writer, Welririx.Deployment.DataProvider dataProvider, bool includeAgencyObjects)
		{
		}
	}

	internal class ConstraintLocalColumnReference : WelririxMetadataBase
	{
		/// <summary>
		/// The type string handed to Queries.ConstraintLocalColumnReferences each time CommandText
		/// is read.
		/// </summary>
		private string _type = "";

		internal ConstraintLocalColumnReference(string Type)
		{
			_type = Type;
		}

		protected override string CommandText
		{
			get
			{
				return Queries.ConstraintLocalColumnReferences(_type);
			}
		}


		protected override string ElementName
		{
			get { return "localColumnReference"; }
		}


		protected override void WriteRecord(Transfer transfer)
		{
			transfer.SetValue("name", "NAME");
			transfer.SetValue("order", "ORDER");
			transfer.SetValue("locale", "LOCALE");
		}

		/// <summary>
		/// This exporter has no children, so nothing is initialized.
		/// </summary>
		protected override void OnInitialize(XmlWriter writer, Welririx.Deployment.DataProvider dataProvider, bool includeAgencyObjects)
		{
		}
	}
}
