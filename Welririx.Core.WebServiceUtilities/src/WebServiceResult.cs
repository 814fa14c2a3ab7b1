/*
 * Flattens a Result or an exception into plain settable properties for web service replies. The
 * constructors fill those properties, and the Result and Exception constructors also put a text
 * trace into Reference. Two mutually recursive helpers build that trace: SerializeResult writes a
 * result, its exception and its nested results, and SerializeException writes an exception, the
 * Result of a ResultException and its inner exception chain.
 */
using System;
using System.Text;

namespace Welririx.Core.WebServiceUtilities
{

    public class WebServiceResult
    {
        #region MEMBERS AND PROPERTIES...
        long m_Code;
        public long Code
        {
            get { return m_Code; }
            set { m_Code = value; }
        }

        DateTime m_Date;
        public DateTime Date
        {
            get { return m_Date; }
            set { m_Date = value; }
        }

        ResultSeverity m_Sev;
        public ResultSeverity Severity
        {
            get { return m_Sev; }
            set { m_Sev = value; }
        }

        string m_Msg;

        public string Message
        {
            get { return m_Msg; }
            set { m_Msg = value; }
        }
        string m_Ref;
        public string Reference
        {
            get { return m_Ref; }
            set { m_Ref = value; }
        }
        bool m_IsSuccess;
        public bool IsSuccess
        {
            get { return m_IsSuccess; }
            set { m_IsSuccess = value; }
        }
        bool m_HasFailed;
        public bool HasFailed
        {
            get { return m_HasFailed; }
            set { m_HasFailed = value; }
        }
        bool m_IsNoDataFound;
        public bool IsNoDataFound
        {
            get { return m_IsNoDataFound; }
            set { m_IsNoDataFound = value; }
        }
        string m_Stack;
        public string Stack
        {
            get { return m_Stack; }
            set { m_Stack = value; }
        }
        #endregion


        /// <summary>
        /// Produces RESULT(code,severity,short date,IsSuccess,description), then an optional
        /// ,EXCEPTION(...) and one ,RESULT(...) per further result, nested to any depth.
        /// </summary>
        private static string SerializeResult(Result res)
        {
            StringBuilder sb = new StringBuilder("RESULT(");
            sb.Append(res.Code);
            sb.Append(",");
            sb.Append(res.Severity.ToString());
            sb.Append(",");
            sb.Append(res.DateTime.ToShortDateString());
            sb.Append(",");
            sb.Append(res.IsSuccess);
            sb.Append(",");
            sb.Append(res.Description);

            if (res.Exception != null)
            {
                sb.Append(",");
                sb.Append(SerializeException(res.Exception));
            }

            var cEn = res.GetEnumerator();
            // The first item the enumerator yields is skipped, so only the items after it become
            // nested RESULT entries.
            cEn.MoveNext();
            while (cEn.MoveNext())
            {
                sb.Append(",");
                sb.Append(SerializeResult((Result)cEn.Current));
            }
            sb.Append(")");
            return sb.ToString();
        }

        private static string SerializeException(Exception ex)
        {
            // Output shape is EXCEPTION(type full name,source,message,stack
            // trace[,RESULT(...)][,EXCEPTION(...)]), with inner exceptions appended recursively
            // until InnerException is null.
            StringBuilder sb = new StringBuilder("EXCEPTION(");
            sb.Append(ex.GetType().FullName);
            sb.Append(",");
            sb.Append(ex.Source);
            sb.Append(",");
            sb.Append(ex.Message);
            sb.Append(",");
            sb.Append(ex.StackTrace);

            if (ex is ResultException)
            {
                sb.Append(",");
                sb.Append(SerializeResult(((ResultException)ex).Result));
            }

            if (ex.InnerException != null)
            {
                sb.Append(",");
                sb.Append(SerializeException(ex.InnerException));
            }
            sb.Append(")");
            return sb.ToString();
        }



        #region CONSTRUCTORS
        public WebServiceResult()
            : base()
        {
            m_Code = 0;
            m_Date = DateTime.Now;
            m_Msg = string.Empty;
            m_Sev = ResultSeverity.Success;
            m_HasFailed = !m_IsSuccess;
            m_Ref = null;
        }

        /// <summary>
        /// Reference receives the whole serialized tree from SerializeResult, while the other
        /// properties copy only the top-level Result.
        /// </summary>
        public WebServiceResult(Result res)
            : this(res, SerializeResult(res))
        {
        }

        /// <summary>
        /// Reference is taken from val as given, so a caller can supply its own text in place of
        /// the serialized result.
        /// </summary>
        public WebServiceResult(Result res, string val)
        {
            m_Code = res.Code;
            m_Date = res.DateTime;
            m_Msg = res.Description;
            m_Sev = res.Severity;
            m_Ref = val;
            m_IsSuccess = res.IsSuccess;
            m_HasFailed = !res.IsSuccess;
            m_IsNoDataFound = res.IsNoDataFound;
            m_Stack = res.Stack;
        }

        /// <summary>
        /// Severity is Severe and Code is 0 here; Message holds only the outermost exception's
        /// message, while Reference carries the whole chain.
        /// </summary>
        public WebServiceResult(Exception ex)
        {
            m_Code = 0;
            m_Date = DateTime.Now;
            m_Msg = ex.Message;
            m_Sev = ResultSeverity.Severe;
            m_HasFailed = !m_IsSuccess;
            m_Ref = SerializeException(ex);
        }

        /// <summary>
        /// Date takes the current local time, and Reference and Stack stay null.
        /// </summary>
        public WebServiceResult(long code, ResultSeverity sev, string msg)
        {
            m_Code = code;
            m_Date = DateTime.Now;
            m_Sev = sev;
            m_Msg = msg;
            m_HasFailed = !m_IsSuccess;
            m_Ref = null;
        }
        #endregion
    }
}
