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
	/// Provides the methods for removed duplicated definition from the Metadata definition
	/// </summary>
	public class Metadata : CleanUpBase
	{
		/// <summary>
		/// Instantiated instance of the Metadata clean up class
		/// </summary>
		/// <param name="dataProvider">DataProvider object to use for executing the code with</param>
		public Metadata(DataProvider dataProvider) : base(dataProvider)
		{
		}

		/// <summary>
		/// Cleans a base metadata file after merging it with an updated file.
		/// This removes enumerations, check constraints and indexes and restores
		/// missing product familes from the original file
		/// </summary>
		/// <param name="originalInputFile">The metadata xml containing the cleaned information</param>
		/// <param name="updatedInputFile">The new metadata xml that has been updated to the latest expected format</param>
		public void Clean(string originalInputFile, string updatedInputFile)
		{
			// Open the files
			XPathDocument originalMetadata = new XPathDocument(originalInputFile);
			XPathDocument updatedMetadata = new XPathDocument(updatedInputFile);

			XPathNavigator originalNavigator = originalMetadata.CreateNavigator();
			XPathNavigator updatedNavigator = updatedMetadata.CreateNavigator();

			// Families are re-added from the updated file before the original is cleaned. The
			// updated navigator is only read in this step.
			ReAddMissingProductFamilies(originalNavigator, updatedNavigator);
			CleanOriginal(originalNavigator);
		}

		/// <summary>
		/// Cleans a base metadata file.
		/// This removes enumerations, check constraints and indexes
		/// </summary>
		/// <param name="originalInputFile">The metadata xml containing the cleaned information</param>
		public void Clean(string originalInputFile)
		{
			// Open the files
			XPathDocument originalMetadata = new XPathDocument(originalInputFile);

			XPathNavigator originalNavigator = originalMetadata.CreateNavigator();

			CleanOriginal(originalNavigator);
		}

		/// <summary>
		/// Removed all the duplicated information from the orginal schema so
		/// that they do not happen during schema processing
		/// </summary>
		/// <param name="originalNavigator">The metadata xml containing the cleaned information</param>
		private void CleanOriginal(XPathNavigator originalNavigator)
		{
			// Remove enumaration definitions
			RemoveDuplicateEnumerations(originalNavigator);

			// Remove duplicated constraints/indexs
			RemoveDuplicateConstraints(originalNavigator);

		}

		/// <summary>
		/// Any Productfamilies that have been removed are readded to the database after
		/// an update so that enhanced attachments still work properly
		/// </summary>
		/// <param name="originalNavigator">The metadata before updating</param>
		/// <param name="updatedNavigator">The metadata after updating</param>
		private void ReAddMissingProductFamilies(XPathNavigator originalNavigator, XPathNavigator updatedNavigator)
		{
			ProductFamilies originalProductFamilies = GetProductFamilies(originalNavigator);
			ProductFamilies updatedProductFamilies = GetProductFamilies(updatedNavigator);
            
			ProductFamilies owners = GetOwners();
			
			// Keeps one connection for the statements that follow, so settings applied by
			// AddIdentityInsertStatement are still in effect for the inserts.
			Execution.KeepConnectionOpen = true;

			//Get the last identity for inserting the next family
			int identity = GetLastIdentity("METADATA", "PRODUCTFAMILY", "PRODFAMILYKEY");
			// New keys continue from the highest existing key: if the last key is 41, the first
			// inserted family gets 42 and the next gets 43.
			int newIdentity = identity + 1;

			AddIdentityInsertStatement("METADATA", "PRODUCTFAMILY");

			string productFamilyName;
			// Owner names are upper-cased, so matching relies on the case-insensitive Contains of
			// ProductFamilies.
			foreach (string owner in owners)
			{
				// An owner such as SALES_NORTH is compared as the family name SALES.NORTH.
				productFamilyName = owner.Replace("_", ".");
				// Only families that have a database owner, are absent from the original file and
				// are present in the updated file get inserted.
				if (!originalProductFamilies.Contains(productFamilyName) && updatedProductFamilies.Contains(productFamilyName))
				{
					// Insert the newly missing product family.

					string displayFamilyName = updatedProductFamilies[productFamilyName];

					// The display name keeps the casing from the updated file because the owner
					// names are upper-case. Single quotes are doubled to stay inside the SQL
					// literal.
					string commandText = "INSERT INTO METADATA.PRODUCTFAMILY (PRODFAMILYKEY, NAME, ENHTABLE, OWNER) " +
										 "VALUES (" + newIdentity.ToString() + ", " +
										 "'" + displayFamilyName.Replace("'", "''") + "', " +
										 "'N', " +
										 "'Welririx')";

					Execution.Execute(new string[] { commandText });
					newIdentity = newIdentity + 1;
				}
			}

			// Runs after the loop even when no family was inserted.
			RemoveIdentityInsertStatement("METADATA", "PRODUCTFAMILY");
		}

		/// <summary>
		/// Removes the duplicate enumerations from the metadata xml
		/// </summary>
		/// <param name="navigator">The metadata xml containing the cleaned information</param>
		private void RemoveDuplicateEnumerations(XPathNavigator navigator)
		{
			List<string> enumerationNames = new List<string>();
			List<string> duplicateEnumerationNames = new List<string>();

			string name;
			// A name seen three times is queued twice, so its deletes run twice. The second run
			// finds nothing to delete. Each delete removes every row with that COMMONID, not just
			// the extra ones.
			foreach (XPathNavigator enumeration in navigator.Select("//enumeration"))
			{
				name = enumeration.GetAttribute("name", "");

				if (!enumerationNames.Contains(name))
				{
					enumerationNames.Add(name);
				}
				else
				{
					duplicateEnumerationNames.Add(name);
				}
			}

			string commandText;
			foreach (string duplicateName in duplicateEnumerationNames)
			{
				commandText = "";

				// Check constraints are deleted first because the subquery looks up their
				// ENUMCOLLKEY through the DBENUMCOLL rows. Once those rows are gone, the subquery
				// matches nothing.
				commandText = @"DELETE FROM METADATA.DBCHECKCONSTRAINT WHERE ENUMCOLLKEY IN 
						(SELECT ENUMCOLLKEY FROM METADATA.DBENUMCOLL WHERE COMMONID = '" + duplicateName.Replace("'", "''") + "')";
				Execution.Execute(new string[] { commandText });

				commandText = "DELETE FROM METADATA.DBENUMCOLL WHERE COMMONID = '" + duplicateName.Replace("'", "''") + "'";
				Execution.Execute(new string[] { commandText });
			}
		}

		/// <summary>
		/// Removes the duplicate constraints from the metadata xml
		/// </summary>
		/// <param name="navigator">The metadata xml containing the cleaned information</param>
		public void RemoveDuplicateConstraints(XPathNavigator navigator)
		{
			foreach (XPathNavigator table in navigator.Select("//table"))
			{
				FindDuplicateConstraints(table, "foreignKeyConstraint");
				FindDuplicateConstraints(table, "primaryKeyConstraint");
				FindDuplicateConstraints(table, "uniqueConstraint");
				FindDuplicateConstraints(table, "index");
			}
		}

		/// <summary>
		/// Iterates over a table definition's contraints/indexes to look for duplicates in a specific type
		/// </summary>
		/// <param name="table">The table to look at for duplicates</param>
		/// <param name="type">The type of definition to look at - this being foreignKeyConstraing, primaryKeyConstraint, uniqueConstraint or index</param>
		private void FindDuplicateConstraints(XPathNavigator table, string type)
		{
			List<string> definitions = new List<string>();
			List<string> duplicateItems = new List<string>();

			StringBuilder definition = new StringBuilder();
			string deleteRule;
			// Selects only the direct children of the table that have the given element name.
			foreach (XPathNavigator constraint in table.Select(type))
			{
				// Clears the builder so each constraint gets its own signature.
				definition.Length = 0;

				deleteRule = constraint.GetAttribute("deleteRule", "");

				XPathNodeIterator subNodes = constraint.Select("./*");
				if (subNodes.Count > 0)
				{
					foreach (XPathNavigator subnode in subNodes)
					{
						// The signature lists every child's name, delete rule, name and order in
						// document order, for example "column|CASCADE|ID|1#". The first constraint
						// with a given signature is kept and later ones are removed by
						// databaseName.
						definition.Append(subnode.Name + "|" + deleteRule + "|" + subnode.GetAttribute("name", "") + "|" + subnode.GetAttribute("order", "") + "#");
					}

					if (!definitions.Contains(definition.ToString()))
					{
						definitions.Add(definition.ToString());
					}
					else
					{
						duplicateItems.Add(constraint.GetAttribute("databaseName", ""));
					}
				}
				else
				{
					// A definition with no child elements is always removed.
					duplicateItems.Add(constraint.GetAttribute("databaseName", ""));
				}
			}

			foreach (string duplicatedName in duplicateItems)
			{
				RemoveDuplicateConstraint(duplicatedName, type);
			}
		}

		/// <summary>
		/// Removes a duplicated definition from the database based on its type
		/// </summary>
		/// <param name="name">The name of the definition to remove</param>
		/// <param name="type">The type of definition to remove - this being foreignKeyConstraing, primaryKeyConstraint, uniqueConstraint or index</param>
		private void RemoveDuplicateConstraint(string name, string type)
		{
			string statement = "";
			switch (type)
			{
				case "foreignKeyConstraint":
				case "primaryKeyConstraint":
				case "uniqueConstraint":
					// Key constraints also have column link rows, so they go through
					// DeleteConstraint.
					DeleteConstraint(name);

					break;
				case "index":
					// Just delete the index as its not part of a constraint
					statement = "DELETE FROM METADATA.DBINDEX WHERE NAME = '" + name.Replace("'", "''") + "'";
					Execution.Execute(new string[] { statement });

					break;
				default:
					return;
			}
		}

		/// <summary>
		/// Removes a constraint from the database if there already is a similar contraint 
		/// i.e. one with different column positions that is the same
		/// </summary>
		/// <param name="name">The name of the contraint</param>
		private void DeleteConstraint(string name)
		{
			// Link rows are deleted before the constraint row so that none is left pointing at the
			// removed key.
			int identity = Common.Data.ExecuteIntegerScalar(DataProvider, "SELECT CONSTRAINTKEY FROM METADATA.DBCONSTRAINT WHERE NAME = '" + name.Replace("'", "''") + "'");

			string statement = "DELETE FROM METADATA.dbcolumnconstraintlink WHERE CONSTRAINTKEY = " + identity.ToString();
			Execution.Execute(new string[] { statement });

			statement = "DELETE FROM METADATA.DBCONSTRAINT WHERE CONSTRAINTKEY = " + identity.ToString();
			Execution.Execute(new string[] { statement });
		}

		/// <summary>
		/// Its Contains hides List.Contains and matches names case-insensitively. The indexer
		/// returns the first stored spelling that matches, or null when none does.
		/// </summary>
		private class ProductFamilies : List<string>
		{
			public bool Contains(string name)
			{
				bool found = false;
				foreach (string family in this)
				{
					if (family.ToUpper() == name.ToUpper())
					{
						found = true;
						break;
					}
				}

				return found;
			}

			public string this[string name]
			{
				get
				{
					string foundFamily = null;
					foreach (string family in this)
					{
						if (family.ToUpper() == name.ToUpper())
						{
							foundFamily = family;
							break;
						}
					}

					return foundFamily;
				}
			}
		}

		/// <summary>
		/// Gets a list o the owners in the metadata database
		/// </summary>
		private ProductFamilies GetOwners()
		{
			ProductFamilies productFamilies = new ProductFamilies();

			string commandText = GetOwnersQuery();

			IDataReader reader = Execution.BeginReaderExecution(commandText);
			try
			{
				while (reader.Read())
				{
					productFamilies.Add(reader["OWNER_NAME"].ToString().ToUpper());
				}
			}
			catch (Exception ex)
			{
				// The finally block ends the reader whether reading succeeds or fails.
				throw new Exception(ex.Message, ex);
			}
			finally
			{
				Execution.EndReaderExecution();
			}

			return productFamilies;
		}

		/// <summary>
		/// Gets the query for retrieving owners
		/// </summary>
		private string GetOwnersQuery()
		{
			string commandText = "";

			// On SQL Server, owners are the distinct schemas that own tables. On any other
			// platform, owners are all users in DBA_USERS, whether or not they own tables.
			if (DataProvider.Platform == Welririx.Deployment.Database.Platforms.SqlServer)
			{
				commandText = "SELECT DISTINCT TABLE_SCHEMA AS OWNER_NAME FROM INFORMATION_SCHEMA.TABLES";
			}
			else
			{
				commandText = "SELECT USERNAME AS OWNER_NAME FROM DBA_USERS";
			}

			return commandText;
		}

		/// <summary>
		/// Gets a list of the productfamilies in the application
		/// </summary>
		/// <param name="navigator">The document that contains the product families</param>
		private ProductFamilies GetProductFamilies(XPathNavigator navigator)
		{
			ProductFamilies productFamilies = new ProductFamilies();
			foreach (XPathNavigator productFamily in navigator.Select("//productFamily"))
			{
				productFamilies.Add(productFamily.GetAttribute("name", ""));
			}

			return productFamilies;
		}

	}
}
