/*
 * Checks how a pool with two workers settles a task's status, its last invocation status, its exit
 * code and whether its successors run, after success, failure, an exception, a timeout or a halt.
 * Every test goes through Pool.Run, which starts the pool, queues the tasks, blocks until the
 * completion handle is signalled and then stops the pool, so the assertions only read state once
 * all work has ended.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Welririx.Core;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Xunit;

namespace Welririx.Tests.BatchManager
{
	/// <summary>
	/// The worker pool running context tasks (WelririxDelegateContextTask carries the work).
	/// </summary>
	public class WorkerPoolTests
	{
		private class Pool : WorkerPool
		{
			public Pool() : base(2) { }

			public void Run(params IBatchTask[] tasks)
			{
				Start();
				EnqueueTasks(new List<IBatchTask>(tasks));
				// Fails the test instead of hanging when the completion handle is not signalled
				// within ten seconds.
				Assert.True(TasksCompletedHandle.WaitOne(10000), "tasks did not complete");
				Stop();
			}
		}

		/// <summary>
		/// The last row sets continueOnError and still expects no successor run, so an exception
		/// holds successors back where a plain failure with the flag does not.
		/// </summary>
		[Theory]
		[InlineData("succeed", false, BatchTaskLastInvocationStatus.Succeeded, true)]
		[InlineData("fail", false, BatchTaskLastInvocationStatus.Failed, false)]
		[InlineData("fail", true, BatchTaskLastInvocationStatus.Failed, true)]
		[InlineData("throw", true, BatchTaskLastInvocationStatus.Exception, false)]
		public void OutcomeSetsTheStatusAndDecidesWhetherSuccessorsRun(string outcome, bool continueOnError, BatchTaskLastInvocationStatus expected, bool successorRuns)
		{
			bool ran = false;
			var successor = new WelririxDelegateContextTask(c => { ran = true; return Result.Success; });
			var task = new WelririxDelegateContextTask(c =>
			{
				if (outcome == "throw") throw new InvalidOperationException("boom");
				return outcome == "fail" ? new Result(7, ResultSeverity.Error, "failed") : Result.Success;
			}, 1)
			{ InvokeSubTasksAfterFailure = continueOnError };
			task.Successors = new IOrderedBatchTask[] { successor };

			new Pool().Run(task);

			Assert.Equal(BatchTaskStatus.Completed, task.Status);
			Assert.Equal(expected, task.LastInvocationStatus);
			Assert.Equal(successorRuns, ran);
			// Exit code is 0 on success and otherwise the numeric value of the last invocation
			// status, so the 7 the failing delegate returns never becomes the exit code.
			Assert.Equal(expected == BatchTaskLastInvocationStatus.Succeeded ? 0 : (int)expected, task.ExitCode);
		}

		[Fact]
		public void TaskPastItsTimeoutIsMarkedTimedOut()
		{
			// Sleeps six times longer than its 100 ms timeout, so the timeout passes well before
			// the delegate returns.
			var task = new WelririxDelegateContextTask(c => { Thread.Sleep(600); return Result.Success; }, 2) { Timeout = TimeSpan.FromMilliseconds(100) };

			new Pool().Run(task);

			Assert.Equal(BatchTaskLastInvocationStatus.TimedOut, task.LastInvocationStatus);
		}

		[Fact]
		public void TaskHaltedWhileRunningOrQueuedEndsHalted()
		{
			// both workers busy, so the third task waits in the queue
			var running = new CountdownEvent(2);
			var release = new ManualResetEventSlim();
			Func<WelririxDelegateContextTask> blocking = () => new WelririxDelegateContextTask(c => { running.Signal(); release.Wait(5000); return Result.Success; }, 3);
			WelririxDelegateContextTask task = blocking(), other = blocking(), queued = new WelririxDelegateContextTask(c => Result.Success, 4);
			BatchTaskStatus halting = BatchTaskStatus.NotStarted;
			// Waits until both blocking tasks are inside their delegates, halts one running task
			// and the queued one, and reads the running task's status before releasing them, so it
			// is caught while still Halting.
			var halter = new Thread(() =>
			{
				running.Wait(5000);
				task.HaltTask();
				queued.HaltTask();
				halting = task.Status;
				release.Set();
			});
			halter.Start();

			new Pool().Run(task, other, queued);
			halter.Join();

			Assert.Equal(BatchTaskStatus.Halting, halting);
			Assert.Equal(BatchTaskLastInvocationStatus.Halted, task.LastInvocationStatus);
			Assert.Equal(BatchTaskLastInvocationStatus.Halted, queued.LastInvocationStatus);
		}

		[Fact]
		public void PoolStartedAgainAfterAStopStopsAgain()
		{
			var pool = new Pool();
			pool.Run(new WelririxDelegateContextTask(c => Result.Success, 5));
			// A second Start after a Stop must work, and the second Stop must leave Started false.
			pool.Run(new WelririxDelegateContextTask(c => Result.Success, 6));

			Assert.False(pool.Started);
		}
	}
}
