/*
 * Routes log entries to appenders by name. Each category lists appender names, and Log turns an
 * entry's categories into a target list under the lock, then appends outside it. Adding an
 * appender or category under an existing name replaces the earlier one.
 */
using System.Collections.Generic;
using System.Linq;
using Welririx.Core.Logging.Appender;

namespace Welririx.Core.Logging.Logger
{
	/// <summary>
	/// Hands each entry to the appenders referenced by the entry's categories (each appender once).
	/// </summary>
	public class DefaultLogger
	{
		private readonly object m_oLock = new object();
		private readonly Dictionary<string, AbstractAppender> m_oAppenders = new Dictionary<string, AbstractAppender>();
		private readonly Dictionary<string, Category> m_oCategories = new Dictionary<string, Category>();

		public DefaultLogger(string sName)
		{
			Name = sName;
		}

		public string Name { get; private set; }

		public void AddAppender(AbstractAppender oAppender)
		{
			lock (m_oLock)
			{
				m_oAppenders[oAppender.Name] = oAppender;
			}
		}

		public void AddCategory(Category oCategory)
		{
			lock (m_oLock)
			{
				m_oCategories[oCategory.Name] = oCategory;
			}
		}

		public void Log(LoggingEvent oEvent)
		{
			List<AbstractAppender> oTargets;
			lock (m_oLock)
			{
				// Unknown categories and unregistered appender names are skipped, and Distinct on
				// the names means an appender shared by two categories gets the entry once.
				oTargets = oEvent.Categories
					.Where(m_oCategories.ContainsKey)
					.SelectMany(c => m_oCategories[c].AppenderReferences)
					.Distinct()
					.Where(m_oAppenders.ContainsKey)
					.Select(a => m_oAppenders[a])
					.ToList();
			}
			// Appenders run after the lock is released, so a slow appender does not hold up
			// AddAppender, AddCategory or other Log calls.
			foreach (AbstractAppender oAppender in oTargets)
			{
				oAppender.Append(oEvent);
			}
		}
	}
}
