using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core
{
	/// <summary>
	/// Severity of a <see cref="Result"/>; Error and above count as failed.
	/// </summary>
	public enum ResultSeverity
	{
		Success = 0,
		Info = 1,
		Processing = 2,
		Paused = 3,
		Warning = 4,
		Error = 5,
		Severe = 6,
		Fatal = 7,
		/// <summary>Given where the caller names no severity; counts as failed.</summary>
		Default = 8
	}

	/// <summary>
	/// Outcome of an operation: a code, a severity and a description, plus the results added to it.
	/// A combined result reports the code, severity, description and exception of its first failed
	/// entry.
	/// </summary>
	[Serializable]
	public class Result
	{
		#region Fields
		private readonly long m_lCode;
		private readonly ResultSeverity m_eSeverity;
		private readonly string m_sDescription;
		private readonly Exception m_oException;
		private readonly List<Result> m_oResults = new List<Result>();
		private bool m_bNoDataFound;
		#endregion

		#region Constructors
		public Result(long lCode, ResultSeverity eSeverity, string sDescription)
			: this(null, lCode, eSeverity, sDescription, null)
		{
		}

		public Result(long lCode, ResultSeverity eSeverity, Exception oException)
			: this(null, lCode, eSeverity, null, oException)
		{
		}

		public Result(long lCode, ResultSeverity eSeverity, string sDescription, Exception oException)
			: this(null, lCode, eSeverity, sDescription, oException)
		{
		}

		public Result(object oSource, long lCode, ResultSeverity eSeverity, string sDescription)
			: this(oSource, lCode, eSeverity, sDescription, null)
		{
		}

		public Result(object oSource, long lCode, ResultSeverity eSeverity, Exception oException)
			: this(oSource, lCode, eSeverity, null, oException)
		{
		}

		public Result(object oSource, long lCode, ResultSeverity eSeverity, string sDescription, Exception oException)
		{
			Source = oSource == null ? null : (oSource as Type ?? oSource.GetType()).FullName;
			m_lCode = lCode;
			m_eSeverity = eSeverity;
			m_sDescription = sDescription ?? (oException == null ? null : oException.Message);
			m_oException = oException;
			DateTime = DateTime.Now;
			Properties = new Dictionary<string, object>();
		}
		#endregion

		#region Static Results
		/// <summary>A new successful result (each call gives its own instance, as results are added to).</summary>
		public static Result Success
		{
			get { return new Result(0L, ResultSeverity.Success, "Success"); }
		}

		/// <summary>A new successful result that says the query found no rows.</summary>
		public static Result NoDataFound
		{
			get { return new Result(0L, ResultSeverity.Success, "No data found") { m_bNoDataFound = true }; }
		}
		#endregion

		#region Properties
		/// <summary>The first failed entry (this one or an added one), or this result when none failed.</summary>
		private Result Leading
		{
			get { return GetFailedResults().FirstOrDefault() ?? this; }
		}

		public long Code { get { return Leading.m_lCode; } }
		public ResultSeverity Severity { get { return Leading.m_eSeverity; } }
		public string Description { get { return Leading.m_sDescription; } }
		public Exception Exception { get { return Leading.m_oException; } }

		/// <summary>The stack trace of the exception of the leading entry, or null.</summary>
		public string Stack { get { return Exception == null ? null : Exception.StackTrace; } }
		public string Source { get; private set; }
		public DateTime DateTime { get; private set; }
		public IDictionary<string, object> Properties { get; private set; }

		public bool HasFailed
		{
			get { return GetFailedResults().Any(); }
		}

		public bool IsSuccess
		{
			get { return !HasFailed; }
		}

		public bool IsNoDataFound
		{
			get { return m_bNoDataFound && IsSuccess; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Adds a result to this one; a null result is ignored. Returns this result.
		/// </summary>
		public Result Add(Result oResult)
		{
			if (oResult != null && !ReferenceEquals(oResult, this))
			{
				m_oResults.Add(oResult);
			}
			return this;
		}

		/// <summary>
		/// This result, then each result added to it, in the order they were added.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			yield return this;
			foreach (Result oResult in m_oResults)
			{
				yield return oResult;
			}
		}

		/// <summary>
		/// This entry and every added entry that failed, in the order they were added.
		/// </summary>
		public IEnumerable<Result> GetFailedResults()
		{
			if (m_eSeverity >= ResultSeverity.Error)
			{
				yield return this;
			}
			foreach (Result oResult in m_oResults)
			{
				foreach (Result oFailed in oResult.GetFailedResults())
				{
					yield return oFailed;
				}
			}
		}

		/// <summary>
		/// This entry and every added entry of the given severity, in the order they were added.
		/// </summary>
		public IEnumerable<Result> GetResultsBySeverity(ResultSeverity eSeverity)
		{
			if (m_eSeverity == eSeverity)
			{
				yield return this;
			}
			foreach (Result oResult in m_oResults)
			{
				foreach (Result oFound in oResult.GetResultsBySeverity(eSeverity))
				{
					yield return oFound;
				}
			}
		}

		/// <summary>
		/// Throws a <see cref="ResultException"/> when this result has failed.
		/// </summary>
		public void Assert()
		{
			Assert(null);
		}

		/// <summary>
		/// Throws a <see cref="ResultException"/> with the given message when this result has failed.
		/// </summary>
		public void Assert(string sMessage)
		{
			if (HasFailed)
			{
				throw sMessage == null ? new ResultException(this) : new ResultException(sMessage, this);
			}
		}

		/// <summary>
		/// Adds the right result to the left one; a null left side gives the right result.
		/// </summary>
		public static Result operator +(Result oLeft, Result oRight)
		{
			if (oLeft == null)
			{
				return oRight;
			}
			oLeft.Add(oRight);
			return oLeft;
		}

		public override string ToString()
		{
			return Code + " (" + Severity + "): " + Description;
		}
		#endregion
	}

	/// <summary>
	/// Carries a failed <see cref="Result"/> up the stack.
	/// </summary>
	[Serializable]
	public class ResultException : Exception
	{
		public ResultException(Result oResult)
			: base(oResult == null ? null : oResult.Description, oResult == null ? null : oResult.Exception)
		{
			Result = oResult;
		}

		public ResultException(string sMessage, Result oResult)
			: base(oResult == null ? sMessage : sMessage + ": " + oResult.Description, oResult == null ? null : oResult.Exception)
		{
			Result = oResult;
		}

		/// <summary>Rebuilds the exception (and its result) when it crosses remoting.</summary>
		protected ResultException(System.Runtime.Serialization.SerializationInfo oInfo, System.Runtime.Serialization.StreamingContext oContext)
			: base(oInfo, oContext)
		{
			Result = (Result)oInfo.GetValue("Result", typeof(Result));
		}

		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo oInfo, System.Runtime.Serialization.StreamingContext oContext)
		{
			base.GetObjectData(oInfo, oContext);
			oInfo.AddValue("Result", Result);
		}

		public Result Result { get; private set; }
	}
}
