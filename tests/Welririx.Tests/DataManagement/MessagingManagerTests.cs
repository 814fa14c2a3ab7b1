/*
 * Drives the ION inbox and outbox pollers against folders under the application path and checks
 * their effect on OutboundStagingObject rows. Send drops a message file into the inbox, Poll runs
 * one poller to completion while capturing trace output, and Rows reads back the rows for one
 * source in key order. Inbox tests check that processed files leave the inbox, that rows are added
 * and then updated by key, and that an unknown mapping is logged. The outbox test checks that a
 * waiting row is written to the outbox and marked sent.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Welririx.Core;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.Pollers;
using Welririx.Core.BatchManager.Pollers.Ion;
using Welririx.Core.Data;
using Welririx.Core.DataManagement;
using Welririx.Tests.Core;
using Xunit;

namespace Welririx.Tests.DataManagement
{
	// The ION pollers of 014 polling through the messaging manager the test settings register (013's
	// MessagingManager), with the bus stand-in's inbox and outbox folders in the test application folder.
	// Each poll runs on its own thread, where the poller logs in the batch manager's user.
	public class MessagingManagerTests
	{
		/// <summary>
		/// Each poll gets a fresh BatchManagerConfiguration. Trace output is captured only while
		/// the listener is registered, and Join makes the poll finish before the log is read. The
		/// listener is removed in the finally block so it does not collect other tests' traces.
		/// </summary>
		private static string Poll(TaskPoller poller)
		{
			SystemConfiguration.CurrentConfiguration = new BatchManagerConfiguration();
			var log = new StringBuilder();
			var listener = new TextWriterTraceListener(new StringWriter(log));
			Trace.Listeners.Add(listener);
			try
			{
				var thread = new Thread(() => poller.Poll());
				thread.Start();
				thread.Join();
			}
			finally
			{
				Trace.Listeners.Remove(listener);
			}
			return log.ToString();
		}

		private static string Bus(string folder)
		{
			return Path.Combine(ServerApplication.ApplicationPath, folder);
		}

		/// <summary>
		/// The first dotted part of the file name selects the mapping: OutboundStagingObject.x.xml
		/// uses OutboundStagingObject, while NoSuchMapping.x.xml leads to a NoSuchMapping.xml
		/// lookup that the log reports.
		/// </summary>
		private static string Send(string name, string message)
		{
			Directory.CreateDirectory(Bus("inbox"));
			string file = Path.Combine(Bus("inbox"), name);
			File.WriteAllText(file, message);
			return file;
		}

		/// <summary>
		/// The key entry has no comparison value and serves only to sort by ascending key, so
		/// callers can compare rows by position.
		/// </summary>
		private static OutboundStagingObject[] Rows(string source)
		{
			var rows = new OutboundStagingObjectCollection { Provider = OutboundStagingObjectTests.Provider() };
			rows.Filter.Add(new IDOperativeByCommonID("Core.DataManagement", "OutboundStagingObject.SourceObject", ComparisonOperator.Equal, source));
			rows.Filter.Add(new IDOperativeByCommonID("Core.DataManagement", "OutboundStagingObject.OutboundStagingObjectKey", ComparisonOperator.None, null)
				{ OrderBy = OrderByDirection.Ascending });
			rows.Load().Assert();
			return rows.Cast<OutboundStagingObject>().ToArray();
		}

		[Fact]
		public void InboxPollImportsEachMessageThroughTheMappingItNamesAddingThenUpdatingRows()
		{
			TestProviders.Initialize();
			string source = "Inbound" + Guid.NewGuid().ToString("N").Substring(0, 8);
			string added = Send("OutboundStagingObject." + source + ".xml", "<OutboundMessages>" +
				"<OutboundMessage event=\"Created\"><Object>" + source + "</Object><ObjectKey>1</ObjectKey><Status>5</Status></OutboundMessage>" +
				"<OutboundMessage event=\"Created\"><Object>" + source + "</Object><ObjectKey>2</ObjectKey><Status>5</Status></OutboundMessage></OutboundMessages>");

			Poll(new IonInboxTaskPoller());

			// The message file is gone after the poll; the failure test shows this happens for
			// failed messages too.
			Assert.False(File.Exists(added));
			OutboundStagingObject[] rows = Rows(source);
			// Two messages add two rows, whose SourceKey values come from each message's
			// ObjectKey.
			Assert.Equal(new[] { "1", "2" }, rows.Select(r => r.SourceKey));
			// Each message addresses an existing row through its key attribute, so the second poll
			// updates those rows rather than adding new ones.
			Send("OutboundStagingObject." + source + "-again.xml", "<OutboundMessages>" + string.Concat(rows.Select(r =>
				"<OutboundMessage key=\"" + r.OutboundStagingObjectKey + "\"><Status>6</Status><StatusText>updated</StatusText></OutboundMessage>")) + "</OutboundMessages>");

			Poll(new IonInboxTaskPoller());

			OutboundStagingObject[] updated = Rows(source);
			// The same keys in the same order show that no row was added by the update.
			Assert.Equal(rows.Select(r => r.OutboundStagingObjectKey), updated.Select(r => r.OutboundStagingObjectKey));
			Assert.All(updated, r => Assert.Equal(new object[] { 6, "updated", "Created" }, new object[] { r.StatusId, r.StatusText, r.SourceEvent }));
		}

		[Fact]
		public void InboxPollLogsAMessageNamingNoKnownMappingAndLeavesTheRows()
		{
			TestProviders.Initialize();
			string source = "Unmapped" + Guid.NewGuid().ToString("N").Substring(0, 8);
			string message = Send("NoSuchMapping." + source + ".xml",
				"<OutboundMessage event=\"Created\"><Object>" + source + "</Object><Status>1</Status></OutboundMessage>");

			string log = Poll(new IonInboxTaskPoller());

			Assert.False(File.Exists(message));
			Assert.Empty(Rows(source));
			Assert.Contains("Message NoSuchMapping." + source + ".xml failed", log);
			Assert.Contains("NoSuchMapping.xml", log);
		}

		[Fact]
		public void OutboxPollExportsEachWaitingRowIntoTheOutboxAndMarksItSent()
		{
			// StatusWaiting marks the row for export. The outbox file name uses the TrackingID
			// read back from the row after the poll.
			OutboundStagingObject waiting = OutboundStagingObjectTests.Added("Outbound" + Guid.NewGuid().ToString("N").Substring(0, 8), MessagingManager.StatusWaiting);

			Poll(new IonOutboxTaskPoller());

			var sent = new OutboundStagingObject { Provider = OutboundStagingObjectTests.Provider(), OutboundStagingObjectKey = waiting.OutboundStagingObjectKey };
			Assert.Equal(new object[] { MessagingManager.StatusSent, "Sent" }, new object[] { sent.StatusId, sent.StatusText });
			XElement message = XElement.Load(Path.Combine(Bus("outbox"), "OutboundStagingObject." + sent.TrackingID + ".xml"));
			Assert.Equal(waiting.OutboundStagingObjectKey, (int)message.Attribute("key"));
			Assert.Equal(waiting.SourceObject, (string)message.Element("Object"));
		}
	}
}
