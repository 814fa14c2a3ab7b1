using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core.BatchManager.BatchTasks
{
    /// <summary>
    /// Ordered Batch Tasks are specialized IBatchTasks that exist with predecessor
    /// and (recursive) successor relationships.  These are essentially linked lists
    /// of batch tasks that are designed to be rather general for most needs of a system.
    /// </summary>
    [Serializable]
    public abstract class OrderedBatchTask : TimedBatchTask, IOrderedBatchTask
    {
        /// <summary>
        /// A task may list the same successor as another task does. GetSubTasks points each
        /// successor's Predecessor back at whichever parent listed it last.
        /// </summary>
        private IEnumerable<IOrderedBatchTask> _successors;
        private IOrderedBatchTask _predecessor;

        protected OrderedBatchTask()
            : this(null)
        {
        }

        protected OrderedBatchTask(object taskId)
            : base(taskId)
        {
        }

        public virtual IEnumerable<IOrderedBatchTask> Successors
        {
            get { return _successors; }
            set { _successors = value; }
        }

        public virtual IOrderedBatchTask Predecessor
        {
            get { return _predecessor; }
            set { _predecessor = value; }
        }

        /// <summary>
        /// Returns null, not an empty list, when there are no successors. This differs from the
        /// base version, which always returns a list.
        /// </summary>
        public override List<IBatchTask> GetSubTasks()
        {
            List<IBatchTask> retTasks = null;
            var successors = Successors;
            if (successors != null && successors.Count() > 0)
            {
                retTasks = new List<IBatchTask>();
                foreach (var o in successors)
                {
                    // The Predecessor links are set here, not when Successors is assigned. GetRoot
                    // and GetSiblings therefore only see the chain after GetSubTasks has run.
                    o.Predecessor = this;
                    retTasks.Add(o);
                }
            }
            
            return retTasks;
        }

        /// <summary>
        /// Travels the chain up to the farthest predecessor of this Ordered
        /// Batch Task instance
        /// </summary>
        /// <returns>This ordered batch task's farthest predecessor</returns>
        public IOrderedBatchTask GetRoot()
        {
            IOrderedBatchTask task = this;
            // A predecessor cycle would make this loop forever. Nothing here prevents one.
            while (task.Predecessor != null)
            {
                task = task.Predecessor;
            }        
            return task;
        }

        public IEnumerable<IOrderedBatchTask> GetSiblings()
        {
            // Assumes the predecessor's Successors is not null. This holds when the link came from
            // GetSubTasks. Except also removes duplicate entries from the sibling list.
            return Predecessor == null ? new IOrderedBatchTask[0] : Predecessor.Successors.Except(new[] { this });
        }

        /// <summary>
        /// Returns the descendants of this Ordered Batch Task instance.  The collection returned will be
        /// all IOrderedBatchTask successors that have no successors, or this instance if it has none.
        /// </summary>
        /// <returns>A List of IOrderedBatchTask descendants of this instance's Successor(s). </returns>
        public IEnumerable<IOrderedBatchTask> GetLastDescendents()
        {
            // A leaf returns itself. For a task A with successors B and C, where only B has a
            // successor D, the result is D and C. A successor shared by two branches appears once
            // for each path that reaches it.
            if (Successors == null || Successors.Count() == 0)
            {
                return new[] { this };
            }

            var orderedBatchTasks = new List<IOrderedBatchTask>();
            foreach (var successor in Successors)
            {
                orderedBatchTasks.AddRange(successor.GetLastDescendents());
            }
            return orderedBatchTasks;
        }
    }
}
