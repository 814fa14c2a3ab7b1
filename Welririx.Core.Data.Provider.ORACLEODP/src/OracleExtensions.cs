/*
 * Converts an ODP.NET OracleError into an error Result. Both overloads store the error's
 * ArrayBindIndex in Properties. The second overload replaces the result code and message with the
 * caller's, so it also keeps the Oracle error number there under "OracleError".
 */
using System;
using Welririx.Core;

namespace Welririx.Core.Data.Provider.ORACLEODP
{
	public static class OracleExtensions
	{
		public static Result ToResult(this Oracle.DataAccess.Client.OracleError error, Exception ex)
		{
			Result result = new Result(error.Number, ResultSeverity.Error, error.Message, ex);
			result.Properties.Add("ArrayBindIndex", error.ArrayBindIndex);
			return result;
		}
		public static Result ToResult(this Oracle.DataAccess.Client.OracleError error, long code, string message, Exception ex)
		{
			Result result = new Result(code, ResultSeverity.Error, message, ex);
			result.Properties.Add("ArrayBindIndex", error.ArrayBindIndex);
			result.Properties.Add("OracleError", error.Number);
			return result;
		}
	}
}
