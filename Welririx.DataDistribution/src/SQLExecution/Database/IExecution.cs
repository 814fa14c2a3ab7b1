/*
 * Runs command text through an IDbCommand in three ways: with no result, as a single scalar value,
 * or as a data reader.
 */
using System;
using System.Data;

namespace Welririx.DataDistribution.SQLExecution.Database {
	public interface IExecution {
		void Execute(IDbCommand command, string commandText);
		Object ExecuteScalar(IDbCommand command, string commandText);
		IDataReader ExecuteReader(IDbCommand command, string commandText);
	}
}
