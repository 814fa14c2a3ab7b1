/*
 * Runs the batch manager from the command line in one of four modes. With no arguments it
 * registers task pollers and runs until a key is pressed. Otherwise it parses options and then
 * does one of three things: prints a server's task status, queues a task on a running Batch
 * Manager service, or runs one task in a local in-process manager and waits for it. All option
 * callbacks write into one static BatchManagerOptions, so CreateOptionSet must run before
 * ParseOptionSet reads it. Server lookups and service queuing first log in with the user and
 * password from BatchManagerConfiguration.
 */
namespace BatchProcessManager.Console
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Welririx.Core;
    using Welririx.Core.AccessControl;
    using Welririx.Core.BatchManager;
    using Welririx.Core.BatchManager.BatchTasks;
    using Welririx.Core.BatchManager.Logging;
    using Welririx.Core.BatchManager.Pollers;
    using Welririx.Core.BatchManager.Pollers.Ion;
    using Welririx.Core.BatchProcessing;
    using Welririx.Core.Data;
    using Welririx.Core.Logging;
    using Welririx.Core.Logging.Appender;
    using Welririx.Core.Logging.Layout;
    using Welririx.Core.Security;
    using Mono.Options;

    class Program
    {
        /// <summary>
        /// Set only by ShowHeader, so it stays null until the header or help text has been printed.
        /// </summary>
        private static string _programName;
        /// <summary>
        /// Created fresh by CreateOptionSet and filled in by the option callbacks while
        /// OptionSet.Parse runs.
        /// </summary>
        private static BatchManagerOptions _options;
        private static bool _showHelp;

        static void Main(string[] args)
        {
            System.Console.WriteLine();
            System.Console.WriteLine("Welririx8 Batch Manager");
            System.Console.WriteLine("=====================");
            RegisterAppender();

            // With no arguments, the program skips option parsing entirely and goes into polling
            // mode.
            if (args.Length == 0)
            {
                ShowHeader();
                RegisterAndWait();
                // This return skips the closing separator line, which the other modes print.
                return;
            }
            else
            {
                OptionSet p = CreateOptionSet();

                if (ParseOptionSet(p, args))
                {
                    // Status takes precedence over in-service, so passing both --status and
                    // --inservice with a server only prints status.
                    if (_options.Status && !string.IsNullOrWhiteSpace(_options.Server))
                    {
                        ShowBatchManagerStatus(_options);
                    }
                    else if (_options.InService)
                    {
                        RegisterAndStartTaskInService(_options);
                    }
                    else
                    {
                        RegisterAndStartTask(_options);

                        // Only the local-run mode pauses for a key, and --nowait skips that pause.
                        if (!_options.NoWait)
                        {
                            System.Console.WriteLine("Press any key to exit out of the batch manager...");
                            System.Console.ReadKey();
                        }
                    }
                }
            }

            System.Console.WriteLine("==============================");
        }

        private static void RegisterAppender()
        {
            // The appender's name must match the reference added to the Summary category below, or
            // summary entries reach no output.
            AbstractAppender s = new ConsoleAppender("SummaryAppender");
            s.Layout = new TraceLayout();
            BatchManagerLog.Log.AddAppender(s);

            Category summaryCat = new Category("Summary");
            summaryCat.AppenderReferences.Add("SummaryAppender");
            BatchManagerLog.Log.AddCategory(summaryCat);
        }

        private static OptionSet CreateOptionSet()
        {
            // A bare argument is split on the first '=' or ':', because the split limit is 2; for
            // example, "A=b:c" gives key "A" and value "b:c".
            char[] prmSeparators = new char[] { '=', ':' };

            _options = new BatchManagerOptions();


            return new OptionSet
            {
                { "?|h|help", v => _showHelp = v != null },
                { "t|taskKey=", "The {TaskKey} of the task to run", (int v) => _options.TaskKey = v },
                { "n|taskName=", "The {TaskName} of the task to run.  Only supported if only one task exists with the specified name.", v => _options.TaskName = v },
                { "s|schedKey=", "The {ScheduleKey} of the task to run", (int v) => _options.ScheduleKey = v },
                { "j|jobName=", "The {JobName} of the job for the specified task and/or schedule", v => _options.JobName = v },
                { "r|runNumber=", "Run the the job with the {runNumber} and the Task Type associated with the specified task.", v => _options.RunNumber = v },
                { "cd=", "Overrides the Welririx8 {CommonDate}", (DateTime v) => _options.CommonDate = v },
                { "nowait", "Exit the console without pausing", v => _options.NoWait = v != null },
                { "async", "Invoke the task asynchronously", v => _options.Async = v != null },
                { "single", "Run only a single job", v => _options.SingleJob = v != null },
                { "reinvoke", "Reinvokes a job that has already been invoked without the need to reset the job", v => _options.ReInvoke = (v != null) },
                { "reset", "Resets the jobs associated with the task", v => _options.Reset = (v != null) },
                { "in|inservice", "Optional to queue up the task/schedule within the running Batch Manager service", v => _options.InService = true },
                { "server=", "Optional name of the server to show a status.  Used only with the \"status\" option", v => _options.Server = v },
                { "status", "Optional parameter to show the running tasks in the BM server.  Supported only if SERVER has also been specified.", v => _options.Status = true },
                { "p", "Optional parameters followed by KEY=VALUE pairs.  Ex) -p KEY=\"VALUE\" KEY2=\"VALUE2\"",
                  v => _options.Parameters = new Dictionary<string, string>() },
                { "<>", v => {
                        // Every argument that matches no option reaches this handler. The -p flag
                        // itself only replaces Parameters with a new empty dictionary, so pairs
                        // given before -p are discarded.
                        if (_options.Parameters != null)
                        {
                            string[] keyValue = v.Split(prmSeparators, 2);
                            // A key with no separator, such as "FLAG", is stored with a null
                            // value. A repeated key makes Dictionary.Add throw ArgumentException.
                            _options.Parameters.Add(keyValue[0], keyValue.Length > 1 ? keyValue[1] : null);
                        }
                        else
                            throw new OptionException("Is not a valid option", v);
                    }
                }
            };

        }

        private static bool ParseOptionSet(OptionSet p, IEnumerable<string> args)
        {
            List<String> extra;

            try
            {
                // OptionException is raised when a value is missing or cannot be converted, for
                // example "-t abc" for the int task key.
                extra = p.Parse(args);
            }
            catch (OptionException e)
            {
                System.Console.Error.Write("{0}: ", _programName);
                System.Console.Error.WriteLine(e.OptionName + ": " + e.Message);
                System.Console.Error.WriteLine("Try `{0} --help' for more information.",
                        _programName);
                return false;
            }

            bool isValid = _options.IsValid();

            bool hasExtra = extra.Count > 0;

            // If help was asked for, the options are invalid, or arguments are left over, the
            // usage text is printed and false is returned, so nothing runs. For example, "-h -t 5"
            // shows help with no error message.
            if (_showHelp || !isValid || hasExtra)
            {
                if (!_showHelp && !isValid)
                    System.Console.Error.WriteLine("Not enough or too many arguments specified");
                else if (!_showHelp)
                {
                    if (hasExtra)
                        System.Console.Error.WriteLine("Unrecognized parameters");
                }

                System.Console.WriteLine();
                ShowHelp(p);
                return false;
            }

            return true;
        }

        private static void ShowHelp(OptionSet p)
        {
            ShowHeader();
            System.Console.WriteLine("Usage: {0} [OPTIONS]", _programName);
            System.Console.WriteLine();
            System.Console.WriteLine("One of the following is required: [TaskKey], [ScheduleKey] or [TaskName]");
            System.Console.WriteLine("Options:");
            p.WriteOptionDescriptions(System.Console.Out);
        }

        private static void ShowHeader()
        {
            // Uses the executing module's file name, which the usage and config hints then print.
            _programName = Assembly.GetExecutingAssembly().ManifestModule.Name;
            System.Console.WriteLine(
                    "Runs tasks created in Welririx8 by name, task type, or schedule key.  When no arguments are provided, " +
                    "the console will monitor Welririx8 for scheduled tasks.  Try `{0} --help' for more information.",
                    _programName);
            System.Console.WriteLine("(Welririx8 Application Path and trace settings can be set in \"{0}.config\")", _programName);
            System.Console.WriteLine();
        }

        private static void RegisterAndWait()
        {
            BatchManager batchManager = new BatchManager();
            batchManager.RegisterTaskPoller(new WelririxTaskPoller());

            // Ion pollers are registered after the Welririx poller, each one added to the same
            // manager before Start.
            ITaskPoller[] ionTaskPollers = IonTaskPollerFactory.Create();

            foreach (var ionTaskPoller in ionTaskPollers)
            {
                batchManager.RegisterTaskPoller(ionTaskPoller);
            }

            batchManager.Start();
            System.Console.WriteLine("");
            System.Console.WriteLine("Press any key to stop the batch process manager...");
            // ReadKey returns at once when the input is not a console; a pipe is read instead, up
            // to its first character or its end.
            if (System.Console.IsInputRedirected)
                System.Console.In.Read();
            else
                System.Console.ReadKey();

            // The manager is stopped only after the key press or a read from the redirected input.
            batchManager.Stop();
        }

        private static void RegisterAndStartTaskInService(BatchManagerOptions ops)
        {
            // The login must happen before ServerApplication.NewComponent is used to load the
            // schedule and task below.
            InitializeAndLogin();

            var taskOptions = ops.GetTaskOption();

            ISchedule schedule = null;

            if (taskOptions.ScheduleKey != null)
            {
                schedule = ServerApplication.NewComponent<ISchedule>();
                schedule.ScheduleKey = taskOptions.ScheduleKey.Value;
                schedule.LoadByKey().Assert();
            }

            ITask task = null;

            if (taskOptions.TaskKey != null)
            {
                task = ServerApplication.NewComponent<ITask>();
                task.TaskKey = taskOptions.TaskKey.Value;
                task.LoadByKey().Assert();
            }

            // The server is chosen in this order: the explicitly given schedule, then the task's
            // first schedule, then the --server name. For example, with --taskKey=5 and a task
            // that has schedules, the server of its first schedule is used and --server is
            // ignored.
            ISchedule schedule1 = schedule ?? (task != null ? task.Schedule.Cast<ISchedule>().FirstOrDefault() : null);

            IServer server;
            if (schedule1 != null)
            {
                server = schedule1.Server;
            }
            else
            {
                // GetServer logs out in its finally block, so the session opened above has ended
                // by the time the task is enqueued.
                server = GetServer(ops.Server);
                Check.Require(server != null, "Unable to find server on the specified task and no server was specified");
            }

            BatchManagerProxy.EnqueueWelririxBatchTask(server, taskOptions);

            System.Console.WriteLine("Successfully queued task on {0}:{1}", server.Name, server.Port);
        }

        private static void ShowBatchManagerStatus(BatchManagerOptions ops)
        {
            // GetServer throws ResultException when no server has this name. Nothing here catches
            // it, so the exception leaves Main.
            IServer server = GetServer(ops.Server);

            System.Console.WriteLine("Batch Manager Status on {0}:{1}", server.Name, server.Port);
            System.Console.WriteLine("=====================");
            var tasks = BatchManagerProxy.GetBatchTasks(server);

            if (!tasks.Any())
            {
                System.Console.WriteLine("No tasks are currently queued or running");
                return;
            }
            
            System.Console.WriteLine("Number of Tasks: {0}", tasks.Count);

            // Counts tasks per status; for example, statuses Running, Running and Queued print
            // "Running: 2" and "Queued: 1".
            var summary = from IBatchTaskProxy task in tasks
                          group task by task.Status into g
                          select new
                          {
                              Status = g.Key,
                              Count = g.Count()
                          };

            foreach (var summaryItem in summary)
            {
                System.Console.WriteLine("  {0}: {1}", summaryItem.Status, summaryItem.Count);
            }


            foreach (IBatchTaskProxy task in tasks)
            {
                System.Console.WriteLine("=====================");

                System.Console.WriteLine("TaskName / Key: {0} / {1}", task.TaskName, task.TaskID);
                System.Console.WriteLine("Status: {0}", task.Status);
                // A missing start time and DateTime.MinValue are both shown as "Not started".
                System.Console.WriteLine("Start Time: {0}",  ( task.StartTime.HasValue && task.StartTime != DateTime.MinValue) ? task.StartTime.ToString() : "Not started");

                System.Console.WriteLine("Running Time: {0}", task.RunningTime);
                System.Console.WriteLine("Queue Position: {0}", task.QueuePosition);
                System.Console.WriteLine("Created By: {0}", task.CreatedBy);
                System.Console.WriteLine("Last Invocation Status: {0}", task.LastInvocationStatus);

            }

        }

        private static IServer GetServer(string serverName)
        {
            IServerCollection servers = null;
            try
            {
                System.Console.WriteLine("Retrieving details for server " + serverName);
                InitializeAndLogin();

                servers = ServerApplication.NewComponent<IServerCollection>();

                // Loads only the servers whose Name equals the given name exactly.
                Result R = servers.Load<IServer>(s => s.Name == serverName);

                // A failed load, a no-data result and an empty collection are all turned into the
                // same ResultException.
                if (R.HasFailed || R.IsNoDataFound || servers.Count == 0)
                {
                    throw new ResultException("Unable to load the server with name " + serverName, R);
                }

                // If several servers share the name, the first one loaded is returned.
                return servers.Cast<IServer>().FirstOrDefault();
            }
            finally
            {
                // The logout runs whether the lookup succeeded or threw.
                Logout();
            }
        }

        private static void InitializeAndLogin()
        {
            var batchConfig = new BatchManagerConfiguration();
            // The configuration is installed globally before the provider is resolved, and the
            // same object supplies the login user and password.
            SystemConfiguration.CurrentConfiguration = batchConfig;
            var provider = WelririxUtilities.GetProvider(batchConfig.Provider);
            IAccessUser AU = WelririxUtilities.CreateAccessUser(provider, batchConfig.User, batchConfig.Password);
            WelririxUtilities.LoginUser(AU);
        }

        private static void Logout()
        {
            WelririxUtilities.LogoutUser(UserSecurityService.CurrentUser);
        }

        private static void RegisterAndStartTask(BatchManagerOptions ops)
        {
            // Remoting is turned off for this local, single-task run, and the using block disposes
            // the manager even when an exception is caught.
            using (BatchManager batchManager = new BatchManager(new BatchManagerConfiguration { EnableRemoting = false }))
            {

                try
                {
                    batchManager.Start();

                    var task = TaskFactory.CreateTask(ops.GetTaskOption());

                    batchManager.EnqueueTask(task);

                    // With --async the wait is skipped, so task.ExitCode is read while the task
                    // may still be running.
                    if (!ops.Async) batchManager.WaitForTasksToComplete(-1);

                    // The task's exit code becomes the process exit code that calling scripts see.
                    System.Environment.ExitCode = task.ExitCode;
                    BatchManagerLog.LogSummary("Console Exit Code", System.Environment.ExitCode.ToString());

                }
                catch (Exception ex)
                {
                    System.Console.WriteLine("Error while running this task.  " + ex);
                    BatchManagerLog.LogError("Error while running this task.  ", ex);
                    // Any exception while starting, creating, enqueuing or waiting sets the exit
                    // code to -1.
                    System.Environment.ExitCode = -1;
                }
            }
        }
    }
}
