using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Welririx.Core.ConfigurationNew.Derived.BatchManager;
using Welririx.Core.ConfigurationNew.Derived.DataManagement;
using Welririx.Core.ConfigurationNew.Derived.Messaging;
using Welririx.Core.ConfigurationNew.Derived.Reports;
using Welririx.Core.ConfigurationNew.Derived.Welririx8;

namespace Welririx.Core
{
	/// <summary>
	/// The named sections of the settings file, each read into its settings class. A section that
	/// is missing from the file reads as empty (every setting null).
	/// </summary>
	public class ConfigContext
	{
		private static readonly Dictionary<string, Func<XElement, object>> s_oSections = new Dictionary<string, Func<XElement, object>>
		{
			{ "BATCHMANAGER", e => new BatchManagerConfig(e) },
			{ "MESSAGING", e => new MessagingConfig(e) },
			{ "DATAMANAGEMENT", e => new DataManagementConfig(e) },
			{ "REPORTS", e => new ReportsConfigElement(e) },
			{ "WELRIRIX8", e => new SysConfigElement(e) }
		};

		private readonly XElement m_oSettings;

		public ConfigContext(XElement oSettings)
		{
			m_oSettings = oSettings;
		}

		/// <summary>
		/// The section's settings, or null for a section name that has no settings class.
		/// </summary>
		public object GetConfig(string sName)
		{
			Func<XElement, object> oRead;
			if (!s_oSections.TryGetValue(sName, out oRead))
			{
				return null;
			}
			return oRead(m_oSettings.Element(sName) ?? new XElement(sName));
		}
	}
}
