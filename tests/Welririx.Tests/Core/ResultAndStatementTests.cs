/*
 * Covers how Result values combine with += and how DBStmtAndAll.ToStatementArray fans array
 * parameters out into one statement per element.
 */
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Tests.Core
{
	public class ResultAndStatementTests
	{
		[Fact]
		public void CombinedResultReportsItsFirstFailedEntry()
		{
			// Adding Success to a null Result gives a successful result.
			Result result = null;
			result += Result.Success;
			Assert.True(result.IsSuccess);
			result += new Result(24381, ResultSeverity.Error, "array bind");
			result += new Result(6011, ResultSeverity.Severe, "duplicate");
			Assert.True(result.HasFailed);
			// Code is that of the first failure added, 24381, not that of the later more severe
			// 6011. GetFailedResults keeps both in the order they were added.
			Assert.Equal(24381L, result.Code);
			Assert.Equal(new[] { 24381L, 6011L }, result.GetFailedResults().Select(r => r.Code));
		}

		[Fact]
		public void ToStatementArrayGivesOneStatementPerArrayElement()
		{
			var statement = new DBStmtAndAll("INSERT INTO T (A, B, C) VALUES (@A, @B, @C)");
			statement.Parameters.Add(new DBParameter("@A", new[] { 1, 2, 3 }));
			statement.Parameters.Add(new DBParameter("@B", "same", System.Data.DbType.AnsiString, System.Data.ParameterDirection.Input));
			statement.Parameters.Add(new DBParameter("@C", new byte[] { 9, 9 }));

			// The int array of @A gives three statements. The string and the byte array go whole
			// to each statement, and @B keeps its explicitly set DbType flag.
			var statements = statement.ToStatementArray(null).ToList();

			Assert.Equal(new object[] { 1, 2, 3 }, statements.Select(s => s.Parameters["@A"].Value));
			Assert.All(statements, s => Assert.Equal("same", s.Parameters["@B"].Value));
			Assert.All(statements, s => Assert.True(s.Parameters["@B"].UserSetAttributes[DBParameter.DBTYPE]));
			Assert.All(statements, s => Assert.Equal(new byte[] { 9, 9 }, s.Parameters["@C"].Value));
		}
	}
}
