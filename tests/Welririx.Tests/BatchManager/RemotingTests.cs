/*
 * Checks that a batch manager with remoting enabled on a free loopback port runs a task enqueued
 * through BatchManagerProxy and reports it as executing through the same proxy. The task row is
 * added first with BlockingProcess as its moniker, and its Run signals Started and then blocks on
 * Release. The test waits for Started, reads the task list, and then sets Release. It waits for
 * completion before the manager is disposed, and the task row is deleted in finally.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Welririx.Core;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Data;
using Welririx.Tests.Core;
using Xunit;

namespace Welririx.Tests.BatchManager
{
	/// <summary>
	/// A batch manager serving remoting on a loopback port takes a task queued through BatchManagerProxy
	/// (as the console's --inservice does) and lists it (as --status does) while it runs.
	/// </summary>
	public class RemotingTests
	{
		public class BlockingProcess : IBatchProcess
		{
			/// <summary>
			/// The events are static so the test can reach an instance the manager builds from the
			/// moniker. Run sets Started, and the test sets Release to let Run return.
			/// </summary>
			public static readonly ManualResetEvent Started = new ManualResetEvent(false);
			public static readonly ManualResetEvent Release = new ManualResetEvent(false);

			public Result Run(IWelririxBatchTask oTask)
			{
				Started.Set();
				// The wait is capped at 10 seconds. Its result is ignored, so Run reports success
				// whether or not Release was set.
				Release.WaitOne(10000);
				return Result.Success;
			}

			/// <summary>
			/// Run holds no state beyond the shared events, so time-out and halt have nothing to
			/// undo.
			/// </summary>
			public void TimeExpired(IWelririxBatchTask oTask) { }

			public void Halt(IWelririxBatchTask oTask) { }
		}

		[Fact]
		public void TaskQueuedOverRemotingIsListedByTheServingManager()
		{
			CDBProvider provider = TestProviders.Get<CDBProvider>(TestProviders.StandIn);
			// A fresh name per run, so the enqueue by TaskName matches only this row.
			string name = "probe-" + Guid.NewGuid().ToString("N");
			var task = new Task { Provider = provider };
			task.SetDataValue("TASKNAME", name);
			task.SetDataValue("MONIKER", typeof(BlockingProcess).FullName);
			Assert.True(task.Add().IsSuccess);
			// Binding port 0 lets the OS choose a free loopback port. The listener is stopped at
			// once so the manager can bind that same port.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			var server = new Server();
			server.SetDataValue("NAME", "127.0.0.1");
			server.SetDataValue("PORT", port);
			try
			{
				// EnableRemoting with TcpPort is what the proxy calls reach through the server's
				// NAME and PORT values.
				using (var manager = new Welririx.Core.BatchManager.BatchManager(new BatchManagerConfiguration { EnableRemoting = true, TcpPort = port }))
				{
					manager.Start();
					BatchManagerProxy.EnqueueWelririxBatchTask(server, new TaskOptions { TaskName = name });
					// Waiting for Started means the task is mid-run when it is listed, so its
					// status is Executing.
					Assert.True(BlockingProcess.Started.WaitOne(10000), "the task did not start");

					IBatchTaskProxy listed = BatchManagerProxy.GetBatchTasks(server).Single();
					Assert.Equal(name, listed.TaskName);
					Assert.Equal(BatchTaskStatus.Executing.ToString(), listed.Status);
					// Release is set only after the assertions. The wait afterwards lets the run
					// finish before Dispose.
					BlockingProcess.Release.Set();
					manager.WaitForTasksToComplete(10000);
				}
			}
			finally
			{
				// The task row is deleted whether or not the assertions passed.
				task.Delete();
			}
		}
	}
}
