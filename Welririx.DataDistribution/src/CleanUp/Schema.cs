using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Xml.XPath;
using Welririx.DataDistribution;
using Welririx.Deployment;

namespace Welririx.DataDistribution.CleanUp
{
	/// <summary>
	/// Provides the methods for removed duplicated definition from the Schema definition
	/// </summary>
	public class Schema : CleanUpBase
	{
		/// <summary>
		/// Instantiated instance of the Schema clean up class
		/// </summary>
		/// <param name="dataProvider">DataProvider object to use for executing the code with</param>
		public Schema(DataProvider dataProvider) : base(dataProvider)
		{
		}

		/// <summary>
		/// Performs a clean on the schema file
		/// </summary>
		/// <param name="originalInputFile">The schema file to clean</param>
		public void Clean(string originalInputFile)
		{
			// Removed all the duplicated information from the orginal schema so
			// that they do not happen during schema processing
			CleanConstraints(originalInputFile);
		}


		/// <summary>
		/// Checks the provided schema file for constraints (keys, fk's and checks) and removes any duplicates that would cause the schema to fail.
        /// Removing a duplicates means it is already present so the update will still function without it
		/// </summary>
		/// <param name="schemaInputFile">The metadata xml containing the cleaned information</param>
		public void CleanConstraints(string schemaInputFile)
		{
			// Open the file
			XPathDocument schema = new XPathDocument(schemaInputFile);
			XPathNavigator originalNavigator = schema.CreateNavigator();

			foreach (XPathNavigator table in originalNavigator.Select("//table"))
			{
				FindDuplicateConstraints(table, "foreignKeyConstraint");
				FindDuplicateConstraints(table, "primaryKeyConstraint");
				FindDuplicateConstraints(table, "uniqueConstraint");
				FindDuplicateConstraints(table, "index");
                FindDuplicateConstraints(table, "checkConstraint");
			}
		}

		/// <summary>
		/// Iterates over a table definition's contraints/indexes to look for duplicates in a specific type
		/// </summary>
		/// <param name="table">The table to look at for duplicates</param>
		/// <param name="type">The type of definition to look at - this being foreignKeyConstraing, primaryKeyConstraint, uniqueConstraint, index or checkConstraint</param>
		private void FindDuplicateConstraints(XPathNavigator table, string type)
		{
			List<string> definitions = new List<string>();
			List<string> duplicateItems = new List<string>();

			StringBuilder definition = new StringBuilder();
			string deleteRule;
			foreach (XPathNavigator constraint in table.Select(type))
			{
				definition.Length = 0;

				deleteRule = constraint.GetAttribute("deleteRule", "");
				
                if (type != "checkConstraint")
                {
                    foreach (XPathNavigator subnode in constraint.Select("./*"))
				    {
					    definition.Append(subnode.Name + "|" + deleteRule + "|" + subnode.GetAttribute("name", "") + "|" + subnode.GetAttribute("order", "") + "#");
				    }
                }
                else
                {
                    definition.Append(constraint.GetAttribute("statement", ""));
                }

                if (!definitions.Contains(definition.ToString()))
                {
                    definitions.Add(definition.ToString());
                }
                else
                {
                    duplicateItems.Add(constraint.GetAttribute("name", ""));
                }
			}

			if (duplicateItems.Count > 0)
			{
				RemoveDuplicateConstraints(duplicateItems, table, type);
			}
		}

		/// <summary>
		/// Removes the duplicate constraint definitions from the database
		/// </summary>
		/// <param name="duplicateItems">The names of the definitions to remove</param>
		/// <param name="table">The table the definitions belong to</param>
		/// <param name="type">The type of definition to remove - this being foreignKeyConstraing, primaryKeyConstraint, uniqueConstraint, index or checkConstraint</param>
		private void RemoveDuplicateConstraints(List<string> duplicateItems, XPathNavigator table, string type)
		{
			string owner = table.SelectSingleNode("..").GetAttribute("name", "");
			string tableName = table.GetAttribute("name", "");

			string statement;
			foreach (string constraintName in duplicateItems)
			{
				statement = "";

				if (type == "index")
				{
					if (DataProvider.Platform == Welririx.Deployment.Database.Platforms.SqlServer)
					{
						statement = "DROP INDEX " + QuoteIdentifier(owner) + "." + QuoteIdentifier(tableName) + "." + QuoteIdentifier(constraintName);
					}
					else
					{
						statement = "DROP INDEX " + QuoteIdentifier(owner) + "." + QuoteIdentifier(constraintName);
					}
				}
				else
				{
					statement = "ALTER TABLE " + QuoteIdentifier(owner) + "." + QuoteIdentifier(tableName) + " DROP CONSTRAINT " + QuoteIdentifier(constraintName);
				}

				try
				{
					Execution.Execute(new string[] { statement });
				}
				catch (Exception)
				{ }
			}
		}

		/// <summary>
		/// Delimits an identifier for the current platform so it is read as a single name
		/// </summary>
		/// <param name="name">The identifier to delimit</param>
		/// <returns>The delimited identifier</returns>
		private string QuoteIdentifier(string name)
		{
			if (DataProvider.Platform == Welririx.Deployment.Database.Platforms.SqlServer)
			{
				return "[" + name.Replace("]", "]]") + "]";
			}

			return "\"" + name.ToUpperInvariant().Replace("\"", "\"\"") + "\"";
		}
	}
}
