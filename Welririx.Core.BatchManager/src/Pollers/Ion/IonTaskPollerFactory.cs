/*
 * Builds the ION pollers from the "MESSAGING" configuration, after initializing the system
 * configuration. When messaging is enabled, it resolves one inbound and one outbound poller from
 * their configured type names. Each poller's polling delay is set from the matching polling
 * frequency, in seconds. A blank type name, or a type that cannot be resolved, is logged and that
 * direction is skipped, so the returned array holds zero, one or two pollers.
 */
namespace Welririx.Core.BatchManager.Pollers.Ion
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Welririx.Core.BatchManager.Logging;
    using Welririx.Core.ConfigurationNew.Derived.Messaging;
    using Welririx.Core.Interfaces.CoreInterfaces.BatchManager.Pollers;

    /// <summary>
    /// Class that creates ION TaskPollers based on configuration.
    /// </summary>
    public class IonTaskPollerFactory
    {
        /// <summary>
        /// Creates ION outbound and inbound pollers.
        /// </summary>
        /// <returns>The pollers that were created.</returns>
        public static ITaskPoller[] Create()
        {
            List<ITaskPoller> pollers = new List<ITaskPoller>();

            // Get the configuration
            SystemConfiguration.CurrentConfiguration.Initialize();
            MessagingConfig messagingConfig = ServerApplication.ConfigContext.GetConfig("MESSAGING") as MessagingConfig;
            // When messaging is disabled, neither direction is examined and an empty array is
            // returned.
            if (messagingConfig.MessagingEnabled)
            {
                #region Inbound

                if (String.IsNullOrWhiteSpace(messagingConfig.InboundProcessing.PollerType))
                {
                    BatchManagerLog.LogError("Unable to create the ION Inbound Poller since a poller type has not been defined in configuration");
                }
                else
                {
                    // The type name is read from InboundProcessing, while the frequency is read
                    // through the Config property's InboundProcessing.
                    ITaskPoller inboundPoller = CreatePollerOfType(messagingConfig.InboundProcessing.PollerType, messagingConfig.Config.InboundProcessing.PollingFrequency);
                    if (inboundPoller != null)
                    {
                        // A null here means CreatePollerOfType has already logged why, so only
                        // usable pollers are collected.
                        pollers.Add(inboundPoller);
                    }
                } 
                #endregion

                #region Outbound

                if (String.IsNullOrWhiteSpace(messagingConfig.OutboundProcessing.PollerType))
                {
                    BatchManagerLog.LogError("Unable to create the ION Outbound Poller since a poller type has not been defined in configuration");
                }
                else
                {
                    // The outbound poller is built the same way as the inbound one, and
                    // independently of it, so one direction can succeed while the other fails.
                    ITaskPoller outboundPoller = CreatePollerOfType(messagingConfig.OutboundProcessing.PollerType, messagingConfig.Config.OutboundProcessing.PollingFrequency);
                    if (outboundPoller != null)
                    {
                        pollers.Add(outboundPoller);
                    }
                } 

                #endregion
            }
            else
            {
                BatchManagerLog.LogInfo("ION is not enabled, no pollers created");
            }

            // Returns an empty array, never null, when no poller could be created.
            return pollers.ToArray();
        }

        /// <summary>
        /// Create the poller of type
        /// </summary>
        /// <param name="type">The type of poller to create.</param>
        /// <param name="pollingFrequency">The polling frequency in seconds.</param>
        /// <returns>If successful, returns a created poller.  If not, returns null.</returns>
        private static ITaskPoller CreatePollerOfType(string type, int pollingFrequency)
        {
            // Starts as null so that a failed resolve, or an exception thrown while resolving or
            // configuring, hands null back to Create.
            ITaskPoller poller = null;
            try
            {
                // Resolve the type dynamically
                poller = ServerApplication.Resolve<ITaskPoller>(type);
                // A resolved poller gets its delay as TimeSpan(0,0,0,seconds), so a frequency of
                // 90 becomes 00:01:30.
                if (poller == null)
                {
                    BatchManagerLog.LogError("Unable to create the poller of type \"" + type + "\".  The type may not implement ITaskPoller");
                }
                else
                {
                    // Polling frequency is in seconds
                    poller.PollingDelay = new TimeSpan(0,0,0,pollingFrequency);
                    BatchManagerLog.LogInfo("Created ION poller \"" + type + "\".  Set polling delay to " + poller.PollingDelay);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so one bad poller type does not stop
                // Create from building the other direction.
                BatchManagerLog.LogError("Unable to create the poller.  Error:  " + ex);
            }

            return poller;
        }
    }
}
