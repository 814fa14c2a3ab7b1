/*
 * Oracle provider built on ODP.NET that extends the OracleClient provider. It opens
 * OracleConnection objects, uses the ODP transaction handler and SQL builder factory, and turns on
 * name binding for every command it creates. CreateBatchCommand reads the column schema of one
 * table row through an adapter and command builder, then builds an insert command for batch
 * loading from it.
 */
using System;
using System.Data;
using System.Data.Common;

using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;

using Welririx.Core.Data;
using Welririx.Core.Data.StmtHandler.SqlBuilder;
using Welririx.Core.Data.Provider.ORACLECLIENT;
using Welririx.Core.Data.Provider.ORACLEODP.SqlBuilders;

namespace Welririx.Core.Data.Provider.ORACLEODP
{
	[DBProvider]
	public class OracleOdpDBProvider : OracleClientDBProvider
	{
		#region Constructor

		public OracleOdpDBProvider(string sName, string sConnectionString)
			: base(sName, sConnectionString)
		{
			// Marks the provider as accepting array-valued parameters, which
			// OracleOdpDataEngine.AddParameters binds through ArrayBindCount.
			this.SupportsArrayParameters = true;
		}

		protected override void Initialize(string sConnectionString)
		{
			this.Connection = new OracleConnection(sConnectionString);
			this.TransactionHandler = new OracleOdpTransactionHandler();
		}

		#endregion

		#region Methods
		public override IDbCommand CreateCommand(string sqlStatement)
		{
			IDbCommand iDbCmd = base.CreateCommand(sqlStatement);
			OracleCommand oCommand = iDbCmd as OracleCommand;
			if (oCommand != null)
			{
				// With BindByName, ODP matches parameters by name instead of by position, so the
				// order in which they are added does not matter.
				oCommand.BindByName = true;
			}
			return iDbCmd;
		}

		public override ProviderType DBProviderType
		{
			get { return ProviderType.OracleODP; }
		}

		protected override ISqlBuilderFactory CreateSqlBuilderFactory()
		{
			return new OracleOdpSqlBuilderFactory(this);
		}

		public override DateTime GetMinDateTime()
		{
			// Takes the month, day and time from OracleDate.MinValue but fixes the year at 1.
			OracleDate minDate = OracleDate.MinValue;
			return new DateTime(1, minDate.Month, minDate.Day, minDate.Hour, minDate.Minute, minDate.Second);
		}

		public override Result CreateBatchCommand(string sTableName, out IDbCommand oInsertCommand, out IDbCommand oUpdateCommand)
		{
			Result oResult = Result.Success;
			oInsertCommand = null;
			oUpdateCommand = null;

			// Only one row is fetched, because the fill is there to give the command builder the
			// column schema, not to load data.
			string command = "Select * from " + sTableName + " where rownum =1";

			OracleDataAdapter oAdapter = new OracleDataAdapter(command, (OracleConnection)this.Connection);
			
			IDbCommand oOracleCommand = new OracleCommand(command, (OracleConnection)this.Connection);
			// Ties the select command to the current transaction before the adapter and command
			// builder use it.
			this.TransactionHandler.AssociateWithCurrentTransaction(this.Connection, ref oOracleCommand, false, true);

			oAdapter.SelectCommand = (OracleCommand)oOracleCommand;

			OracleCommandBuilder oCommandBuilder = new OracleCommandBuilder(oAdapter);

			DataSet oDataSet = new DataSet();
			try
			{
				oAdapter.Fill(oDataSet, sTableName);
			}
			catch (Exception exception)
			{
				string oMsg = " Table: " + sTableName + "; " + exception.Message;
				return new Result(31006L, ResultSeverity.Error, oMsg);
			}

			string insertCommand = oCommandBuilder.GetInsertCommand().CommandText;
			oInsertCommand = new OracleCommand(insertCommand, (OracleConnection)this.Connection);

			// Copies each builder parameter's name, type, size and source column into a new
			// command on this connection. Only the insert command is built; oUpdateCommand stays
			// null.
			foreach (OracleParameter p in oCommandBuilder.GetInsertCommand().Parameters)
			{
				((OracleCommand)oInsertCommand).Parameters.Add(p.ParameterName, p.OracleDbType, p.Size, p.SourceColumn);
			}
			return oResult;
		}
		#endregion
	}
}
