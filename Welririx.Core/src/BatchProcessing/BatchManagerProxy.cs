using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Reaches the batch manager running on a server over .NET Remoting (tcp://name:port/BatchManager).
	/// </summary>
	public static class BatchManagerProxy
	{
		private static readonly object s_oLock = new object();
		private static bool s_bChannelRegistered;

		/// <summary>
		/// Queues the task the options describe on the server's batch manager.
		/// </summary>
		public static void EnqueueWelririxBatchTask(IServer oServer, TaskOptions oOptions)
		{
			GetBatchManager(oServer).EnqueueTask(oOptions);
		}

		/// <summary>
		/// The tasks queued and running on the server's batch manager.
		/// </summary>
		public static IList<IBatchTaskProxy> GetBatchTasks(IServer oServer)
		{
			return GetBatchManager(oServer).GetWorkerPoolTasks();
		}

		private static IBatchManager GetBatchManager(IServer oServer)
		{
			lock (s_oLock)
			{
				if (!s_bChannelRegistered)
				{
					ChannelServices.RegisterChannel(new TcpClientChannel(), false);
					s_bChannelRegistered = true;
				}
			}
			return (IBatchManager)Activator.GetObject(typeof(IBatchManager), "tcp://" + oServer.Name + ":" + oServer.Port + "/BatchManager");
		}
	}
}
