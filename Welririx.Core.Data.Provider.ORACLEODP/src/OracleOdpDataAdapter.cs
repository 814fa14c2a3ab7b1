/*
 * Wraps an ODP.NET OracleDataAdapter behind IDbDataAdapter and forwards each member to it. The
 * only added behavior is in the SelectCommand setter, which sets the LONG fetch size on Oracle
 * commands before handing them on. GetAdapter exposes the inner adapter so callers can use
 * ODP-only members such as UpdateBatchSize.
 */
using System.Data;
using Welririx.Core.Data;

using Oracle.DataAccess.Client;

namespace Welririx.Core.Data.Provider.ORACLEODP
{
	public class OracleOdpDataAdapter : IDbDataAdapter
	{
		#region Private Members

		/// <summary>
		/// Every constructor creates an OracleDataAdapter here, and OracleOdpDataEngine casts
		/// GetAdapter's result back to that type.
		/// </summary>
		private IDbDataAdapter _adapter;

		#endregion


		#region Public Methods

		public IDbDataAdapter GetAdapter()
		{
			return _adapter;
		}

		#endregion


		#region Constructors

		public OracleOdpDataAdapter()
		{
			_adapter = new OracleDataAdapter();
		}

		public OracleOdpDataAdapter(OracleCommand selectCommand)
		{
			_adapter = new OracleDataAdapter(selectCommand);
		}

		public OracleOdpDataAdapter(string selectCommandText, OracleConnection selectConnection)
		{
			_adapter = new OracleDataAdapter(selectCommandText, selectConnection);
		}

		public OracleOdpDataAdapter(string selectCommandText, string selectConnectionString)
		{
			_adapter = new OracleDataAdapter(selectCommandText, selectConnectionString);
		}

		#endregion


		#region IDbDataAdapter Properties

		public IDbCommand DeleteCommand
		{
			get
			{
				return _adapter.DeleteCommand;
			}
			set
			{
				_adapter.DeleteCommand = value;
			}
		}

		public IDbCommand InsertCommand
		{
			get
			{
				return _adapter.InsertCommand;
			}
			set
			{
				_adapter.InsertCommand = value;
			}
		}

		public IDbCommand SelectCommand
		{
			get
			{
				return _adapter.SelectCommand;
			}
			set
			{
				// Non-Oracle commands pass through unchanged. For an OracleCommand,
				// InitialLONGFetchSize is set to 32767 before assignment, overwriting any value
				// the caller set.
				if (value is OracleCommand)
				{
					(value as OracleCommand).InitialLONGFetchSize = 32767;
				}
				_adapter.SelectCommand = value;
			}
		}

		public IDbCommand UpdateCommand
		{
			get
			{
				return _adapter.UpdateCommand;
			}
			set
			{
				_adapter.UpdateCommand = value;
			}
		}

		#endregion


		#region IDataAdapter Methods

		public int Fill(DataSet dataSet)
		{
			return _adapter.Fill(dataSet);
		}

		public DataTable[] FillSchema(DataSet dataSet, SchemaType schemaType)
		{
			return _adapter.FillSchema(dataSet, schemaType);
		}

		public IDataParameter[] GetFillParameters()
		{
			return _adapter.GetFillParameters();
		}

		public MissingMappingAction MissingMappingAction
		{
			get
			{
				return _adapter.MissingMappingAction;
			}
			set
			{
				_adapter.MissingMappingAction = value;
			}
		}

		public MissingSchemaAction MissingSchemaAction
		{
			get
			{
				return _adapter.MissingSchemaAction;
			}
			set
			{
				_adapter.MissingSchemaAction = value;
			}
		}

		public ITableMappingCollection TableMappings
		{
			get
			{
				return _adapter.TableMappings;
			}
		}

		/// <summary>
		/// Forwards to the inner adapter, so batch size and row-source settings made through
		/// GetAdapter apply to this call too.
		/// </summary>
		public int Update(DataSet dataSet)
		{
			return _adapter.Update(dataSet);
		}

		#endregion
	}
}
