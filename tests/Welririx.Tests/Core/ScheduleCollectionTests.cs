/*
 * Adds four schedules of MergeMetaData on a newly added server with a unique name: due now and
 * enabled, due now and disabled, due in an hour, and due yesterday. LoadScheduledTasks over a
 * window of one minute either side of now returns only the first. With missed set, it also returns
 * the one due yesterday. The schedules and the server are deleted in finally.
 */
using System;
using System.Linq;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Tests.Core
{
	// The schedules the batch manager's poller asks for (LoadScheduledTasks), over CORE_BATCHPROCESSING
	// against the stand-in; the rows are made for the test on a server of their own and deleted after.
	public class ScheduleCollectionTests
	{
		[Fact]
		public void DueEnabledSchedulesOfTheServersAreLoadedMissedOnesOnRequest()
		{
			CDBProvider provider = TestProviders.Get<CDBProvider>(TestProviders.StandIn);
			var task = new Task { Provider = provider };
			Assert.True(task.Load(null, new TaskOptions { TaskName = "MergeMetaData" }).IsSuccess);
			var server = new Server { Provider = provider };
			server.SetDataValue("NAME", "test-" + Guid.NewGuid().ToString("N"));
			server.SetDataValue("PORT", 1);
			Assert.True(server.Add().IsSuccess);
			DateTime now = DateTime.Now;
			Func<DateTime, BatchScheduleStatus, Schedule> add = (next, status) =>
			{
				var schedule = new Schedule { Provider = provider, ScheduleStatus = status };
				schedule.SetDataValue("TASKKEY", task.TaskKey);
				schedule.SetDataValue("SERVERKEY", server.GetDataValue("SERVERKEY"));
				schedule.SetDataValue("NEXTSCHEDULEDATE", next);
				Assert.True(schedule.Add().IsSuccess);
				return schedule;
			};
			Schedule[] schedules = { add(now, BatchScheduleStatus.Enabled), add(now, BatchScheduleStatus.Disabled),
				add(now.AddHours(1), BatchScheduleStatus.Enabled), add(now.AddDays(-1), BatchScheduleStatus.Enabled) };
			try
			{
				var due = new ScheduleCollection { Provider = provider };
				Func<bool, int[]> load = missed =>
				{
					// "elsewhere" names no server row and adds nothing. The same collection is
					// reloaded, so the second call must replace the first result rather than
					// append to it, or three keys would appear.
					Assert.True(due.LoadScheduledTasks(new[] { "elsewhere", server.Name }, now.AddMinutes(-1), now.AddMinutes(1), missed).IsSuccess);
					// Keys are sorted so the comparison does not depend on load order.
					return due.Cast<ISchedule>().Select(s => s.ScheduleKey).OrderBy(k => k).ToArray();
				};

				Assert.Equal(new[] { schedules[0].ScheduleKey }, load(false));
				Assert.Equal(new[] { schedules[0].ScheduleKey, schedules[3].ScheduleKey }, load(true));
			}
			finally
			{
				foreach (Schedule schedule in schedules) schedule.Delete();
				server.Delete();
			}
		}
	}
}
