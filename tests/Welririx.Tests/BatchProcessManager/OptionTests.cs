/*
 * Drives the console's private static option handling by reflection. Each parse clears _showHelp,
 * builds a fresh OptionSet with CreateOptionSet and hands it to ParseOptionSet, whose bool says
 * whether the console would go on to run. The selection is then read back from the static _options
 * field, so Parse must run before Options is read. The theory covers which of key, name, schedule
 * or status is chosen; the fact covers how values after -p become parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BatchProcessManager.Console;
using Mono.Options;
using Welririx.Core.BatchManager.BatchTasks;
using Xunit;

namespace Welririx.Tests.BatchProcessManager
{
	/// <summary>
	/// The console's own option set and validation (Program.CreateOptionSet / ParseOptionSet).
	/// </summary>
	public class OptionTests
	{
		private static readonly Type Program = typeof(BatchManagerOptions).Assembly.GetType("BatchProcessManager.Console.Program");

		private static bool Parse(params string[] args)
		{
			const BindingFlags Static = BindingFlags.NonPublic | BindingFlags.Static;
			// _showHelp is static, so it is cleared here to keep a value set by an earlier parse,
			// such as the --help case, from carrying over.
			Program.GetField("_showHelp", Static).SetValue(null, false);
			var set = (OptionSet)Program.GetMethod("CreateOptionSet", Static).Invoke(null, null);
			return (bool)Program.GetMethod("ParseOptionSet", Static).Invoke(null, new object[] { set, args });
		}

		private static BatchManagerOptions Options
		{
			// This returns whatever object the last ParseOptionSet call left in _options.
			get { return (BatchManagerOptions)Program.GetField("_options", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null); }
		}

		[Theory]
		[InlineData("-t 12", true, "key 12")]
		[InlineData("--taskName=Nightly", true, "name Nightly")]
		[InlineData("-s 7 --single", true, "schedule 7")]
		[InlineData("--status --server=BM1", true, "status BM1")]
		[InlineData("--status", false, "")]
		[InlineData("-j JOB", false, "")]
		[InlineData("-t 1 --help", false, "")]
		[InlineData("-t abc", false, "")]
		public void OptionsSelectWhatRunsAndInvalidOnesShowHelp(string args, bool runs, string selected)
		{
			// Arguments are split on single blanks, so tokens in each InlineData string are
			// separated by exactly one space.
			Assert.Equal(runs, Parse(args.Split(' ')));
			if (runs)
			{
				var o = Options;
				// Selections are tried in the order key, name, schedule, then server. For example,
				// "-s 7 --single" leaves TaskKey and TaskName null and yields "schedule 7".
				string actual = o.TaskKey != null ? "key " + o.TaskKey : o.TaskName != null ? "name " + o.TaskName
					: o.ScheduleKey != null ? "schedule " + o.ScheduleKey : "status " + o.Server;
				Assert.Equal(selected, actual);
			}
		}

		[Fact]
		public void ParametersAfterPSplitAtTheFirstEqualsOrColon()
		{
			// Every bare argument after -p becomes a parameter. "FILE=a=b" splits at its first '='
			// into FILE and "a=b", "MODE:fast" splits at ':', and "FLAG" has no separator, so its
			// value is null.
			Assert.True(Parse("-t", "3", "-p", "FILE=a=b", "MODE:fast", "FLAG"));
			var options = Options.GetTaskOption();
			Assert.Equal(new Dictionary<string, string> { { "FILE", "a=b" }, { "MODE", "fast" }, { "FLAG", null } }, options.Parameters);
			// The task option built from "-t 3" is of the mapped component-and-method type,
			// processes all jobs and is valid.
			Assert.Equal(TaskType.MappedComponentAndMethod, options.Type);
			Assert.True(options.ProcessAllJobs);
			Assert.True(options.IsValid());
		}
	}
}
