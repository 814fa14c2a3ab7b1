/*
 * Runs a subclass's query once and streams its rows to OnBaseStartRecord and OnBaseEndRecord.
 * Export(parent) handles consecutive rows whose PARENT column equals the given value and stops at
 * the first row that differs. The reader stays on that row for the next Export call. This lets
 * exporters be called repeatedly for nested parents while one ordered result set is read a single
 * time. BaseInitialize must come first, and the reader and connection close only when the rows run
 * out.
 */
using System;
using System.Data;
using System.Text;

namespace Welririx.DataDistribution.Export
{
	#region ExportReaderBase.DataReceived
	public abstract class ExportReaderBase
	{
		private const string _PARENT_COLUMN_NAME = "PARENT";
		private const string _PATH_COLUMN_NAME = "PATH";

		#region Calssed Variables
		private Welririx.Deployment.DataProvider _dataProvider;
		private IDataReader _reader;
		private IDbCommand _command;
		private string _currentIteratorValue = "";
		private ExportReaderBase.DataReceived _dataReceived;
		private FilterCollection _filters;
		/// <summary>
		/// Together with _currentIteratorValue this describes the current unread row, and both
		/// persist between Export calls.
		/// </summary>
		private bool _availableRows = false;
		private bool _isHITS = false;
		private bool _isHITSDetermined = false;
		#endregion

		#region Abstract Methods & Properties
		protected abstract string CommandText { get; }
		protected abstract void OnBaseStartRecord(DataReceived dataReceived);
		protected abstract void OnBaseEndRecord();
		#endregion

		#region Virtual Methods
		protected virtual void OnBaseInitialize() { }
		#endregion

		#region Properties
		protected Welririx.Deployment.DataProvider DataProvider
		{
			get
			{ return this._dataProvider; }
		}
		/// <summary>
		/// Determined once and cached. On SQL Server it is true when METADATA.DBTABLE has a
		/// READYFORRELEASE column, checked with a separate command that is opened and disposed
		/// here. Oracle and any other platform give false.
		/// </summary>
		protected bool IsHITS
		{
			get
			{
				if (!_isHITSDetermined)
				{
					switch (_dataProvider.Platform)
					{
						case Welririx.Deployment.Database.Platforms.SqlServer:
							IDbCommand command = Common.Data.GetCommand(DataProvider, "");
							command.Connection.Open();
							command.CommandText = @"SELECT COUNT(*) AS COUNT FROM INFORMATION_SCHEMA.COLUMNS 
							WHERE TABLE_NAME = 'DBTABLE' AND TABLE_SCHEMA = 'METADATA' AND COLUMN_NAME = 'READYFORRELEASE'";

							string result = Common.Data.GetString(command.ExecuteScalar());
							_isHITS = result != "0";

							command.Connection.Close();
							command.Dispose();
							break;
						case Welririx.Deployment.Database.Platforms.Oracle:
							_isHITS = false;
							break;
					}

					_isHITSDetermined = true;
				}

				return _isHITS;
			}
		}
		/// <summary>
		/// Recomputed on each access from the major number before the first dot. For example,
		/// "9.00.1399" gives "v2005" and Oracle "10.2.0" gives "v10g". Unmapped majors pass
		/// through, so "11" gives "v11". The version text must contain a dot.
		/// </summary>
		protected string DatabaseDisplayVersion
		{
			get
			{
				string dbVersion = Common.Data.GetDatabaseVersion(DataProvider);
				string displayVersion = "";

				switch (DataProvider.Platform)
				{
					case Welririx.Deployment.Database.Platforms.SqlServer:
						displayVersion = dbVersion.Substring(0, dbVersion.IndexOf(".")).TrimEnd('.');
						switch (displayVersion)
						{
							case "7":
								displayVersion = "7";
								break;
							case "8":
								displayVersion = "2000";
								break;
							case "9":
								displayVersion = "2005";
								break;
						}
						break;
					case Welririx.Deployment.Database.Platforms.Oracle:
						displayVersion = dbVersion.Substring(0, dbVersion.IndexOf(".")).TrimEnd('.');
						switch (displayVersion)
						{
							case "8":
								displayVersion = "8i";
								break;
							case "9":
								displayVersion = "9i";
								break;
							case "10":
								displayVersion = "10g";
								break;
						}
						break;
				}

				return "v" + displayVersion;
			}
		}
		#endregion
		#region Private Methods
		/// <summary>
		/// Creates the single command that InitialRead later opens and every Export call shares.
		/// </summary>
		internal void BaseInitialize(Welririx.Deployment.DataProvider dataProvider)
		{
			this._dataProvider = dataProvider;
			this._command = Common.Data.GetCommand(_dataProvider, "");
			this.OnBaseInitialize();
		}
		protected FilterCollection Filters
		{
			get 
			{ 
				if( _filters == null )
				{
					_filters = new FilterCollection();
				}

				return _filters;
			}
		}
		public void Export(string parent)
		{
			FilterCollection filters = new FilterCollection();
			Export(parent, filters);
		}
		public void Export(string parent, Filter filter)
		{
			FilterCollection filters = new FilterCollection();

			if (!filters.Contains(filter))
			{
				filters.Add(filter);
			}

			Export(parent, filters);
		}
		/// <summary>
		/// The record element stays open while the reader advances, so WriteRecord output sits
		/// inside it. With PARENT values "A|", "A|", "B|", Export("A|") writes two records and
		/// stops on the "B|" row, and Export("B|") continues from there. When the current row's
		/// PARENT differs, nothing is written. An empty CommandText exports nothing.
		/// </summary>
		public void Export(string parent, FilterCollection filters)
		{
			if (!string.IsNullOrEmpty(CommandText))
			{
				InitialRead(filters);
				
                do
				{
					if (_availableRows)
					{
						if (_currentIteratorValue == parent)
						{
							OnBaseStartRecord(_dataReceived);

							_availableRows = _reader.Read();
							_currentIteratorValue = (_availableRows == false ? ""
										: _reader[_PARENT_COLUMN_NAME].ToString());

							OnBaseEndRecord();
						}
					}
				}
				while (_currentIteratorValue == parent && _availableRows);

				if ( _availableRows == false )
				{
					_reader.Close();
					_reader.Dispose();
					_command.Connection.Close();
				}
			}
		}
		/// <summary>
		/// Does its work only while no reader exists, so filters passed to later Export calls are
		/// not merged. On SQL Server the connection is first set to READ UNCOMMITTED, so the query
		/// reads without taking shared locks.
		/// </summary>
		private void InitialRead(FilterCollection filters)
		{
			try
			{
				if( _reader == null )
				{
					AddFilters(filters);

					_command.Connection.Open();
                    _command.CommandTimeout = Common.Data.CommandTimeout;

					if( DataProvider.Platform == Welririx.Deployment.Database.Platforms.SqlServer )
					{
						_command.CommandText = "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED";
						_command.ExecuteNonQuery();
					}

					_command.CommandText = CommandText;

					_reader = _command.ExecuteReader();
					_dataReceived = new DataReceived(_reader, _PATH_COLUMN_NAME);

					_availableRows = _reader.Read();

					if (_availableRows)
					{
						_currentIteratorValue = _reader[_PARENT_COLUMN_NAME].ToString();
					}
				}
			}
			catch (Exception ex)
			{
				// Releases the command and reader, logs the message together with the query text,
				// then rethrows wrapped with the same message.
				Common.Data.CleanUp(_command, _reader);

				Welririx.Deployment.Logging.Logger.LogError(ex, ex.Message + "\r\n\r\n" + CommandText);

				throw new Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// Merges into Filters, skipping any filter already present.
		/// </summary>
		private void AddFilters(FilterCollection filters)
		{
			foreach(Filter filter in filters)
			{
				if( Filters.Contains(filter) == false )
				{
					Filters.Add(filter);
				}
			}
		}
		#endregion

		#region ExportReaderBase.DataReceived
		/// <summary>
		/// Reads the shared reader's current row, so one instance stays valid as rows advance. Its
		/// indexers turn DBNull into null.
		/// </summary>
		public class DataReceived
		{
			#region Classed Varaibles
			private IDataReader _reader;
			private string _pathColumnName = "";
			#endregion

			#region Properties
			internal object this[string columnName]
			{
				get
				{
					object result = _reader[columnName];

					if (!Convert.IsDBNull(result))
					{
						return result;
					}
					else
					{
						return null;
					}
				}
			}
			internal object this[int columnIndex]
			{
				get
				{
					object result = _reader[columnIndex];

					if (!Convert.IsDBNull(result))
					{
						return result;
					}
					else
					{
						return null;
					}
				}
			}
			
			internal string ParentPath
			{
				get { return _reader[_pathColumnName].ToString(); }
			}
			#endregion
			
			internal DataReceived(IDataReader reader, string pathColumnName)
			{
				this._reader = reader;
				this._pathColumnName = pathColumnName;
			}

			internal int FieldCount
			{
				get { return _reader.FieldCount; }
			}
		}
		#endregion
	}
	#endregion
}
