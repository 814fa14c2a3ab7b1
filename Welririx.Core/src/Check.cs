namespace Welririx.Core
{
	/// <summary>
	/// Contract checks that stop with a failed <see cref="Result"/>.
	/// </summary>
	public static class Check
	{
		/// <summary>
		/// Throws a <see cref="ResultException"/> with the message when the condition is false.
		/// </summary>
		public static void Require(bool bCondition, string sMessage)
		{
			if (!bCondition)
			{
				throw new ResultException(new Result(typeof(Check), -1, ResultSeverity.Error, sMessage));
			}
		}
	}
}
