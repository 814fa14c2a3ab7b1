using System;
using System.IO;
using System.Linq;
using Welririx.Core.ConfigurationNew.Derived.Messaging;
using Welririx.Core.Data;
using Welririx.Core.DataManagement.Export;
using Welririx.Core.DataManagement.Import;
using Welririx.Core.Messaging;
using Welririx.Core.Security;

namespace Welririx.Core.DataManagement
{
    /// <summary>
    /// The messaging manager (IMessagingManager, registered in the settings' components) that the ION
    /// pollers call: it moves messages between the ION message bus and the components, through the
    /// import and export processors. The bus is reached through the inbox and outbox folders that the
    /// MESSAGING settings name, relative to the application folder (created when missing). A message is
    /// one XML file; its name up to the first dot names the mapping: OutboundStagingObject.1.xml is
    /// imported through the import mapping OutboundStagingObject.xml.
    /// </summary>
    public class MessagingManager : IMessagingManager
    {
        #region Private

        /// <summary>The export mapping the outbound staging rows are written through.</summary>
        private const string ExportMapping = "OutboundStagingObject";

        private const int StatusTextLength = 2000;

        #endregion

        /// <summary>STATUSID of an outbound staging row waiting to be sent.</summary>
        public const int StatusWaiting = 1;

        /// <summary>STATUSID of an outbound staging row handed to the bus (TRACKINGID names its message).</summary>
        public const int StatusSent = 2;

        /// <summary>STATUSID of an outbound staging row that could not be exported (STATUSTEXT says why).</summary>
        public const int StatusFailed = 3;

        /// <summary>
        /// Takes each message waiting in the inbox off the bus, oldest first, and imports it through the
        /// import mapping it names, for the current thread's user (the poller's). The result holds one
        /// failed entry for each message that failed, naming it.
        /// </summary>
        public Result ProcessImports()
        {
            Result result = Result.Success;
            string inbox = GetBusFolder(Config.Inbox);
            foreach (string file in Directory.GetFiles(inbox, "*.xml").OrderBy(File.GetLastWriteTimeUtc).ThenBy(f => f))
            {
                string name = Path.GetFileName(file);
                string message = File.ReadAllText(file);
                File.Delete(file);
                Result imported = new ImportProcessor().ImportByConfigurationDocumentName(name.Split('.')[0], message, UserSecurityService.CurrentUser);
                result.Add(Named("Message " + name, imported));
            }
            return result;
        }

        /// <summary>
        /// Exports each outbound staging row waiting to be sent through the export mapping, hands the
        /// XML to the bus (a message in the outbox named by its tracking ID) and marks the row sent, or
        /// failed with what failed. The result holds one failed entry for each row that failed, naming it.
        /// </summary>
        public Result ProcessExportQueue()
        {
            string outbox = GetBusFolder(Config.Outbox);
            OutboundStagingObjectCollection queue = new OutboundStagingObjectCollection { UserInfo = UserSecurityService.CurrentUser };
            queue.Filter.Add(new IDOperativeByCommonID("Core.DataManagement", "OutboundStagingObject.StatusId", ComparisonOperator.Equal, StatusWaiting));
            queue.Filter.Add(new IDOperativeByCommonID("Core.DataManagement", "OutboundStagingObject.OutboundStagingObjectKey", ComparisonOperator.None, null)
                { OrderBy = OrderByDirection.Ascending });
            Result result = queue.Load();
            if (result.HasFailed)
            {
                return result;
            }

            ExportProcessor processor = new ExportProcessor();
            string mapping = File.ReadAllText(processor.GetMappingPath(ExportMapping));
            foreach (OutboundStagingObject row in queue)
            {
                string what = "Outbound staging row " + row.OutboundStagingObjectKey;
                string xml;
                Result exported = processor.ExportToXml(row, mapping, out xml);
                if (exported.IsSuccess)
                {
                    row.TrackingID = Guid.NewGuid().ToString();
                    File.WriteAllText(Path.Combine(outbox, ExportMapping + "." + row.TrackingID + ".xml"), xml);
                    row.StatusId = StatusSent;
                    row.StatusText = "Sent";
                }
                else
                {
                    row.StatusId = StatusFailed;
                    row.StatusText = exported.Description.Substring(0, Math.Min(exported.Description.Length, StatusTextLength));
                }
                result.Add(Named(what, exported));
                result.Add(Named(what, row.Update()));
            }
            return result;
        }

        private static MessagingConfig Config
        {
            get { return (MessagingConfig)ServerApplication.ConfigContext.GetConfig("MESSAGING"); }
        }

        private static string GetBusFolder(string relativePath)
        {
            string folder = Path.Combine(ServerApplication.ApplicationPath, relativePath);
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>A failed result restated with what failed; null when it did not fail.</summary>
        private Result Named(string what, Result result)
        {
            return result.HasFailed ? new Result(this, result.Code, result.Severity, what + " failed: " + result.Description, result.Exception) : null;
        }
    }
}
