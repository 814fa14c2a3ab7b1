using System;
using System.Xml.Linq;

namespace Welririx.Core.ConfigurationNew.Derived.BatchManager
{
	/// <summary>
	/// The BATCHMANAGER section of the settings file:
	/// <code>
	/// &lt;BATCHMANAGER&gt;
	///   &lt;serverSettings&gt;
	///     &lt;provider&gt;WELRIRIX&lt;/provider&gt; &lt;userName&gt;..&lt;/userName&gt; &lt;password&gt;..&lt;/password&gt;
	///     &lt;tcpPort&gt;8085&lt;/tcpPort&gt; &lt;workersPerProcessor&gt;2&lt;/workersPerProcessor&gt;
	///     &lt;pollingDelay&gt;60&lt;/pollingDelay&gt; (seconds)
	///     &lt;invokeMissedSchedules&gt;false&lt;/invokeMissedSchedules&gt; &lt;missedSchedulesBuffer&gt;600&lt;/missedSchedulesBuffer&gt; (seconds)
	///   &lt;/serverSettings&gt;
	/// &lt;/BATCHMANAGER&gt;
	/// </code>
	/// A missing element reads as null.
	/// </summary>
	public class BatchManagerConfig
	{
		public BatchManagerConfig(XElement oSection)
		{
			ServerSettings = new ServerSettingsConfigElement(oSection.Element("serverSettings") ?? new XElement("serverSettings"));
		}

		/// <summary>The section's settings (this section).</summary>
		public BatchManagerConfig Config
		{
			get { return this; }
		}

		public ServerSettingsConfigElement ServerSettings { get; private set; }
	}

	public class ServerSettingsConfigElement
	{
		public ServerSettingsConfigElement(XElement oElement)
		{
			Provider = (string)oElement.Element("provider");
			UserName = (string)oElement.Element("userName");
			Password = (string)oElement.Element("password");
			TcpPort = (int?)oElement.Element("tcpPort");
			WorkersPerProcessor = (short?)(int?)oElement.Element("workersPerProcessor");
			PollingDelayTimespan = Seconds((int?)oElement.Element("pollingDelay"));
			InvokeMissedSchedules = (bool?)oElement.Element("invokeMissedSchedules");
			MissedSchedulesBufferTimespan = Seconds((int?)oElement.Element("missedSchedulesBuffer"));
		}

		public string Provider { get; private set; }
		public string UserName { get; private set; }
		public string Password { get; private set; }
		public int? TcpPort { get; private set; }
		public short? WorkersPerProcessor { get; private set; }
		public TimeSpan? PollingDelayTimespan { get; private set; }
		public bool? InvokeMissedSchedules { get; private set; }
		public TimeSpan? MissedSchedulesBufferTimespan { get; private set; }

		private static TimeSpan? Seconds(int? iSeconds)
		{
			return iSeconds.HasValue ? TimeSpan.FromSeconds(iSeconds.Value) : (TimeSpan?)null;
		}
	}
}

namespace Welririx.Core.ConfigurationNew.Derived.Messaging
{
	/// <summary>
	/// The MESSAGING section of the settings file (the ION message bus):
	/// <code>
	/// &lt;MESSAGING&gt;
	///   &lt;messagingEnabled&gt;false&lt;/messagingEnabled&gt;
	///   &lt;inboundProcessing&gt;&lt;pollerType&gt;type name&lt;/pollerType&gt;&lt;pollingFrequency&gt;30&lt;/pollingFrequency&gt;&lt;/inboundProcessing&gt;
	///   &lt;outboundProcessing&gt;...&lt;/outboundProcessing&gt;
	///   &lt;inbox&gt;folder&lt;/inbox&gt; &lt;outbox&gt;folder&lt;/outbox&gt;
	/// &lt;/MESSAGING&gt;
	/// </code>
	/// pollingFrequency is in seconds; inbox and outbox are the message bus's folders, relative to the
	/// application folder.
	/// </summary>
	public class MessagingConfig
	{
		public MessagingConfig(XElement oSection)
		{
			MessagingEnabled = (bool?)oSection.Element("messagingEnabled") ?? false;
			InboundProcessing = new ProcessingConfigElement(oSection.Element("inboundProcessing") ?? new XElement("inboundProcessing"));
			OutboundProcessing = new ProcessingConfigElement(oSection.Element("outboundProcessing") ?? new XElement("outboundProcessing"));
			Inbox = (string)oSection.Element("inbox");
			Outbox = (string)oSection.Element("outbox");
		}

		/// <summary>The section's settings (this section).</summary>
		public MessagingConfig Config
		{
			get { return this; }
		}

		public bool MessagingEnabled { get; private set; }
		public ProcessingConfigElement InboundProcessing { get; private set; }
		public ProcessingConfigElement OutboundProcessing { get; private set; }
		public string Inbox { get; private set; }
		public string Outbox { get; private set; }
	}

	public class ProcessingConfigElement
	{
		public ProcessingConfigElement(XElement oElement)
		{
			PollerType = (string)oElement.Element("pollerType");
			PollingFrequency = (int?)oElement.Element("pollingFrequency") ?? 0;
		}

		public string PollerType { get; private set; }
		public int PollingFrequency { get; private set; }
	}
}

namespace Welririx.Core.ConfigurationNew.Derived.DataManagement
{
	/// <summary>
	/// The DATAMANAGEMENT section of the settings file: the folders, relative to the application
	/// folder, of the import and export mapping documents (part 013's processors).
	/// <code>
	/// &lt;DATAMANAGEMENT&gt;
	///   &lt;relativeImportMappingPath&gt;mappings/import&lt;/relativeImportMappingPath&gt;
	///   &lt;relativeExportMappingPath&gt;mappings/export&lt;/relativeExportMappingPath&gt;
	/// &lt;/DATAMANAGEMENT&gt;
	/// </code>
	/// </summary>
	public class DataManagementConfig
	{
		public DataManagementConfig(XElement oSection)
		{
			RelativeImportMappingPath = (string)oSection.Element("relativeImportMappingPath");
			RelativeExportMappingPath = (string)oSection.Element("relativeExportMappingPath");
		}

		public string RelativeImportMappingPath { get; private set; }
		public string RelativeExportMappingPath { get; private set; }
	}
}
