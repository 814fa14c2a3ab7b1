using System;
using System.Collections.Generic;
using System.Data;
using Welririx.DataDistribution.SQLExecution;

namespace Welririx.DataDistribution.Import.Mapping
{
     /// <summary>
     /// One to one mapping between the path and the id of the parent
     /// </summary>
    public class ParentMapping
    {
        private string _path = "";
        private int _id = 0;

        internal ParentMapping(string path, int id)
        {
            this._path = path;
            this._id   = id;
        }

        /// <summary>
        /// PATH for the mapped object from the _PATH_COLUMN of the column map query
        /// </summary>
        internal string Path
        {
            get { return _path;  }
            set { _path = value; }
        }

        /// <summary>
        /// Id for the Path. This corresponds to ColumnMap.ParentColumnName.
        /// </summary>
        internal int Id
        {
            get { return _id;  }
            set { _id = value; }
        }
    }

    /// <summary>
    /// Collection of path to id mappings.
    /// </summary>
    public class ParentMappingCollection : List<ParentMapping>
    {
        /// <summary>
        /// Retrieve a mapped by path
        /// </summary>
        /// <param name="path">The path to retrieve</param>
        /// <returns>Null if the path does not exist, otherwise the mapping</returns>
        internal ParentMapping this[string path]
        {
            get
            {
                ParentMapping mapping = null;

                // Lookup is linear, and the first match wins when paths are duplicated; null is
                // returned if nothing matches.
                foreach (ParentMapping existingMapping in this)
                {
                    if (existingMapping.Path == path)
                    {
                        mapping = existingMapping;
                        break;
                    }
                }

                return mapping;
            }
        }

        /// <summary>
        /// Retrieve a mapped by id
        /// </summary>
        /// <param name="id">The id to retrieve</param>
        /// <returns>Null if the id does not exist, otherwise the mapping</returns>
        internal ParentMapping this[int id]
        {
            get
            {
                ParentMapping mapping = null;

                // As with the path indexer, the first entry with this id is returned, and
                // duplicate ids can occur.
                foreach (ParentMapping existingMapping in this)
                {
                    if (existingMapping.Id == id)
                    {
                        mapping = existingMapping;
                        break;
                    }
                }

                return mapping;
            }
        }

        /// <summary>
        /// Add a key/value pair
        /// </summary>
        /// <param name="path">The path (key) to set</param>
        /// <param name="id">The id (value) set</param>
        /// <returns>The parent path from the mapping</returns>
        internal ParentMapping Add(string path, int id)
        {
            ParentMapping parentMapping = new ParentMapping(path, id);
            // Calls the base List.Add(ParentMapping) overload, not this method, so there is no
            // recursion; duplicates are not checked.
            this.Add(parentMapping);
            return parentMapping;
        }

    }

    internal class MapGenerater
    {
        private const string _PATH_COLUMN        = "PATH";

        private SqlScriptExectution _execution;

        internal SqlScriptExectution Execution
        {
            get { return _execution;  }
            set { _execution = value; }
        }

        internal MapGenerater(SqlScriptExectution execution)
        {
            this._execution = execution;
        }

        /// <summary>
        /// Populates the parent mapping by executing the Mapping query in the column map.
        /// </summary>
        /// <param name="columnMap"></param>
        internal void PopulateColumnMap(ColumnMap columnMap)
        {
            IDataReader reader = null;

            try
            {
                // Execute query to populate the parent mapping between
                // paths and ids
                reader = Execution.BeginReaderExecution(columnMap.MappingQuery);
                while(reader.Read())
                {
                    // The mapping query must return a column named PATH plus the column named by
                    // ParentColumnName.
                    string path   = reader[_PATH_COLUMN].ToString();
                    // A NULL or non-numeric parent value makes Convert.ToInt32 throw, and that
                    // ends the whole population run.
                    ParentMapping parentMapping = new ParentMapping(path, Convert.ToInt32(reader[columnMap.ParentColumnName]));
                    // Rows are appended to the existing mappings, which are not cleared here,
                    // unlike the update and enumeration mappings.
                    columnMap.Mappings.Add(parentMapping);
                }

            }
            catch(Exception ex)
            {
                // Rethrows with the same message and keeps the original exception as the inner
                // exception.
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                // The finally block ends reader execution even when the query or a row fails.
                Execution.EndReaderExecution();
            }
        }

        /// <summary>
        /// Popualte the update mappings.
        /// </summary>
        /// <param name="updateMappings"></param>
        /// <param name="idColumns"></param>
        internal void PopulateUpdateMapping(UpdateMappingCollection updateMappings, ColumnCollection idColumns)
        {
            IDataReader reader = null;

            try
            {

                // Clear any existing mappings
                updateMappings.Clear();

                // Execute update mapping query
                reader = Execution.BeginReaderExecution(updateMappings.MappingQuery);

                // For each row, add a map
                while(reader.Read())
                {
                    string path   = reader[_PATH_COLUMN].ToString();
                    UpdateMapping updateMapping = new UpdateMapping(path);

                    // Go through the id columns and add the column name and value to the list
                    Column column;
                    foreach(KeyValuePair<int,Column> columnKvp in idColumns)
                    {
                        column = columnKvp.Value;
                        // Each id column must also appear in the query result by name. Values are
                        // stored as strings, so a NULL becomes an empty string.
                        updateMapping.Ids.Add(column.Name,reader[column.Name].ToString());
                    }

                    // Add the mapping
                    updateMappings.Add(updateMapping);
                }

            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                Execution.EndReaderExecution();
            }
        }

        /// <summary>
        /// Populate the enumation mappings from a procenum.
        /// </summary>
        /// <param name="enumerationMappings"></param>
        internal void PopuldateEnumerationMapping(EnumerationMappingCollection enumerationMappings)
        {
            // Clear any existing mappings
            enumerationMappings.Clear();

            string query = @"
				SELECT 
					ENUM.COMMONID AS ITEMKEY,
					ENUM.ENUMVAL AS VALUE
				FROM 
					METADATA.DBENUM ENUM
				LEFT JOIN
					METADATA.DBENUMCOLL ENUMCOLL ON ENUMCOLL.ENUMCOLLKEY = ENUM.ENUMCOLLKEY
				WHERE ENUMCOLL.COMMONID = '"+ (enumerationMappings.EnumerationName ?? "").Replace("'", "''") + "'";

            IDataReader reader = null;

            try
            {
                // Query the Enums
                reader = Execution.BeginReaderExecution(query);
                while(reader.Read())
                {
                    string itemKey   = reader["ITEMKEY"].ToString();
                    // Single quotes are removed from values, so a stored value like O'NEIL maps to
                    // ONEIL.
                    string itemValue = reader["VALUE"].ToString().Replace("'","");

                    enumerationMappings.Add(itemKey,itemValue);
                }

            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                Execution.EndReaderExecution();
            }


        }
    }
}
