/*
 * Repairs metadata and access-control tables by running a fixed series of SQL updates and deletes.
 * It fills or clears COMMONID values, flags product families keyed 1000000 and up, and drops
 * duplicate enumeration collections, constraints and link rows. It also removes constraints,
 * indexes and tables left without children, re-enables disabled Oracle check constraints, and
 * prunes access groups whose parent is missing together with their descendants. Clean(bool) fixes
 * the order. Several steps read candidate keys with a data reader and then issue one DELETE per
 * key, while most statements go through the shared Execution from CleanUpBase.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Data.OracleClient;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Welririx.Deployment;
using Welririx.DataDistribution.SQLExecution;

namespace Welririx.DataDistribution.CleanUp
{
    public class Database : CleanUpBase
    {

        public Database(DataProvider dataProvider)
            : base(dataProvider)
        {

        }
        
        /// <summary>
        /// Same as Clean(true), so access-group pruning is included.
        /// </summary>
        public void Clean()
        {
            this.Clean(true);
        }

        public void Clean(bool includeAccessControl)
        {
            // The order matters: the duplicate-link deletes just before
            // RemoveConstraintsWithNoChildColumns can leave constraints without links, and that
            // step then removes them together with their dangling link rows.
            UpdateAgencyProductFamilyEnhancementFlag();
            UpdateNullValueColumnCommonId();
            UpdateDomainColumnReferenceCommonIdToNull();

            RemoveDuplicateEnumerationValues();
            RemoveEnumerationsWithNoValues();
            RemoveDuplicateNamedConstraints();
            RemoveDuplicateConstraintsBasedOnColumnReferences();
            RemoveConstraintsWithNoChildColumns();

            // Passing false skips only the access-group pruning;
            // DeleteRoleRightsWithMissingAccessIdLink still changes CORE_ACCESSCONTROL.
            if (includeAccessControl)
            {
                RemoveMissingParentAccessGroups();
            }

            RemoveConstraintLinkRecordsWithMissingParentConstraint();

            EnableAllDisabledCheckConstraints();

            DeleteRoleRightsWithMissingAccessIdLink();

            RemoveTablesWithNoColumns();
        }

        private void UpdateAgencyProductFamilyEnhancementFlag()
        {
            // Every family keyed 1000000 or above is flagged ENHTABLE 'Y', whatever its current
            // value.
            string sql = "UPDATE METADATA.PRODUCTFAMILY SET ENHTABLE = 'Y' WHERE PRODFAMILYKEY >= 1000000";
            Execution.Execute(
                new string[]
			    {
				    sql
				} 
			);
        }

        private void UpdateNullValueColumnCommonId()
        {
            // Only columns with DOMAINKEY 1 on tables keyed above 1 get their NAME copied into a
            // null COMMONID; domain-based columns are handled by the next step.
            string sql = "UPDATE METADATA.DBCOLUMN SET COMMONID = NAME WHERE COMMONID IS NULL AND DOMAINKEY = 1 AND TABLEKEY > 1";
            Execution.Execute(
                new string[]
			    {
				    sql
				} 
			);
        }

        private void UpdateDomainColumnReferenceCommonIdToNull()
        {
            string sql = "";
            // Oracle stores an empty string as NULL, so on that side a blank COMMONID is matched
            // as a single space instead of ''.
            if (DataProvider.Platform == Welririx.Deployment.Database.Platforms.SqlServer)
            {
                sql = "UPDATE METADATA.DBCOLUMN SET COMMONID = NULL WHERE COMMONID = '' AND DOMAINKEY > 1";
            }
            else
            {
                sql = "UPDATE METADATA.DBCOLUMN SET COMMONID = NULL WHERE COMMONID = ' ' AND DOMAINKEY > 1";
            }
            Execution.Execute(
                new string[]
			    {
				    sql
				} 
			);
        }

        /// <summary>
        /// A duplicate is a COMMONID that appears more than once within one enumeration collection
        /// in DBENUM. Each affected collection's DBENUMCOLL row is deleted as a whole, while its
        /// DBENUM rows are not touched here; for example, two values with COMMONID 'A' in
        /// collection 42 remove collection 42.
        /// </summary>
        private void RemoveDuplicateEnumerationValues()
        {
            string dupEnumsSql =
                @"Select ENUMCOLLKEY, COMMONID, Count(*) as Total from metadata.dbenum Group By ENUMCOLLKEY, COMMONID
											Having Count(*) > 1";

            IDbCommand command = Common.Data.GetCommand(DataProvider, dupEnumsSql);
            IDataReader reader = null;
            List<string> enumCollKeyList = new List<string>();
            try
            {
                command.Connection.Open();
                reader = command.ExecuteReader();

                while (reader.Read())
                {
                    string enumCollKey = reader["ENUMCOLLKEY"].ToString();
                    // A collection with several duplicated COMMONIDs returns several rows, so its
                    // key is added only once.
                    if (!enumCollKeyList.Contains(enumCollKey))
                    {
                        enumCollKeyList.Add(enumCollKey);
                    }
                }
            }
            catch (Exception execException)
            {
                // Keeps the message and wraps the original as the inner exception, and the finally
                // block still closes the reader before any delete runs.
                throw new Exception(execException.Message, execException);
            }
            finally
            {
                Common.Data.CleanUp(command, reader);
            }
            string deleteDupeSql;
            // Keys are read as text and spliced into the statement unquoted, relying on
            // ENUMCOLLKEY being numeric.
            foreach (string enumCollKey in enumCollKeyList)
            {
                deleteDupeSql = "DELETE FROM METADATA.DBENUMCOLL WHERE ENUMCOLLKEY = " + enumCollKey;
                Execution.Execute(
                new string[]
			    {
				    deleteDupeSql
				} 
			);
            }
        }

        /// <summary>
        /// Check constraints pointing at collections with no values are deleted before the
        /// collections themselves, because once the collections are gone the subquery can no longer
        /// find them. Collection 1 is always kept.
        /// </summary>
        private void RemoveEnumerationsWithNoValues()
        {
            string sql = "DELETE FROM METADATA.DBCHECKCONSTRAINT WHERE ENUMCOLLKEY IN (" +
                "SELECT ENUMCOLLKEY FROM METADATA.DBENUMCOLL WHERE ENUMCOLLKEY NOT IN " +
                "(SELECT ENUMCOLLKEY FROM METADATA.DBENUM) AND ENUMCOLLKEY <> 1)";

            Execution.Execute(
                new string[]
			    {
				    sql
				} 
			);

            sql = "DELETE FROM METADATA.DBENUMCOLL WHERE ENUMCOLLKEY NOT IN " +
                "(SELECT ENUMCOLLKEY FROM METADATA.DBENUM)" +
                "AND ENUMCOLLKEY <> 1";

            Execution.Execute(
                new string[]
			    {
				    sql
				} 
			);
        }

        /// <summary>
        /// Every row of a duplicated (TABLEKEY, COMMONID, NAME) group is deleted, not all but one,
        /// so two constraints named PK_X on table 7 are both removed. Single quotes are doubled so
        /// the values embed in the SQL literals. The deletes run through Execution while this
        /// reader stays open on its own command.
        /// </summary>
        private void RemoveDuplicateNamedConstraints()
        {
            string sql =
                @"Select TABLEKEY, COMMONID, NAME From 
				METADATA.DBCONSTRAINT Group By TABLEKEY, COMMONID, NAME Having Count(*) > 1";

            IDbCommand command = Common.Data.GetCommand(DataProvider, sql);

            IDataReader reader = null;

            try
            {
                command.Connection.Open();
                reader = command.ExecuteReader();

                while (reader.Read())
                {
                    string tableKey = reader["TABLEKEY"].ToString();
                    string commonId = reader["COMMONID"].ToString().Replace("'", "''");
                    string constraintName = reader["NAME"].ToString().Replace("'", "''");

                    sql = "DELETE FROM METADATA.DBCONSTRAINT Where TABLEKEY = " + tableKey + " And COMMONID = '" + commonId + "' And NAME = '" + constraintName + "'";

                    Execution.Execute(
                        new string[]
			                {
				                sql
				            }
                    );
                }
            }
            catch (Exception execException)
            {
                throw new Exception(execException.Message, execException);
            }
            finally
            {
                Common.Data.CleanUp(command, reader);
            }

        }

        private void RemoveDuplicateConstraintsBasedOnColumnReferences()
        {
            RemoveBadLinkRecords("METADATA.DBCOLUMNCONSTRAINTLINK", "CONSTRAINTKEY");
            RemoveBadLinkRecords("METADATA.DBCOLUMNINDEXLINK", "INDEXKEY");
        }

        /// <summary>
        /// The table and column names fill the {0} and {1} placeholders. Every link row sharing a
        /// key and COLORDER is deleted, so CONSTRAINTKEY 15 appearing twice at COLORDER 1 loses
        /// both rows, which can leave constraint 15 with no links for the next step to remove.
        /// </summary>
        private void RemoveBadLinkRecords(string table, string column)
        {
            string sql =
                @"
					SELECT
						{1},
						COLORDER
					FROM 
						{0}
					GROUP BY 
						{1}, 
						COLORDER 
					HAVING 
						COUNT(*) > 1
				";
            sql = string.Format(sql, table, column);

            IDbCommand command = Common.Data.GetCommand(DataProvider, sql);

            IDataReader reader = null;

            try
            {
                command.Connection.Open();
                reader = command.ExecuteReader();

                while (reader.Read())
                {
                    string constraintKey = reader[column].ToString();
                    string colorder = reader["COLORDER"].ToString();

                    sql = "DELETE FROM " + table + " WHERE " + column + " = " + constraintKey + " AND COLORDER = " + colorder;

                    Execution.Execute(
                        new string[]
			                {
				                sql
				            }
                    );
                }
            }
            catch (Exception execException)
            {
                throw new Exception(execException.Message, execException);
            }
            finally
            {
                Common.Data.CleanUp(command, reader);
            }

        }

        /// <summary>
        /// Runs through Common.Data.ExecuteNonQuery rather than Execution. It first removes foreign
        /// keys linked with REFCOLUMNKEY 1 and any constraint linked with COLUMNKEY 1, then
        /// constraints and indexes with no link rows. Last come the link rows whose constraint or
        /// index is now gone, so each later statement cleans up after the earlier ones.
        /// </summary>
        private void RemoveConstraintsWithNoChildColumns()
        {
            string deleteFKChildConstraintsSql =
            @"
				Delete From METADATA.DBCONSTRAINT where constraintkey In (
					select con.CONSTRAINTKEY from METADATA.DBCOLUMNCONSTRAINTLINK link 
					inner join METADATA.DBCONSTRAINT con on con.CONSTRAINTKEY = link.CONSTRAINTKEY
					where link.CONSTRAINTKEY in (
					select CONSTRAINTKEY from METADATA.DBCONSTRAINT Where TYPE = 'F')
					and REFCOLUMNKEY = 1
				)";

            string deleteChildConstraintsSql =
            @"
				Delete From METADATA.DBCONSTRAINT where constraintkey In (
					select con.CONSTRAINTKEY from METADATA.DBCOLUMNCONSTRAINTLINK link 
					inner join METADATA.DBCONSTRAINT con on con.CONSTRAINTKEY = link.CONSTRAINTKEY
					where link.CONSTRAINTKEY in (
					select CONSTRAINTKEY from METADATA.DBCONSTRAINT)
					and COLUMNKEY = 1
				)";

            string deleteConstraint = "Delete From metadata.dbconstraint Where constraintkey Not In (Select constraintkey From metadata.dbcolumnconstraintlink)";
            string deleteIndex = "Delete From metadata.dbindex Where indexkey Not In (Select indexkey From metadata.dbcolumnindexlink)";

            string deleteOldConstraintLinkRecords = "Delete From metadata.dbcolumnconstraintlink Where constraintkey Not In (Select constraintkey From metadata.dbconstraint)";
            string deleteOldIndexLinkRecords = "Delete From metadata.dbcolumnindexlink Where indexkey Not In (Select indexkey From metadata.dbindex)";
            Common.Data.ExecuteNonQuery(DataProvider, deleteFKChildConstraintsSql);
            Common.Data.ExecuteNonQuery(DataProvider, deleteChildConstraintsSql);
            Common.Data.ExecuteNonQuery(DataProvider, deleteConstraint);
            Common.Data.ExecuteNonQuery(DataProvider, deleteIndex);
            Common.Data.ExecuteNonQuery(DataProvider, deleteOldConstraintLinkRecords);
            Common.Data.ExecuteNonQuery(DataProvider, deleteOldIndexLinkRecords);
        }

        private void RemoveConstraintLinkRecordsWithMissingParentConstraint()
        {
            string sql = "DELETE FROM METADATA.DBCOLUMNCONSTRAINTLINK WHERE CONSTRAINTKEY " +
                "NOT IN (SELECT CONSTRAINTKEY FROM METADATA.DBCONSTRAINT)";

            Execution.Execute(
                new string[]
                {
                    sql
                }
            );
        }

      
        private void EnableAllDisabledCheckConstraints()
        {
            // Only Oracle is handled; other platforms skip this step entirely.
            if (DataProvider.Platform == Welririx.Deployment.Database.Platforms.Oracle)
            {
                // We need to find out what are the disabled check constraints so that we can enable them.
                // Get rid of ones for tables that don't exist in the PRODUCTFAMILY tables too - they will fail.
                string sql =
                    @"Select CON.CONSTRAINT_NAME, CON.OWNER, CON.TABLE_NAME From ALL_CONSTRAINTS CON
					Inner Join METADATA.PRODUCTFAMILY PF On Replace(Upper(PF.NAME), '.', '_') = CON.OWNER
					Where CON.STATUS = 'DISABLED' And CON.CONSTRAINT_TYPE = 'C'";

                // Owners are matched to product family names upper-cased with dots turned into
                // underscores, so family Core.Data matches owner CORE_DATA. Only disabled check
                // constraints of type 'C' are returned.
                IDbCommand command = Common.Data.GetCommand(DataProvider, sql);

                IDataReader reader = null;

                try
                {
                    command.Connection.Open();
                    reader = command.ExecuteReader();

                    while (reader.Read())
                    {
                        string contraintOwner = reader["OWNER"].ToString();
                        string constraintTableName = reader["TABLE_NAME"].ToString();
                        string constraintName = reader["CONSTRAINT_NAME"].ToString();

                        sql = "ALTER TABLE " + contraintOwner + "." + constraintTableName + " ENABLE CONSTRAINT " + constraintName;

                        //This will fail if the constraint is un-resolved - that is ok, at least we've got what we can.
                        try
                        {
                            // Each enable runs on its own and its failures are ignored, so one
                            // unresolved constraint does not stop the rest; only a failure of the
                            // query or reader is rethrown.
                            Execution.Execute(
                                new string[]
                                {
                                    sql
                                }
                            );
                        }
                        catch (Exception)
                        {
                            //Swallow It.
                        }
                    }
                }
                catch (Exception execException)
                {
                    throw new Exception(execException.Message, execException);
                }
                finally
                {
                    Common.Data.CleanUp(command, reader);
                }
            }
        }

        private void DeleteRoleRightsWithMissingAccessIdLink()
        {
            // Deletes role rights whose access id has no access item. Access id 1 itself is
            // always kept.
            string sql = "Delete From CORE_ACCESSCONTROL.ROLERIGHTS Where ACCESSID In (\r\n" +
                "Select Distinct RR.ACCESSID From CORE_ACCESSCONTROL.ROLERIGHTS RR\r\n" +
                "Left Join CORE_ACCESSCONTROL.ACCESSITEMS AI On AI.ACCESSID = RR.ACCESSID\r\n" +
                "Where AI.ACCESSID Is Null) AND ACCESSID > 1";

            Execution.Execute(
                new string[]
                {
                    sql
                }
            );
        }

        /// <summary>
        /// Children go first: check constraints, constraints and indexes of tables that have no
        /// DBCOLUMN rows are deleted before the tables, and the same subquery is evaluated again
        /// each time. Table key 1 is never deleted by these statements.
        /// </summary>
        private void RemoveTablesWithNoColumns()
        {

            string sql = "Delete From metadata.dbcheckconstraint where tablekey In (\r\n" +
                "Select tbl.tablekey from metadata.dbtable tbl\r\n" +
                "left join metadata.dbcolumn col on col.tablekey = tbl.tablekey\r\n" +
                "where col.tablekey Is Null) AND tablekey > 1";

            Execution.Execute(
                new string[]
                {
                    sql
                }
            );

            sql = "Delete From metadata.dbconstraint where tablekey In (\r\n" +
                "Select tbl.tablekey from metadata.dbtable tbl\r\n" +
                "left join metadata.dbcolumn col on col.tablekey = tbl.tablekey\r\n" +
                "where col.tablekey Is Null) AND tablekey > 1";

            Execution.Execute(
                new string[]
                {
                    sql
                }
            );

            sql = "Delete From metadata.dbindex where tablekey In (\r\n" +
                "Select tbl.tablekey from metadata.dbtable tbl\r\n" +
                "left join metadata.dbcolumn col on col.tablekey = tbl.tablekey\r\n" +
                "where col.tablekey Is Null) AND tablekey > 1";

            Execution.Execute(
                new string[]
                {
                    sql
                }
            );

            sql = "Delete From metadata.dbtable where tablekey In (\r\n" +
                "Select tbl.tablekey from metadata.dbtable tbl\r\n" +
                "left join metadata.dbcolumn col on col.tablekey = tbl.tablekey\r\n" +
                "where col.tablekey Is Null) AND tablekey > 1";

            Execution.Execute(
                new string[]
                {
                    sql
                }
            );

        }

        /// <summary>
        /// Removes those Access Groups that do not have a valid parent.
        /// </summary>
        private void RemoveMissingParentAccessGroups()
        {
            // Orphans are groups whose PARENTKEY matches no GROUPKEY; group 1 and keys of 1000000
            // and above are excluded.
            string getAccessGroups =
            @"Select * From CORE_ACCESSCONTROL.ACCESSGROUPS Where 
										PARENTKEY Not In (Select GROUPKEY From CORE_ACCESSCONTROL.ACCESSGROUPS) And GROUPKEY <> 1 And GROUPKEY < 1000000";

            // Retrieve the access groups for the analysis of those to remove.
            IDbCommand accessGroupCommand = null;
            try
            {
                accessGroupCommand = Common.Data.GetCommand(DataProvider, getAccessGroups);
                // The full list is read and its reader closed before any delete starts, so
                // deleting one orphan cannot change what this query returned.
                List<int> list = GetAccessGroups(accessGroupCommand, getAccessGroups);

                // Ok, the specified access groups (ie the specified item) and any children need removing
                foreach (int accessGroup in list)
                {
                    // Each orphan is removed with its own fresh command through the internal
                    // overload.
                    RemoveAccessGroup(accessGroup);
                }
            }
            finally
            {
                Common.Data.CleanUp(accessGroupCommand);
            }
        }

        /// <summary>
        /// Helper function to remove the specified value.
        /// Each time a group is removed, we need to remove the child groups because of FK constraints
        /// </summary>
        internal void RemoveAccessGroup(int accessGroup)
        {
            // Get a command object
            IDbCommand accessGroupCommand = Common.Data.GetCommand(DataProvider, "");
            try
            {
                // This one command and its connection serve the whole recursive removal of the
                // group's subtree.
                RemoveAccessGroup(accessGroupCommand, accessGroup);
            }
            finally
            {
                Common.Data.CleanUp(accessGroupCommand);
            }
        }

        /// <summary>
        /// Removes the child access groups first, then the parent one
        /// </summary>
        private void RemoveAccessGroup(IDbCommand command, int accessGroup)
        {
            // Opens the connection only on the first call; recursive calls find it already open.
            if (command.Connection.State != ConnectionState.Open)
                command.Connection.Open();

            // Get a list of child access groups
            List<int> childGroups = GetChildAccessGroups(command, accessGroup);

            // Remove each child (recursive)
            foreach (int child in childGroups)
            {
                // Depth-first: for group 10 with child 11 and grandchild 12 the deletes run for
                // 12, then 11, then 10, so a row is only deleted after its children have been
                // processed.
                RemoveAccessGroup(command, child);
            }

            // Remove the parent group finally
            command.CommandText = "Delete From CORE_ACCESSCONTROL.ACCESSGROUPS WHERE GROUPKEY=" + accessGroup.ToString();
            try
            {
                // A failed delete is written to the console with its group key and not rethrown,
                // so the remaining siblings are still processed.
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Don't die, this could cascade
                Console.WriteLine(accessGroup.ToString() + ": " + ex.Message);
            }

        }

        private List<int> GetChildAccessGroups(IDbCommand command, int parentAccessGroup)
        {
            // Overwrites the shared command's CommandText; the previous reader on that command has
            // already been closed by then, so the command can be reused.
            string selectStatement = "SELECT GROUPKEY FROM CORE_ACCESSCONTROL.ACCESSGROUPS WHERE PARENTKEY=" + parentAccessGroup.ToString();
            List<int> matchingGroups = GetAccessGroups(command, selectStatement);
            return matchingGroups;
        }

        /// <summary>
        ///	Returns those Access Groups that match the supplied criteria.
        ///	This function opens the connection as needed.
        /// </summary>
        /// <param name="command"> A valid command object.</param>
        /// <param name="statement"> A SQL statement string (not terminated) that returns the required records.</param>
        /// <returns>A populated list, or possibly empty if no matching entries were found. </returns>
        private List<int> GetAccessGroups(IDbCommand command, string statement)
        {
            // Sets CommandText and opens the connection if needed, but leaves the connection open
            // for the caller. The reader is closed and disposed in finally so the same command can
            // run another statement, and an empty list is returned when nothing matches.
            List<int> list = new List<int>();

            IDataReader reader = null;
            try
            {
                command.CommandText = statement;
                if (command.Connection.State != ConnectionState.Open)
                {
                    command.Connection.Open();
                }

                reader = command.ExecuteReader();

                while (reader.Read())
                {
                    // Convert.ToInt32 accepts whatever numeric type the provider returns for
                    // GROUPKEY, such as decimal for an Oracle NUMBER.
                    list.Add(Convert.ToInt32(reader["GROUPKEY"]));
                }
            }
            catch (Exception exec)
            {
                throw new Exception(exec.Message, exec);
            }
            finally
            {
                if (reader != null)
                {
                    if (!reader.IsClosed)
                    {
                        reader.Close();
                    }

                    reader.Dispose();
                }
            }

            return list;
        }
    }
}
