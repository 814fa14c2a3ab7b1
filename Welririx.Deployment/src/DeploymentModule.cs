using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Welririx.Deployment.Logging;

namespace Welririx.Deployment
{
    /// <summary>
    /// Base class for deployment modules.
    /// </summary>
    public class DeploymentModule
    {
        /// <summary>
        /// Action that takes code context that gets executed before the Processes Enumerable.
        /// </summary>
        protected Action<DeploymentContext> PreExecutionInitialization;

        #region Constructors

        /// <summary>
        /// Initialize is not called here, so a derived class must call it before children,
        /// processes or ExecuteProcesses are used; until then the collections are null.
        /// </summary>
        protected DeploymentModule()
        {
            IsInitialized = false;
            IsExecuting = false;
        }

        /// <summary>
        /// Creates the child module and process collections and fills them.
        /// </summary>
        protected void Initialize()
        {
            // Collections are rebuilt on every call, so calling Initialize again drops any
            // children, processes and completed names added before.
            Children = new Dictionary<string, DeploymentModule>();
            Processes = new Dictionary<string, Action<DeploymentContext>>();
            ProcessesCompleted = new List<string>();

            // Children are created before processes so process setup can use them, and before
            // event wiring so every child present now gets its events forwarded.
            InitializeChildModules();
            InitializeProcesses();
            // Only children present at this point are wired; a child added later with AddChild
            // does not forward Status or Progress.
            HandleChildEvents();

            IsInitialized = true;
        }

        /// <summary>
        /// Propagates Status and Progress events from children module.
        /// </summary>
        private void HandleChildEvents()
        {
            // Propagate Status and Progress events from child modules.
            foreach (var module in Children.Values)
            {
                // Propagate Status event.
                module.Status += module_Status;
                // Propagate Progress event.
                module.Progress += module_Progress;
            }
        }

        /// <summary>
        /// Event fired when a child module reports Progress.
        /// </summary>
        /// <param name="sender">The child module that sent the Progress event.</param>
        /// <param name="e">Progess event arguments.</param>
        private void module_Progress(object sender, ProgressEventArgs e)
        {
            // The child's own numbers are discarded and replaced with this module's totals, which
            // include every direct child's counts.
            var args = new ProgressEventArgs(CompletedProcesses, TotalProcesses);
            OnProgress(this, args);
        }

        /// <summary>
        /// Event fired when a child module reports Status.
        /// </summary>
        /// <param name="sender">The child module that sent the Progress event.</param>
        /// <param name="e">Status event arguments.</param>
        private void module_Status(object sender, StatusEventArgs e)
        {
            var args = new StatusEventArgs(e.Status);
            // The child's original arguments are forwarded, with this module as sender; the new
            // args object is not used.
            OnStatus(this, e);
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Indicates if the Initialize method has been called.
        /// </summary>
        public bool IsInitialized { get; private set; }
        /// <summary>
        /// Indicates if ExecuteProcesses method has been called and still running.
        /// </summary>
        public bool IsExecuting { get; private set; }

        #endregion Public Properties

        #region Children

        /// <summary>
        /// Dictionary containing the child deployment modules of this deployment module.
        /// </summary>
        private IDictionary<string, DeploymentModule> Children { get; set; }

        /// <summary>
        /// Adds a child deployment module to this deployment module.
        /// </summary>
        /// <param name="key">Key of the child module</param>
        /// <param name="module">Child module.</param>
        public void AddChild(string key, DeploymentModule module)
        {
            // Keys must be unique; a duplicate key throws instead of replacing the existing child.
            if (!Children.ContainsKey(key))
            {
                Children.Add(key, module);
            }
            else
            {
                throw new ArgumentException(string.Format("A child module with the key '{0}' already exists.", key));
            }
        }

        /// <summary>
        /// Gets a child deployment module from this deployment module.
        /// </summary>
        public T GetChild<T>(string key) where T : DeploymentModule
        {
            if (Children.ContainsKey(key))
            {
                // Returns null, not an exception, when the child exists but is not of type T.
                return Children[key] as T;
            }
            else
            {
                throw new ArgumentException(string.Format("Could not find child module with the key '{0}'.", key));
            }
        }

        /// <summary>
        /// Removes child module from Children dictionary
        /// </summary>
        /// <param name="key">Key of the child module to remove.</param>
        public void RemoveChild(string key)
        {
            // Removing an unknown key is silently ignored.
            if (Children.ContainsKey(key))
            {
                Children.Remove(key);
            }
        }

        /// <summary>
        /// Gets all the children in this deployment mudole.
        /// </summary>
        public IEnumerable<DeploymentModule> GetChildren()
        {
            foreach (var item in Children.Values)
            {
                yield return item;
            }
        }

        #endregion

        #region Processes

        /// <summary>
        /// Dictionary containing the different process that can be executed by the Execute method.
        /// </summary>
        private IDictionary<string, Action<DeploymentContext>> Processes { get; set; }

        /// <summary>
        /// Adds a process that can be executed by the Execute method.
        /// </summary>
        /// <param name="key">Unique key of process.</param>
        /// <param name="process">Process to execute.</param>
        public void AddProcess(string key, Action<DeploymentContext> process)
        {
            // The process dictionary cannot change while ExecuteProcesses iterates it, so
            // additions during a run are refused.
            if (IsExecuting)
            {
                throw new Exception(string.Format("Cannot add a child process while a deployment module is executing. key: '{0}'.", key));
            }
            else if (!Processes.ContainsKey(key))
            {
                Processes.Add(key, process);
            }
            else
            {
                throw new ArgumentException(string.Format("A process with the key '{0}' already exists.", key));
            }
        }

        /// <summary>
        /// Gets a process that was added with the AddProcess method.
        /// </summary>
        /// <param name="key">Key of process to return.</param>
        /// <returns>Process from processs dictionary.</returns>
        public Action<DeploymentContext> GetProcess(string key)
        {
            if (!Processes.ContainsKey(key))
            {
                throw new ArgumentException(string.Format("Could not find process with the key '{0}'.", key));
            }

            return Processes[key];
        }

        /// <summary>
        /// Removes a process from the list of processes to execute.
        /// </summary>
        /// <param name="key">Key of the process to remove.</param>
        public void RemoveProcess(string key)
        {
            // Removing an unknown key is silently ignored. Removal is not guarded against a
            // running execution.
            if (Processes.ContainsKey(key))
            {
                Processes.Remove(key);
            }
        }

        #endregion Processes

        #region Status

        /// <summary>
        /// A list containing the name of all the processes that have been completed.
        /// Processes are added to this list by the ExecuteProcesses method.
        /// </summary>
        public IList<string> ProcessesCompleted { get; private set; }

        /// <summary>
        /// Parent deployment module.
        /// </summary>
        protected DeploymentModule Parent { get; set; }

        #endregion Status

        #region OnStatus

        /// <summary>
        /// Status event handler.
        /// </summary>
        private EventHandler<StatusEventArgs> _statusEventHandler;
        /// <summary>
        /// Custom event for reporting status.
        /// </summary>
        public event EventHandler<StatusEventArgs> Status
        {
            add { _statusEventHandler += value; }
            remove { _statusEventHandler -= value; }
        }
        /// <summary>
        /// Status is raised with this module as sender.
        /// </summary>
        protected void OnStatus(string status)
        {
            OnStatus(this, new StatusEventArgs(status));
        }
        protected void OnStatus(StatusEventArgs e)
        {
            OnStatus(this, e);
        }
        protected void OnStatus(object sender, StatusEventArgs e)
        {
            // With no subscribers the event is dropped without error.
            if (_statusEventHandler != null)
            {
                _statusEventHandler(sender, e);
            }
        }

        #endregion

        #region OnProgress

        /// <summary>
        /// Progress event handler.
        /// </summary>
        private EventHandler<ProgressEventArgs> _progressEventHandler;
        /// <summary>
        /// Custom event for reporting progress.
        /// </summary>
        public event EventHandler<ProgressEventArgs> Progress
        {
            add { _progressEventHandler += value; }
            remove { _progressEventHandler -= value; }
        }
        /// <summary>
        /// Progress is raised with this module as sender.
        /// </summary>
        protected void OnProgress(int value, int total)
        {
            OnProgress(this, new ProgressEventArgs(value, total));
        }
        protected void OnProgress(ProgressEventArgs e)
        {
            OnProgress(this, e);
        }
        protected void OnProgress(object sender, ProgressEventArgs e)
        {
            if (_progressEventHandler != null)
            {
                _progressEventHandler(sender, e);
            }
        }

        #endregion OnProgress

        #region InitializeChildModules

        /// <summary>
        /// Override to create child modules with AddChild; runs before InitializeProcesses.
        /// </summary>
        protected virtual void InitializeChildModules()
        {
        }

        #endregion InitializeChildModules

        #region InitializeProcesses

        /// <summary>
        /// Override to register processes with AddProcess.
        /// </summary>
        protected virtual void InitializeProcesses()
        {
        }

        #endregion InitializeProcesses

        #region TotalProcesses

        /// <summary>
        /// Counts this module's processes plus those of direct children only; grandchildren are not
        /// included. For example, 3 own plus children with 2 and 4 gives 9.
        /// </summary>
        public int TotalProcesses { get { return GetProcessCount(); } }

        private int GetProcessCount()
        {
            int value = Processes.Count;
            foreach (var item in Children.Values)
            {
                value += item.Processes.Count;
            }
            return value;
        }

        #endregion TotalProcesses

        #region CompletedProcesses

        /// <summary>
        /// Counts this module's completed names plus those of direct children, matching the scope
        /// of TotalProcesses.
        /// </summary>
        public int CompletedProcesses { get { return GetProcessesCompletedCount(); } }

        private int GetProcessesCompletedCount()
        {
            int value = ProcessesCompleted.Count;
            foreach (var item in Children.Values)
            {
                value += item.ProcessesCompleted.Count;
            }
            return value;
        }

        #endregion CompletedProcesses

        #region ExecuteProcesses

        /// <summary>
        /// Executes all the processes that have been added to this deployment module.
        /// </summary>
        protected void ExecuteProcesses()
        {
            if (!IsInitialized)
            {
                throw new Exception("The Initialize method much be called first.");
            }

            // Set before the loop so AddProcess refuses changes while processes run.
            IsExecuting = true;

            // Clear all the processes completed from previous run.
            ProcessesCompleted.Clear();

            DeploymentContext context = new DeploymentContext();

            // Runs once per execution on the fresh context, before any process.
            if (PreExecutionInitialization != null) { PreExecutionInitialization(context); }

            Exception exception = null;
            // Execute all the processes in the processes sequence.
            foreach (var process in Processes)
            {
                try
                {
                    // Reset on each step so only a failure that stops the run remains set after
                    // the loop.
                    exception = null;
                    process.Value(context);
                    ProcessesCompleted.Add(process.Key); // Process completed successfully.
                    // Only this module's completed list grows here; child modules are counted but
                    // not executed by this loop.
                    OnProgress(CompletedProcesses, TotalProcesses);
                }
                catch (Exception e)
                {
                    // Save exception, and check if execution must continue.
                    exception = e;

                    bool continueExecution;
                    // The default override stops execution; an override may set continueExecution
                    // to true to skip the failed step and go on.
                    OnProcessesFailure(context, process.Key, exception, out continueExecution);
                    if (continueExecution)
                    {
                        // We must continue execution, so clear the exception.
                        exception = null;
                    }
                    else
                    {
                        // The failed process is not added to ProcessesCompleted, so progress stays
                        // below the total.
                        break; // Exit the loop.
                    }
                }
            }

            // Has there been any unhandled exceptions.
            IList<Exception> exceptions = new List<Exception>();
            AppendException(exceptions, exception);
            // OnProcessesCompleted runs only when no failure stopped the loop; skipped failures
            // still count as completion.
            if (exception == null)
            {
                AppendException(exceptions, WrapAndExecute(OnProcessesCompleted, context));
            }
            // OnProcessesFinally always runs, even after a failure or an exception from
            // OnProcessesCompleted.
            AppendException(exceptions, WrapAndExecute(OnProcessesFinally, context));

            // If a step throws out of OnProcessesFailure or PreExecutionInitialization, the method
            // exits before this line and IsExecuting stays true.
            IsExecuting = false;
            // All collected failures, from the stopping process, completion and finally steps, are
            // thrown together.
            if (exceptions.Count > 0) { throw new DeploymentException(exceptions); }
        }

        /// <summary>
        /// Executes the method, logs any failure and returns the exception thrown, or null.
        /// </summary>
        private Exception WrapAndExecute(Action<DeploymentContext> method, DeploymentContext context)
        {
            Exception exception = null;

            try
            {
                method(context);
            }
            catch (Exception error)
            {
                // Logging is skipped when the logger is not set up, but the exception is still
                // returned.
                if (Logger.IsInitialized)
                {
                    Logger.LogError(error, string.Format("{0} failure.", method.Method.Name));
                }
                exception = error;
            }

            return exception;
        }

        /// <summary>
        /// Appends exception to exceptions list if it is not null.
        /// </summary>
        private void AppendException(IList<Exception> exceptions, Exception exception)
        {
            if (exceptions != null && exception != null) { exceptions.Add(exception); }
        }

        /// <summary>
        /// Method that can be overiden to perform execution failure handling.
        /// </summary>
        protected virtual void OnProcessesFailure(DeploymentContext context, string processKey, Exception e, out bool continueExecution)
        {
            // Stopping is the default, so any process failure ends the run unless overridden.
            continueExecution = false;
        }

        /// <summary>
        /// Method that can be overriden to perform action after all processes are completed successfully.
        /// </summary>
        protected virtual void OnProcessesCompleted(DeploymentContext context)
        {
        }

        /// <summary>
        /// Method that can be overriden to perform a finally action regarding of completion or failure
        /// of the processes to execute.
        /// </summary>
        protected virtual void OnProcessesFinally(DeploymentContext context)
        {
        }

        #endregion ExecuteProcesses
    }
}
