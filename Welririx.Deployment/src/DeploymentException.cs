/*
 * Collects several exceptions into one; a null list becomes empty, and both ToString and Message
 * return every inner exception's text, each followed by a blank line.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System;

namespace Welririx.Deployment
{
	public class DeploymentException : Exception
	{
		public IList<Exception> Exceptions { get; protected set; }

		public DeploymentException(IList<Exception> exceptions)
		{
			Exceptions = exceptions != null ? exceptions : new List<Exception>();
		}

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();

			foreach (Exception e in Exceptions)
			{
				builder.AppendLine(e.ToString());
				builder.AppendLine();
			}

			return builder.ToString();
		}

		public override string Message { get { return ToString(); } }
	}
}
