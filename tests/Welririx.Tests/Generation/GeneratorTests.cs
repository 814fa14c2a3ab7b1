/*
 * Runs a generator subclass through its startup, parallel and cleanup stages with tasks that only
 * record their names in a shared log, then checks the log's order and the combined result. The
 * startup and cleanup chains come from State. The parallel stage pulls tasks one at a time from
 * the generator's own queue.
 */
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchManager.Generation;
using Welririx.Core.BatchManager.Generation.Context;
using Welririx.Core.BatchManager.Generation.States;
using Xunit;

namespace Welririx.Tests.Generation
{
	/// <summary>
	/// 004's staged generation as a library caller uses it: a WelririxGenerator subclass over a RunState.
	/// </summary>
	public class GeneratorTests
	{
		public class Context : DefaultGenerationContext<Context>
		{
		}

		/// <summary>
		/// Its tasks append to the shared log, and returning null for the parallel chain leaves
		/// that stage to the generator's queue.
		/// </summary>
		private class State : RunState
		{
			private readonly List<string> _log;

			public State(List<string> log)
			{
				_log = log;
			}

			public WelririxDelegateContextTask Step(string name, Result result = null)
			{
				// The lock guards the shared list against tasks running at once, and a null result
				// counts as success.
				return new WelririxDelegateContextTask(c => { lock (_log) _log.Add(name); return result ?? Result.Success; }, name);
			}

			private IOrderedBatchTask Chain(params string[] names)
			{
				foreach (string name in names)
				{
					EnqueueTask(Step(name));
				}
				// Tasks are enqueued in the order given, which is the order the chain runs them,
				// as the startup entries in the log show.
				return CreateTaskChainFromQueue();
			}

			public override IOrderedBatchTask CreateStartupTaskChain() { return Chain("startup 1", "startup 2"); }
			public override IOrderedBatchTask CreateParallelTaskChain() { return null; }
			public override IOrderedBatchTask CreateCleanupTaskChain() { return Chain("cleanup"); }
		}

		private class Generator : WelririxGenerator<Context>
		{
			private readonly Queue<IBatchTask> _parallel;

			public Generator(State state, params IBatchTask[] parallel) : base(1, state, new Context())
			{
				_parallel = new Queue<IBatchTask>(parallel);
			}

			/// <summary>
			/// Stages other than Parallel come from the run state; Parallel hands out one queued
			/// task per call and returns null once the queue is empty.
			/// </summary>
			protected override List<IBatchTask> GetTasksToEnqueue(GeneratorStage stage)
			{
				if (stage != GeneratorStage.Parallel)
				{
					return GetTasksFromRunState(stage);
				}
				lock (_parallel)
				{
					return _parallel.Count == 0 ? null : new List<IBatchTask> { _parallel.Dequeue() };
				}
			}
		}

		[Fact]
		public void StagesRunInOrderAndFailuresAddUp()
		{
			var log = new List<string>();
			var state = new State(log);
			// 'part 2' returns code 5 with Error severity, and the other tasks succeed.
			var generator = new Generator(state, state.Step("part 1"), state.Step("part 2", new Result(5, ResultSeverity.Error, "bad part")), state.Step("part 3"));

			generator.Generate();

			// The failure in part 2 neither stops part 3 nor skips cleanup.
			Assert.Equal(new[] { "startup 1", "startup 2", "part 1", "part 2", "part 3", "cleanup" }, log);
			Assert.True(generator.LastInvocationResult.HasFailed);
			// The run's result carries the failing task's description.
			Assert.Equal("bad part", generator.LastInvocationResult.Description);
			// Once Generate returns, the generator is no longer marked as started.
			Assert.False(generator.Started);
		}
	}
}
