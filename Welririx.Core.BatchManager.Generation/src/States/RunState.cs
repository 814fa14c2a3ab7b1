/*
 * The base for objects that build each stage's work as a single linked chain of ordered tasks,
 * assembled from an internal queue.
 */
using System;
using System.Collections.Generic;
using Welririx.Core.BatchManager.BatchTasks;

namespace Welririx.Core.BatchManager.Generation.States
{
    public abstract class RunState
    {
        private Queue<IOrderedBatchTask> _queue;

        public abstract IOrderedBatchTask CreateStartupTaskChain();

        public abstract IOrderedBatchTask CreateParallelTaskChain();

        public abstract IOrderedBatchTask CreateCleanupTaskChain();

        public RunState()
        {
            _queue = new Queue<IOrderedBatchTask>();
        }

        /// <summary>
        /// Links the queued tasks in order, each as the only successor of the one before: enqueuing
        /// A, B and C gives A then B then C and returns A. Returns null when nothing was queued,
        /// and the queue is left empty either way.
        /// </summary>
        protected IOrderedBatchTask CreateTaskChainFromQueue()
        {
            var root = DequeueTask();

            if (root != null)
            {
                var parent = root;

                for (var task = DequeueTask(); task != null; task = DequeueTask())
                {
                    parent.Successors = new[] { task };
                    parent = task;
                }
            }

            _queue.Clear();

            return root;
        }

        protected void EnqueueTask(IOrderedBatchTask task)
        {
            _queue.Enqueue(task);
        }

        private IOrderedBatchTask DequeueTask()
        {
            if (_queue.Count <= 0)
            {
                return null;
            }

            return _queue.Dequeue();
        }
    }
}
