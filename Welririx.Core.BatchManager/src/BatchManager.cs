using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchManager.Logging;
using Welririx.Core.BatchManager.Pollers;
using Welririx.Core.BatchProcessing;
using System.Runtime.Serialization.Formatters;

namespace Welririx.Core.BatchManager
{
	/// <summary>
	/// Implements a <see cref="IBatchManager"/>.
	/// </summary>
	/// <remarks>
	/// 	<para>
	/// Use this class to queue a batch task and execute the task.
	/// </para>
	/// <para>
	/// The maximum number of tasks that can run at the same time is determined by the value of the <see cref="IBatchManagerConfiguration.WorkersPerProcessor"/>.  If you queue more tasks than the <see cref="IBatchManagerConfiguration.WorkersPerProcessor"/> then the tasks are placed in a queue until a worker thread is available.
	/// </para>
	/// 	<para>
	/// Remember to call the <see cref="Dispose"/> method to clean up resources.  The <see cref="Stop"/> method is automatically called when the object is disposed.
	/// </para>
	/// 	</remarks>
	/// <include file='Examples.xml' path='Welririx.Core.BatchManager/Welririx.Core.BatchManager.BatchManagerStart/*' />
	/// <include file='Examples.xml' path='Welririx.Core.BatchManager/Welririx.Core.BatchManager.QueueSerializableTask/*' />
	[Serializable]
	public class BatchManager : MarshalByRefObject, IBatchManager
	{
		/// <summary>
		/// Every field marked NonSerialized is skipped by formatter serialization, so a
		/// deserialized copy has no worker pool, no poller list, no channel and both flags false.
		/// </summary>
		[NonSerialized]
		private WorkerPool _workerPool;

		[NonSerialized]
		private List<ITaskPoller> _taskPollers;

		#region State Flags

		[NonSerialized]
		private bool _started;

		[NonSerialized]
		private bool _disposed;

		#endregion State Flags

		#region Remoting

		/// <summary>
		/// The internal TCP channel used to make the <see cref="IBatchManager"/> available for consumption by external processes.
		/// </summary>
		[NonSerialized]
		private TcpChannel _channel;

		/// <summary>
		/// The marhsalled representation of this object that is used for remoting.
		/// </summary>
		[NonSerialized]
		private ObjRef _marshaledObj;

		#endregion Remoting

		#region Public Properties

		/// <summary>
		/// Gets the number of worker threads running in this batch manager.  This value is determined by the <see cref="IBatchManagerConfiguration.WorkersPerProcessor"/> value in the configuration of the application the BatchManager is running in.
		/// </summary>
		/// <value>
		/// The worker count.
		/// </value>
		public int WorkerCount
		{
			get
			{
				// The pool is null before Start and after Dispose, so the count reads 0 then
				// rather than throwing.
				return _workerPool == null ? 0 : _workerPool.WorkerCount;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the Batch Manager has been started.
		/// </summary>
		/// <value>
		///	A value indicating whether the batch manager is currently running.
		///	</value>
		public bool Started
		{
			get { return _started; }
		}

		/// <summary>
		/// Gets the number of tasks that are waiting to run.
		/// </summary>
		/// <value>
		/// The tasks queued count.
		/// </value>
		public int TasksQueuedCount
		{
			get
			{
				return _workerPool == null ? 0 : _workerPool.TasksQueuedCount;
			}
		}

		/// <summary>
		/// Gets the number of tasks that are currently running.
		/// </summary>
		/// <value>
		/// The running tasks count.
		/// </value>
		public int RunningTasksCount
		{
			get
			{
				return _workerPool == null ? 0 : _workerPool.RunningTasksCount;
			}
		}

		/// <summary>
		/// Gets the version.
		/// </summary>
		/// <value>
		/// The version.
		/// </value>
		public static string BatchManagerVersion
		{
			get
			{
				AssemblyName name = new AssemblyName(typeof(BatchManager).Assembly.FullName);
				return name.Version.ToString();
			}
		}
		private static string _batchManagerString = null;
		/// <summary>
		/// Gets the batch manager string representation including the current version.
		/// </summary>
		/// <value>
		/// The batch manager string.
		/// </value>
		public static string BatchManagerString
		{
			get
			{
				if (_batchManagerString == null)
				{
					// The second null check inside the lock stops two threads that both saw null
					// from building the string twice.
					lock (typeof(BatchManager))
					{
						if (_batchManagerString == null)
						{
							_batchManagerString = "Contoso Public Sector Batch Manager v" + BatchManagerVersion;
						}
					}
				}

				return _batchManagerString;
			}

		}

		/// <summary>
		/// Gets the batch manager source.
		/// </summary>
		/// <value>
		/// The source.
		/// </value>
		private static readonly string _batchManagerSource  = "WelririxBatchManager";
		public static string BatchManagerSource
		{
			get { return _batchManagerSource; }
		}

		private ITaskPoller[] Pollers
		{
			get
			{
				ITaskPoller[] list = null;

				// Callers get a snapshot array, so they can loop over it while pollers are added
				// or removed. Cleanup relies on this, because UnregisterTaskPoller removes entries
				// during its loop.
				lock (_taskPollers)
				{
					list = _taskPollers.ToArray();
				}

				return list;
			}
		}

		#endregion Public Properties

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="BatchManager"/> class.
		/// </summary>
		public BatchManager() : this(null) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="BatchManager"/> class.
		/// </summary>
		/// <param name="config">The config.</param>
		public BatchManager(IBatchManagerConfiguration config) 
		{
			BatchManagerLog.LogInfo("Initializing BatchManager...");
			BatchManagerLog.LogInfo("Info: Current Culture=" + System.Threading.Thread.CurrentThread.CurrentCulture.ToString());
			BatchManagerLog.LogInfo("Info: Current UICulture=" + System.Threading.Thread.CurrentThread.CurrentUICulture.ToString());

			// A null config falls back to the default configuration. Start reads the configuration
			// back from SystemConfiguration rather than from this argument, so a later constructor
			// call replaces what Start uses.
			if (config == null)
				config = new BatchManagerConfiguration();

			SystemConfiguration.CurrentConfiguration = config;

			_taskPollers = new List<ITaskPoller>();

			// Start, Stop and BatchManagerLog all write to this source. Creating a source usually
			// needs administrative rights.
			if (!EventLog.SourceExists(BatchManagerSource))
			{
				EventLog.CreateEventSource(BatchManagerSource, "Application");
			}

			BatchManagerLog.LogInfo("Initialized BatchManager...");
		}

		#endregion Constructors

		/// <summary>
		/// Finalizes an instance of the <see cref="BatchManager"/> class.
		/// </summary>
		~BatchManager() 
		{
			// The finalizer runs Cleanup on the finalizer thread when Dispose was never called.
			Dispose();
		}

		#region Public Methods

		/// <summary>
		/// Disposes of the <see cref="BatchManager"/>.
		/// </summary>
		/// <remarks>
		/// When you are done with this object you must dispose of it to clean up resources.  The <see cref="Stop"/> method is automatically called when the object is disposed.
		/// </remarks>
		public void Dispose()
		{
			// The flag is set only after Cleanup returns, so a Cleanup that throws is retried on
			// the next Dispose.
			if (!_disposed)
			{
				this.Cleanup();

				_disposed = true;
			}

			GC.SuppressFinalize(this);
		}

		#endregion Public Methods

		#region Private Methods

		private void Cleanup()
		{
			// Stop throws when not started, so this check keeps Dispose of a never-started manager
			// from throwing.
			if (_started)
			{
				this.Stop();
			}

			// This also runs after Stop. UnregisterRemotingChannel nulls its fields, so the second
			// call does nothing.
			this.UnregisterRemotingChannel();

			if (_workerPool != null)
			{
				_workerPool.Dispose();
				_workerPool = null;
			}

			// Each poller is detached and disposed here, not just dropped from the list.
			ITaskPoller[] pollerList = this.Pollers;

			foreach (ITaskPoller poller in pollerList)
			{
				this.UnregisterTaskPoller(poller);
			}

			// After this the list is null. Any later lock on it, such as in RegisterTaskPoller,
			// throws ArgumentNullException.
			lock (_taskPollers)
			{
				_taskPollers = null;
			}
		}

		#endregion Private Methods

		#region Public Methods

		/// <summary>
		/// Starts the batch manager.
		/// </summary>
		/// <remarks>
		/// When started the batch manager will start pollers that are registered and setup the worker pool.  Once this method is invoked the process managager is ready to run work.
		/// </remarks>
		/// <exception cref="InvalidOperationException">Thrown when the process manager is already started.</exception>
		/// <include file='Examples.xml' path='Welririx.Core.BatchManager/Welririx.Core.BatchManager.BatchManagerStart/*'/>
		public void Start() 
		{
			try
			{
				// This throw also passes through the catch below, so a double Start is written to
				// the event log too.
				if (_started)
				{
					throw new InvalidOperationException("The process manager is already started");
				}

				BatchManagerLog.LogInfo("Starting BatchManager...");

				IBatchManagerConfiguration config = SystemConfiguration.CurrentConfiguration;

				EventLog.WriteEntry(BatchManagerSource,
				   BatchManagerString + " Starting.  Initializing to " + config.ApplicationPath,
									   EventLogEntryType.Information);

				config.Initialize();

				// The order is remoting, then the pool, then the pollers. Pollers start last
				// because their TasksReceived events call EnqueueTasks, which throws while the
				// pool is null.
				if (config.EnableRemoting)
				{
					RegisterRemotingChannel(config);
				}
				BatchManagerLog.LogInfo("Info: Server=" + Environment.MachineName.ToString());
				BatchManagerLog.LogInfo("Info: Config.WorkersPerprocessor=" + config.WorkersPerProcessor.ToString());
				_workerPool = new WorkerPool(config.WorkersPerProcessor);
				_workerPool.Start();

				ITaskPoller[] pollerList = this.Pollers;

				foreach (ITaskPoller taskPoller in pollerList)
				{
					if (!taskPoller.Started)
					{
						taskPoller.Start();
					}
				}

				// This is set only after every step succeeds. If a step throws, a channel or pool
				// created earlier is still released by Dispose, because Cleanup checks those
				// fields directly.
				_started = true;

				BatchManagerLog.LogInfo("Started BatchManager...");
			}
			catch (Exception ex)
			{
				String str = "Unable to start the batch process manager. " + ex.ToString();
				EventLog.WriteEntry(BatchManagerSource, str, EventLogEntryType.Error);
				BatchManagerLog.LogError(str, ex);
				// A bare throw rethrows without resetting the stack trace.
				throw;
			}
		}

		/// <summary>
		/// Stops the batch manager.
		/// </summary>
		/// <remarks>
		/// Once this method is called the process manager will shut down.  Queued work that has not been processed by a worker yet will not be processed.  Workers that are currently running a process will stop.
		/// </remarks>
		/// <exception cref="InvalidOperationException">thrown when the process manager is already stopped.</exception>
		public void Stop() 
		{
		  try
			{
				if (!_started)
				{
					throw new InvalidOperationException("Process Manager is already in a stopped state");
				}

				BatchManagerLog.LogInfo(BatchManagerString + " Stopping...");

				// Pollers stop first so no new tasks are raised while the pool shuts down.
				ITaskPoller[] pollerList = this.Pollers;

				foreach (ITaskPoller tasker in pollerList)
				{
					tasker.Stop();
				}

				UnregisterRemotingChannel();

				_workerPool.Stop();
				_started = false;

				BatchManagerLog.LogInfo("Stopped BatchManager...");
			}
			catch (Exception ex)
			{
				String str = "Unable to stop the batch process manager. " + ex.ToString();
				EventLog.WriteEntry(BatchManagerSource, str, EventLogEntryType.Error);
				BatchManagerLog.LogError(str, ex);
				throw;
			}
		}

		/// <summary>
		/// Enqueues the task.
		/// </summary>
		/// <param name="options">A struct that has all of the necessary properties for the BatchManager to create the appropriate task.</param>
		public void EnqueueTask(TaskOptions options)
		{
			IBatchTask task = TaskFactory.CreateTask(options);
			// A task the factory cannot create is only logged. The caller gets no exception or
			// return value.
			if (task != null)
				this.EnqueueTask(task);
			else
				BatchManagerLog.LogError(String.Concat("Unable to create task with ID ", options.TaskKey));
		}

		/// <summary>
		/// Enqueues the task.
		/// </summary>
		/// <param name="taskId">The task id.</param>
		/// <param name="taskType">Type of the task.</param>
		/// <param name="parameters">The parameters.</param>
		/// <include file='Examples.xml' path='Welririx.Core.BatchManager/Welririx.Core.BatchManager.QueueSerializableTask/*' />
		public void EnqueueTask(object taskId, TaskType taskType, params object[] parameters)
		{
			IBatchTask task = TaskFactory.CreateTask(taskId, taskType, parameters);
			if (task != null)
				this.EnqueueTask(task);
			else
				BatchManagerLog.LogError(String.Concat("Unable to create task of type ", taskType, " with ID ", taskId));
		}

		/// <summary>
		/// Queues a specified task into the <see cref="WorkerPool"/>.
		/// </summary>
		/// <param name="task">The task to queue.</param>
		public void EnqueueTask(IBatchTask task) 
		{
			// This checks that the pool exists, not the Started flag.
			AssertBatchManagerStarted();
			_workerPool.EnqueueTask(task);
			BatchManagerLog.LogInfo("Enqueued task " + task.TaskId ?? String.Empty);
		}

		/// <summary>
		/// Enqueues the specified list of tasks into the <see cref="WorkerPool"/>.
		/// </summary>
		/// <param name="tasks">The tasks to queue.</param>
		public void EnqueueTasks(List<IBatchTask> tasks)
		{
			AssertBatchManagerStarted();
			_workerPool.EnqueueTasks(tasks);
			BatchManagerLog.LogInfo("Enqueued " + tasks.Count + " task(s)");
		}

		/// <summary>
		/// Registers the specified task poller.
		/// </summary>
		/// <param name="poller">The poller.</param>
		public void RegisterTaskPoller(ITaskPoller poller) 
		{
			BatchManagerLog.LogInfo("Registering task poller of type " + poller.GetType().FullName);

			lock (_taskPollers)
			{
				_taskPollers.Add(poller); 
			}

			// Registering never starts the poller. Only Start does, for pollers not already
			// started, so a poller added while running stays idle unless the caller starts it.
			poller.TasksReceived += OnPollerTasksReceived;
		}
		
		/// <summary>
		/// Unregisters the specified task poller.
		/// </summary>
		/// <param name="poller">The poller.</param>
		public void UnregisterTaskPoller(ITaskPoller poller) 
		{
			BatchManagerLog.LogInfo("Unregistering task poller of type " + poller.GetType().FullName);

			lock (_taskPollers)
			{
				_taskPollers.Remove(poller);
			}

			poller.TasksReceived -= OnPollerTasksReceived;

			// The poller is disposed here, so it cannot be registered again.
			poller.Dispose();
		}

		/// <summary>
		/// Removes the registered task pollers.
		/// </summary>
		public void ClearTaskPollers()
		{
			// Unlike UnregisterTaskPoller, this neither detaches TasksReceived nor disposes the
			// pollers.
			lock (_taskPollers)
			{
				_taskPollers.Clear();
			}
		}

		/// <summary>
		/// Gets a batch task.
		/// </summary>
		/// <param name="id">The Id of the task to get.</param>
		/// <returns></returns>
		public IBatchTaskProxy GetTaskById(object id)
		{
			// Before Start this returns null, while GetWorkerPoolTasks throws.
			if (_workerPool == null)
				return null;

			IBatchTask task = _workerPool.GetTaskById(id);

			return BatchTaskProxy.ConvertBatchTaskToDTO(task);
		}

		/// <summary>
		/// Halts a batch task.
		/// </summary>
		/// <param name="id">The task id.</param>
		/// <returns>A value indicating whether the task was halted.</returns>
		public bool HaltTaskById(object id)
		{
			if (_workerPool == null)
				return false;

			bool didHaltTask = false;

			IBatchTask task = _workerPool.GetTaskById(id);

			// True means the task was found and HaltTask was called, not that it has already
			// stopped.
			if (task != null) {
				task.HaltTask();
				didHaltTask = true;
			}

			return didHaltTask;
		}

		/// <summary>
		/// Gets the tasks that have been queued and are running in the worker pool.
		/// </summary>
		/// <returns>A collection of tasks that currently are queued and being executed by this worker pool.</returns>
		public IList<IBatchTaskProxy> GetWorkerPoolTasks()
		{
			AssertBatchManagerStarted();

			IBatchTask[] tasks = _workerPool.Tasks;

			return BatchTaskProxy.ConvertBatchTaskToDTO(tasks);
		}

		/// <summary>
		/// Waits for the tasks to complete or until the specified number of <paramref name="timeout"/> milliseconds has elapsed.
		/// </summary>
		/// <param name="timeout">The maximum number of milliseconds to wait while tasks complete.</param>
		public void WaitForTasksToComplete(int timeout)
		{
			// The timeout is in milliseconds, and -1 waits indefinitely. The WaitOne result is
			// ignored, so a timeout and completion look the same. Before Start this returns at
			// once.
			if (_workerPool != null)
				_workerPool.TasksCompletedHandle.WaitOne(timeout);
		}

		#endregion Public Methods

		#region Event Handlers

		/// <summary>
		/// Called when new tasks are received from the poller.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The event arguments containing the tasks that were delivered.</param>
		private void OnPollerTasksReceived(object sender, TaskPollerEventArgs e) 
		{
			BatchManagerLog.LogInfo("Poller tasks received " + e.Tasks.Count + " task(s)");

			// This runs on whatever thread the poller raises the event from. Empty batches are
			// skipped, and an exception from EnqueueTasks propagates back to the poller.
			if (e.Tasks.Count > 0)
			{
				this.EnqueueTasks(e.Tasks);
			}
		}

		#endregion Event Handlers

		#region Private Methods

		private void AssertBatchManagerStarted() 
		{
			if (_workerPool == null) 
			{
				throw new ApplicationException("Task cannot be enqueued because the BatchManager has not started");
			}
		}

		private void RegisterRemotingChannel(IBatchManagerConfiguration config)
		{
            BatchManagerLog.LogInfo("Configuring remoting configuration");
			BinaryServerFormatterSinkProvider provider = new BinaryServerFormatterSinkProvider();
			// Incoming remoting calls are deserialized at the Low filter level. The same level is
			// also set in the channel properties.
			provider.TypeFilterLevel = TypeFilterLevel.Low;
			System.Collections.Hashtable properties = new System.Collections.Hashtable();

			properties["port"] = config.TcpPort;
			properties["typeFilterLevel"] = TypeFilterLevel.Low;
			// A fresh GUID name keeps this channel from clashing with another registered channel
			// name, which RegisterChannel rejects.
			properties["name"] = Guid.NewGuid().ToString();

			// A null client sink provider leaves the client side on the default sink chain.
			_channel = new TcpChannel(
				properties,
				null,
				provider
				);

			ChannelServices.RegisterChannel(_channel, false);

			// The object is published under the URI "BatchManager" on the configured port.
			_marshaledObj = RemotingServices.Marshal(this, "BatchManager", GetType());
			BatchManagerLog.LogInfo("Configured remoting configuration.  Listening on port " + config.TcpPort);
		}

		private void UnregisterRemotingChannel()
		{
			if (_channel != null)
			{
				ChannelServices.UnregisterChannel(_channel);
				BatchManagerLog.LogInfo("Unregistered the BatchManager channel");
				_channel = null;
			}

			if (_marshaledObj != null)
			{
				RemotingServices.Disconnect(this);
				BatchManagerLog.LogInfo("Disconnected BatchManager");
				_marshaledObj = null;
			}
		}

		#endregion Private Methods

		#region Remoting
		/// <summary>
		/// Remoting override.  Needed to make sure that the objref lives for the lifetime of the BatchManager
		/// </summary>
		/// <returns>
		/// The <see cref="MarshalByRefObject.InitializeLifetimeService"/>.
		/// </returns>
		public override object InitializeLifetimeService() 
		{
			// A null lease keeps the published object alive indefinitely. Under the default lease
			// it would be released after sitting idle, and remote clients would lose it.
			return null;
		}

		#endregion Remoting
	}
}
