/*
 * Exports default data rows as an XML document of defaultData elements, each holding a schema
 * element with column definitions and a data element with one record per row. The reference list
 * and column schema come either from the metadata tables (Export()) or from a previously written
 * file (Export(string)). Both routes end in the private Export, which walks the references through
 * ExportReference, ExportSchema and ExportData. All queries go through the one
 * SqlScriptExectution, and each BeginReaderExecution is paired with EndReaderExecution in a
 * finally block. The XmlWriter opened in the constructor is closed when the private Export
 * finishes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Xml;
using System.Xml.XPath;

using Welririx.Deployment;
using Welririx.Deployment.Database;

using Welririx.DataDistribution.SQLExecution;
using Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific;


namespace Welririx.DataDistribution.Export.DefaultData
{
	public class DefaultDataProcessor
	{

		private DataProvider _dataProvider;

		public DataProvider DataProvider
		{
			get
			{
				return _dataProvider;
			}
			set
			{
				_dataProvider = value;
			}
		}



		/// <summary>
		/// Runs every query in this class. Each reader must be ended before the next query starts,
		/// which is why every use sits in try/finally.
		/// </summary>
		private SqlScriptExectution _execution;
		private string _outputFile = "";
		private XmlWriter _writer;
		/// <summary>
		/// Scratch buffer for record names. ExportData recreates it for each table and
		/// GetPrimaryKeyName clears it for each row.
		/// </summary>
		private StringBuilder _primaryKeyName;



		/// <summary>
		/// The output writer is opened here, before any export method is called.
		/// </summary>
		public DefaultDataProcessor (DataProvider dataProvider, string outputFile)
		{
			_dataProvider = dataProvider;
			_execution = new SqlScriptExectution (_dataProvider);
			_outputFile = outputFile;
			_writer = Welririx.Deployment.Common.Xml.GetXmlWriter (_outputFile);
		}

		/// <summary>
		/// Order matters: references are read first, then filled with schema columns, and only then
		/// written, because ExportReference skips any reference without a primary key column.
		/// </summary>
		public void Export ()
		{
			DefaultDataReferenceCollection references = GetDefaultDataReferences ();
			SetupSchemaColumns (references);
			this.Export (references);
		}

		/// <summary>
		/// For each reference, the primary key flags come from one of two sources. If alternative
		/// key columns are listed for the table, only those columns count as keys. Otherwise the
		/// metadata primary key constraint decides.
		/// </summary>
		private void SetupSchemaColumns (DefaultDataReferenceCollection references)
		{
			List<string> alternativeColumns;
			string squery;
            IDataReader reader;
            SchemaColumn schemaColumn;

            foreach (DefaultDataReference reference in references)
            {
                alternativeColumns = GetAlternativePrimaryColumns(reference);

                squery = GetSchemaColumnsSquery(reference);
                // Written out later as the alternateColumnsUsed attribute.
                reference.AlternateColumnsUsed = alternativeColumns.Count > 0;

                reader = null;

                try
                {
                    reader = _execution.BeginReaderExecution(squery);

                    while (reader.Read())
                    {
                        // SchemaColumn parses TYPE into Column.Types. A column with no matching
                        // SqlDatabaseType entry comes back as DBNull, reaches the parser as empty
                        // text, and Enum.Parse then throws.
                        schemaColumn = new SchemaColumn(reader["COLUMN_NAME"].ToString(), reader["TYPE"].ToString());

                        if (alternativeColumns.Count == 0)
                        {
                            schemaColumn.IsPrimaryKeyColumn = reader["ISPRIMARYCOLUMN"].ToString().ToLower() == "true";
                        }
                        else if (alternativeColumns.Count > 0 && alternativeColumns.Contains(schemaColumn.Name))
                        {
                            schemaColumn.IsPrimaryKeyColumn = true;
                        }

                        // The identity flag always comes from the query, whichever key source was
                        // used.
                        schemaColumn.IsIdentity = reader["ISIDENTITYCOLUMN"].ToString().ToLower() == "true";

                        reference.SchemaColumns.Add(schemaColumn);
                    }
                }
                // Always end the reader execution
                finally
                {
                    _execution.EndReaderExecution();
                }
            }
        }

		/// <summary>
		/// Doubles single quotes so that a value can sit inside a quoted SQL literal. For example,
		/// O'Brien becomes O''Brien.
		/// </summary>
		private static string EscapeLiteral (string value)
		{
			return value == null ? null : value.Replace ("'", "''");
		}

		/// <summary>
		/// A column with DOMAINKEY 1 supplies its own name and type. Any other column takes both
		/// from its domain column. ISPRIMARYCOLUMN is true when the column is linked to a 'P'
		/// constraint, and ISIDENTITYCOLUMN when that same constraint has an identity seed above 0.
		/// </summary>
		private string GetSchemaColumnsSquery (DefaultDataReference reference)
		{
			string squery = string.Format
			(
				@"
				Select
					PF.NAME As PRODUCTFAMILY,
					DBTABLE.NAME As TABLE_NAME,
					CASE WHEN COLUMNS.DOMAINKEY = 1 THEN COLUMNS.NAME ELSE DOMAINCOLUMNS.NAME END As COLUMN_NAME,
					CASE WHEN COLUMNS.DOMAINKEY = 1 THEN SQLTYPE.COMMONID ELSE DSQLTYPE.COMMONID END AS TYPE, 
					CASE WHEN CON.CONSTRAINTKEY IS NULL THEN 'false' ELSE 'true' END As ISPRIMARYCOLUMN,
					CASE WHEN CON.IDENTITYSEED > 0 THEN 'true' ELSE 'false' END As ISIDENTITYCOLUMN
				From 
					METADATA_EXPORTDATA.TABLEDATA TD
				Inner Join METADATA.DBTABLE DBTABLE On DBTABLE.TABLEKEY = TD.TABLEKEY
				Inner Join METADATA.PRODUCTFAMILY PF On PF.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY
				Inner Join METADATA.DBCOLUMN COLUMNS On COLUMNS.TABLEKEY = TD.TABLEKEY
				Left Join METADATA.DBCOLUMN DOMAINCOLUMNS ON DOMAINCOLUMNS.COLUMNKEY = COLUMNS.DOMAINKEY
				Left Join METADATA.DBCOLUMNCONSTRAINTLINK LINK On LINK.COLUMNKEY = COLUMNS.COLUMNKEY
				Left Join METADATA.DBCONSTRAINT CON On CON.CONSTRAINTKEY = LINK.CONSTRAINTKEY And CON.TYPE = 'P'
				LEFT JOIN METADATA.DBENUMCOLL SqlDatabaseTypeENUM WITH (NOLOCK) ON SqlDatabaseTypeENUM.COMMONID = 'SqlDatabaseType' 
				LEFT JOIN METADATA.DBENUM SQLTYPE WITH (NOLOCK)  
					ON SQLTYPE.ENUMCOLLKEY = SqlDatabaseTypeENUM.ENUMCOLLKEY AND COLUMNS.SQLTYPE = REPLACE(SQLTYPE.ENUMVAL, '''', '') 
				LEFT JOIN METADATA.DBENUM DSQLTYPE WITH (NOLOCK)  
					ON DSQLTYPE.ENUMCOLLKEY = SqlDatabaseTypeENUM.ENUMCOLLKEY AND DOMAINCOLUMNS.SQLTYPE = REPLACE(DSQLTYPE.ENUMVAL, '''', '') 
				Where PF.NAME = '{0}' And DBTABLE.NAME = '{1}'
			",
			EscapeLiteral(reference.ProductFamily),
			EscapeLiteral(reference.Table)
			);
			return squery;
		}

		/// <summary>
		/// Returns the names of the columns listed for this table in TABLEDATA_COLUMNS. An empty
		/// list means the metadata primary key is used.
		/// </summary>
		private List<string>  GetAlternativePrimaryColumns (DefaultDataReference reference)
		{
			List<string> columns = new List<string>();
			IDataReader reader = null;
			try
			{
				string alternativeSquery = GetAlternativePrimaryColumnsQuery(reference);
				reader = _execution.BeginReaderExecution(alternativeSquery);

				while (reader.Read())
				{
					columns.Add(reader["COLUMN_NAME"].ToString());
				}
			}
			// Always end the reader execution
			finally
			{
				_execution.EndReaderExecution();
			}
			return columns;
		}

		private string GetAlternativePrimaryColumnsQuery (DefaultDataReference reference)
		{
			string squery = string.Format
			(
				@"
				Select
					PF.NAME As PRODUCTFAMILY,
					DBTABLE.NAME As TABLE_NAME,
					CASE WHEN COLUMNS.DOMAINKEY = 1 THEN COLUMNS.NAME ELSE DOMAINCOLUMNS.NAME END As COLUMN_NAME
				From 
					METADATA_EXPORTDATA.TABLEDATA_COLUMNS ALTCOLUMNS
				Inner Join METADATA.DBTABLE DBTABLE On DBTABLE.TABLEKEY = ALTCOLUMNS.TABLEKEY
				Inner Join METADATA.PRODUCTFAMILY PF On PF.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY
				Inner Join METADATA.DBCOLUMN COLUMNS On COLUMNS.COLUMNKEY = ALTCOLUMNS.COLUMNKEY
				Left Join METADATA.DBCOLUMN DOMAINCOLUMNS ON DOMAINCOLUMNS.COLUMNKEY = COLUMNS.DOMAINKEY
				Where PF.NAME = '{0}' And DBTABLE.NAME = '{1}'
			",
			EscapeLiteral(reference.ProductFamily),
			EscapeLiteral(reference.Table)
			);
			return squery;
		}



		/// <summary>
		/// Export using a updated default data xml file. The updatedDefaultDataFile provided will only contain the defaultData
		/// elements that need to be exported. The schema elements of the defaultData are used instead of database queries.
		/// </summary>
		/// <param name="updatedDefaultDataFile">Path of the updated default data xml file</param>
		public void Export (string updatedDefaultDataFile)
		{
			DefaultDataReferenceCollection references = new DefaultDataReferenceCollection();
			DefaultDataReference reference = null;
			XPathDocument updatedDefaultDataDocument;
			XmlReaderSettings settings = new XmlReaderSettings();
			// DTDs are refused and no external resolver is used while reading the file.
			settings.DtdProcessing = DtdProcessing.Prohibit;
			settings.XmlResolver = null;
			using (XmlReader xmlReader = XmlReader.Create(updatedDefaultDataFile, settings))
			{
				updatedDefaultDataDocument = new XPathDocument(xmlReader);
			}
			XPathNavigator xpathNavigator = updatedDefaultDataDocument.CreateNavigator();
			foreach (XPathNavigator defaultNavigator in xpathNavigator.Select(@"//defaultData"))
			{
				reference = new DefaultDataReference(
					defaultNavigator.GetAttribute("productFamily", ""),
					defaultNavigator.GetAttribute("table", "")
				);
				// The criteria attribute is used exactly as stored, without the leading-WHERE
				// stripping done by the three-argument constructor.
				reference.WhereClause = defaultNavigator.GetAttribute("criteria", "");
				foreach (XPathNavigator column in defaultNavigator.Select(@"schema/column"))
				{
					SchemaColumn schemaColumn = new SchemaColumn(
						column.GetAttribute("name", ""),
						column.GetAttribute("type", "")
					);
					// A missing attribute reads as "", so the flag becomes false. A missing type
					// attribute reaches Enum.Parse as "" and throws.
					schemaColumn.IsPrimaryKeyColumn = column.GetAttribute("isPrimaryKeyColumn", "") == "true";
					schemaColumn.IsIdentity = column.GetAttribute("isIdentity", "") == "true";
					reference.SchemaColumns.Add(schemaColumn);
				}
				references.Add(reference);
			}
			this.Export (references);
		}

		private void Export (DefaultDataReferenceCollection updatedReferences)
		{
			DefaultDataReferenceCollection references = null;

			_writer.WriteStartDocument ();
			_writer.WriteStartElement ("defaults");

			// A null list means the references are read from the database here, without schema
			// columns.
			if (updatedReferences == null)
			{
				references = GetDefaultDataReferences ();
			}
			else
			{
				references = updatedReferences;
			}

			foreach (DefaultDataReference reference in references)
			{
				ExportReference (reference);
			}

			_writer.WriteEndElement ();
			_writer.WriteEndDocument ();
			// The document is finished and the writer closed, so the output file is complete only
			// after this line.
			_writer.Close ();
		}
		
		/// <summary>
		/// A reference is written only when its table exists and at least one schema column is a
		/// primary key. That second check is what lets GetPrimaryKeyName and GetWhereClause assume
		/// a non-empty key list.
		/// </summary>
		private void ExportReference (DefaultDataReference reference)
		{
			if (_execution.TableExist(reference.ProductFamily, reference.Table)
				&& IsPrimaryKeyColumnAvailable(reference, reference.SchemaColumns)
			) {
				_writer.WriteStartElement ("defaultData");
				_writer.WriteAttributeString ("name", reference.ProductFamily + "." + reference.Table);
				_writer.WriteAttributeString ("productFamily", reference.ProductFamily);
				_writer.WriteAttributeString ("table", reference.Table);
				_writer.WriteAttributeString ("criteria", reference.WhereClause);
				_writer.WriteAttributeString ("alternateColumnsUsed", reference.AlternateColumnsUsed.ToString().ToLower());
				
				List<SchemaColumn> primaryKeyColumns = ExportSchema(reference, reference.SchemaColumns);
				ExportData (reference, primaryKeyColumns);
				
				_writer.WriteEndElement ();
			}
		}
		
		private bool IsPrimaryKeyColumnAvailable (DefaultDataReference reference, List<SchemaColumn> schemaColumns)
		{
			bool available = false;
			foreach (SchemaColumn column in schemaColumns)
			{
				if (column.IsPrimaryKeyColumn)
				{
					available = true;
					break;
				}
			}
			return available;
		}

		/// <summary>
		/// Writes the column definitions in their stored order and returns the key columns in that
		/// same order. That order then fixes both the record names and the WHERE clause.
		/// </summary>
		private List<SchemaColumn> ExportSchema (DefaultDataReference reference, List<SchemaColumn> schemaColumns)
		{
			List<SchemaColumn> primaryKeyColumns = new List<SchemaColumn>();
			_writer.WriteStartElement ("schema");
			foreach (SchemaColumn column in schemaColumns)
			{
				_writer.WriteStartElement ("column");
				_writer.WriteAttributeString ("name", column.Name);
				_writer.WriteAttributeString ("type", column.Type.ToString());
				_writer.WriteAttributeString ("isPrimaryKeyColumn", column.IsPrimaryKeyColumn.ToString().ToLower());
				_writer.WriteAttributeString ("isIdentity", column.IsIdentity.ToString().ToLower());
				_writer.WriteEndElement ();
				if (column.IsPrimaryKeyColumn)
				{
					primaryKeyColumns.Add(column);
				}
			}
			_writer.WriteEndElement ();
			return primaryKeyColumns;
		}

		private void ExportData (DefaultDataReference reference, List<SchemaColumn> primaryKeyColumns)
		{
			_primaryKeyName = new StringBuilder();
			_writer.WriteStartElement ("data");

			string squery = GetTableQuery(reference, primaryKeyColumns);

			IDataReader reader = null;
			try
			{
				reader = _execution.BeginReaderExecution(squery);

				while (reader.Read())
				{
					_writer.WriteStartElement("record");
                    // The name is built from the key values of this row, so it must be written
                    // before the field loop advances the reader.
                    _writer.WriteAttributeString("name", GetPrimaryKeyName(reader, primaryKeyColumns));

					for (int i = 0; i < reader.FieldCount; i++)
					{
						string name = reader.GetName(i);
						// Audit columns are left out, so the exported records carry no add or
						// modify stamps.
						if (
							name != "ADDBY"
							&& name != "ADDDTTM"
							&& name != "MODBY"
							&& name != "MODDTTM"
						) {
                            // Null characters are removed because XML text cannot contain them.
                            // DBNull values are written as empty strings.
                            _writer.WriteAttributeString(reader.GetName(i), reader[i].ToString().Replace("\0", ""));
						}
					}

					_writer.WriteEndElement();
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine();
				// Rethrows with the same message and keeps the original as the inner exception.
				// The finally block still ends the reader.
				throw new Exception(ex.Message, ex);
			}
			// Always end the reader execution
			finally
			{
				_execution.EndReaderExecution();
			}

			_writer.WriteEndElement ();
		}

        /// <summary>
        /// Joins the row's key values with 'X' as separator. For example, key values 5 and 12 give
        /// "5X" then "5X12X", and trimming the last character gives "5X12".
        /// </summary>
        private string GetPrimaryKeyName(IDataReader reader, List<SchemaColumn> primaryKeyColumns)
        {
            this._primaryKeyName.Length = 0;
            
            foreach(SchemaColumn schemaColumn in primaryKeyColumns)
            {
                this._primaryKeyName.Append(reader[schemaColumn.Name].ToString() + "X");
            }

            // Drops the trailing 'X'. This relies on at least one key column. With none, the
            // length would go negative and throw.
            this._primaryKeyName.Length -= 1;

            return _primaryKeyName.ToString();
        }

		/// <summary>
		/// Lists every exportable table with its stored criteria, sorted by family and table. The
		/// MetaData family is excluded, and only tables with status 1 or 3 are included.
		/// </summary>
		private DefaultDataReferenceCollection GetDefaultDataReferences()
		{
		    const string SQUERY = @"
					SELECT PRODUCTFAMILY.NAME PRODUCTFAMILY, DBTABLE.NAME TABLENAME, DEFAULTDATA.WHERECLAUSE
						 FROM METADATA_EXPORTDATA.TABLEDATA DEFAULTDATA 
							LEFT JOIN METADATA.DBTABLE DBTABLE ON DBTABLE.TABLEKEY = DEFAULTDATA.TABLEKEY
							LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON DBTABLE.PRODFAMILYKEY = PRODUCTFAMILY.PRODFAMILYKEY
						 WHERE PRODUCTFAMILY.NAME <> 'MetaData' AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PRODUCTFAMILY, TABLENAME
				";

			DefaultDataReferenceCollection references =  new DefaultDataReferenceCollection ();

			IDataReader reader = null;
			try
			{
				reader = _execution.BeginReaderExecution (SQUERY);

				while (reader.Read ())
				{
					// A NULL WHERECLAUSE arrives as DBNull, and ToString turns it into "", so the
					// constructor never receives null from here.
					DefaultDataReference reference = new DefaultDataReference (reader["PRODUCTFAMILY"].ToString(), reader["TABLENAME"].ToString(), reader["WHERECLAUSE"].ToString());
					references.Add (reference);
				}
			}
			// Always end the reader execution
			finally
			{
				_execution.EndReaderExecution ();
			}

			return references;
		}

        /// <summary>
        /// Generates a query for selecting the data that needs to be exported
        /// </summary>
        /// <param name="reference">
        /// Table reference for which the query to be generated, including its where clause
        /// </param>
        /// <param name="primaryKeyColumns">
        /// Primary key columns that must not hold their default value
        /// </param>
        private string GetTableQuery(DefaultDataReference reference, List<SchemaColumn> primaryKeyColumns)
        {
            string whereClause = this.GetWhereClause(reference, primaryKeyColumns);

            // Dots in the family name become underscores to form the schema name. For example,
            // family "A.B" and table "T" give "SELECT * FROM A_B.T WHERE ...".
            return $"SELECT * FROM {reference.ProductFamily.Replace(".", "_")}.{reference.Table}{whereClause}";
        }

		/// <summary>
		/// Builds " WHERE k1 &lt;&gt; d1 AND k2 &lt;&gt; d2", where each d is the platform's
		/// default value for that key's type, so rows whose keys hold the default are left out. The
		/// stored criteria, if any, is appended with AND.
		/// </summary>
		private string GetWhereClause (DefaultDataReference reference, List<SchemaColumn> primaryKeyColumns)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(" WHERE ");
			ICommon common = null;
			// Only SqlServer and Oracle select a common implementation here.
			Platforms platform = DataProvider.Platform;
			switch (platform)
			{
				case Platforms.SqlServer:
					common = new Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific.SqlServer.SqlServerCommon();
					break;

				case Platforms.Oracle:
					common = new Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific.Oracle.OracleCommon();
					break;
			}
			foreach (SchemaColumn column in primaryKeyColumns)
			{
				Column columnObject = new Column (column.Name, column.Type);
				sb.Append (columnObject.Name + " <> " + common.GetColumnDefaultValue(columnObject) + " AND ");
			}
			// Removes the trailing " AND ", which is five characters. This needs at least one key
			// column, which ExportReference guarantees.
			sb.Length = sb.Length - 5;
			if (reference.WhereClause.Trim() != "")
			{
				sb.Append (" AND " + reference.WhereClause.Trim());
			}
			return sb.ToString();
		}

	}
	/// <summary>
	/// One exportable table: its family, name, optional criteria, and the schema columns attached
	/// by SetupSchemaColumns or read from the file.
	/// </summary>
	internal class DefaultDataReference
	{
		private string _productFamily = "";
		private string _table = "";
		private string _whereClause = "";
		private bool _alternateColumnsUsed;
		private List<SchemaColumn> _schemaColumns = new List<SchemaColumn>();

		internal string ProductFamily
		{
			get
			{
				return _productFamily;
			}
			set
			{
				_productFamily = value;
			}
		}

		internal string Table
		{
			get
			{
				return _table;
			}
			set
			{
				_table = value;
			}
		}

		internal string WhereClause
		{
			get
			{
				return _whereClause;
			}
			set
			{
				_whereClause = value;
			}
		}

		internal bool AlternateColumnsUsed
		{
			get
			{
				return _alternateColumnsUsed;
			}
			set
			{
				_alternateColumnsUsed = value;
			}
		}

		internal List<SchemaColumn> SchemaColumns
		{
			get
			{
				return _schemaColumns;
			}
			set
			{
				_schemaColumns = value;
			}
		}

		internal DefaultDataReference (string productFamily, string table, string whereClause)
		{
			_productFamily = productFamily;
			_table = table;
			// Leading spaces are trimmed, then a leading upper-case "WHERE" is removed with an
			// ordinal, case-sensitive match. For example, "  WHERE X = 1" becomes "X = 1", but
			// "where X = 1" is kept as it is.
			string clause = whereClause.TrimStart(" ".ToCharArray());
			if (clause.StartsWith("WHERE", StringComparison.Ordinal))
			{
				clause = clause.Substring(5);
			}
			_whereClause = clause.TrimStart();
		}

		internal DefaultDataReference (string productFamily, string table)
		{
			_productFamily = productFamily;
			_table = table;
			_whereClause = "";
		}
	}

	/// <summary>
	/// Lookups compare family and table after ToUpper, so matching ignores case. The indexer
	/// returns the first match, or null if there is none.
	/// </summary>
	internal class DefaultDataReferenceCollection : List<DefaultDataReference>
	{
		internal DefaultDataReference this [string productFamily, string table]
		{
			get
			{
				DefaultDataReference reference = null;
				foreach (DefaultDataReference defaultValue in this)
				{
					if (defaultValue.ProductFamily.ToUpper() == productFamily.ToUpper() && defaultValue.Table.ToUpper() == table.ToUpper())
					{
						reference = defaultValue;
						break;
					}
				}
				return reference;
			}
		}

		internal bool Contains (string productFamily, string table)
		{
			bool contains = false;
			foreach (DefaultDataReference defaultValue in this)
			{
				if (defaultValue.ProductFamily.ToUpper() == productFamily.ToUpper() && defaultValue.Table.ToUpper() == table.ToUpper())
				{
					contains = true;
					break;
				}
			}
			return contains;
		}
	}

	internal class SchemaColumn
	{
		private string _name = "";
		private Column.Types _type;
		private bool _isPrimaryKeyColumn;
		private bool _isIdentity;

		internal string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		internal Column.Types Type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}

		internal bool IsPrimaryKeyColumn
		{
			get
			{
				return _isPrimaryKeyColumn;
			}
			set
			{
				_isPrimaryKeyColumn = value;
			}
		}

		internal bool IsIdentity
		{
			get
			{
				return _isIdentity;
			}
			set
			{
				_isIdentity = value;
			}
		}

		/// <summary>
		/// The type name is parsed ignoring case. For example, "varchar" and "VARCHAR" give the
		/// same member. Text that matches no member makes Enum.Parse throw.
		/// </summary>
		internal SchemaColumn (string name, string type)
		{
			_name = name;
			_type = (Column.Types)Enum.Parse(typeof (Column.Types), type, true);
		}
	}
}
