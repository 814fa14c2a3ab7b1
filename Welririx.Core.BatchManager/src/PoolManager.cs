namespace Welririx.Core.BatchManager
{
    using System;
    using System.Collections.Generic;

    using Welririx.Core.BatchManager.BatchTasks;
    using Welririx.Core.BatchManager.Exceptions;

    /// <summary>
    /// Manages all available worker pools.
    /// </summary>
    [Serializable]
    public class PoolManager : IDisposable
    {
        #region Fields
        /// <summary>
        /// Pools that are managed by this instance.
        /// </summary>
        private List<IWorkerPool> _pools;

        /// <summary>
        /// Whether or not the Dispose method has been called.
        /// </summary>
        private bool _disposed;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Public constructor.
        /// </summary>
        public PoolManager()
        {
            _pools = new List<IWorkerPool>();
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Makes sure to cleanup memory.
        /// </summary>
        ~PoolManager()
        {
            // Runs from the finalizer as well, so pool disposal may happen on the finalizer thread
            // when Dispose was never called.
            Cleanup();
        }

        /// <summary>
        /// Releases unmanaged resources
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Instance Methods

        /// <summary>
        /// Performs garbage collection on the pools that exist.  Releases all resources.
        /// </summary>
        protected virtual void Cleanup()
        {
            if (!_disposed)
            {
                // Works on a snapshot so disposing pools does not hold the list lock; the list
                // itself is not cleared.
                IWorkerPool[] pools = ManagedPools;
                foreach (IWorkerPool pool in pools)
                {
                    pool.Dispose();
                }

                _disposed = true;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Array of IWorkerPool that this manager instance currently manages.
        /// </summary>
        public IWorkerPool[] ManagedPools
        {
            get
            {
                IWorkerPool[] pools = null;
                // Every access to _pools locks on the list; callers get a copy that stays valid
                // while other threads add or remove pools.
                lock (_pools)
                {
                    pools = _pools.ToArray();
                }

                return pools;
            }
        }

        #endregion
        
        /// <summary>
        /// Adds a pool to be managed by this instance.
        /// </summary>
        /// <param name="newPool">A new worker pool/</param>
        public void AddPool(IWorkerPool newPool)
        {
            // Reads the name before taking the lock; a null pool throws here before the list is
            // touched.
            string poolName = newPool.Name;
            lock (_pools)
            {
                foreach (IWorkerPool pool in _pools)
                {
                    // Names are unique regardless of case, so "Default" and "default" count as
                    // duplicates.
                    if (String.Compare(poolName, pool.Name, StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        throw new ApplicationException("Unable to create a new pool.  A duplicate pool name would exist within the PoolManager.  Unique names are required.");
                    }
                }

                _pools.Add(newPool);
            }
        }

        /// <summary>
        /// Remove a pool from the manager.
        /// </summary>
        /// <param name="name">The pool to remove.</param>
        public void RemovePool(string name)
        {
            lock (_pools)
            {
                foreach (IWorkerPool pool in _pools)
                {
                    if (String.Compare(name, pool.Name, StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        // Removing while iterating is only valid because the loop breaks straight
                        // away; without the break the enumerator would throw. An unknown name does
                        // nothing.
                        _pools.Remove(pool);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Get a pool that has been added to the manager.
        /// </summary>
        /// <param name="name">The name of the pool to retrieve.</param>
        /// <returns>Returns the requested pool or null.</returns>
        public IWorkerPool GetPool(string name)
        {
            IWorkerPool result = null;

            IWorkerPool[] pools = ManagedPools;
            // An empty manager throws, while a manager with pools but no match returns null.
            if (pools.Length == 0)
            {
                throw new NoPoolsFoundException("No pools have been added to the PoolManager");
            }

            foreach (IWorkerPool pool in pools)
            {
                if (String.Compare(name, pool.Name, StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    result = pool;
                    break;
                }
            }

            return result;
        }

        #region Worker Pool Control Methods

        /// <summary>
        /// Start any workers pools that are not already started.
        /// </summary>
        public void Start()
        {
            try
            {
                IWorkerPool[] pools = ManagedPools;
                // Pools are started in list order; if one fails, those already started stay
                // running and the error is wrapped.
                foreach (IWorkerPool pool in pools)
                {
                    if (!pool.Started)
                    {
                        pool.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to start one or more worker pools", ex);
            }
        }

        /// <summary>
        /// Stop any worker pools that are currently started.
        /// </summary>
        public void Stop()
        {
            try
            {
                IWorkerPool[] pools = ManagedPools;
                foreach (IWorkerPool pool in pools)
                {
                    // Stops only running pools, so calling Stop twice does not ask a pool to stop
                    // again.
                    if (pool.Started)
                    {
                        pool.Stop();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to stop one or more worker pools", ex);
            }
        }

        /// <summary>
        /// Enqueues a task to the pool specified by name.
        /// </summary>
        /// <param name="pool">The name of the pool to enqueue the task to.</param>
        /// <param name="task">The task to create.</param>
        public void EnqueueTask(string pool, IBatchTask task)
        {
            // GetPool may throw NoPoolsFoundException before the not-found check is reached.
            IWorkerPool workerPool = GetPool(pool);
            if (workerPool != null)
            {
                EnqueueTask(workerPool, task);
            }
            else
            {
                throw new PoolNotFoundException(pool, "The pool " + pool + " was not found");
            }
        }

        /// <summary>
        /// Enqueues tasks to the pool specified by name.
        /// </summary>
        /// <param name="pool">The name of the pool to enqueue the task to.</param>
        /// <param name="tasks">The tasks to create.</param>
        public void EnqueueTasks(string pool, List<IBatchTask> tasks)
        {
            IWorkerPool workerPool = GetPool(pool);
            if (workerPool != null)
            {
                EnqueueTasks(workerPool, tasks);
            }
            else
            {
                throw new PoolNotFoundException(pool, "The pool " + pool + " was not found");
            }
        }

        /// <summary>
        /// Enqueues a task to the specified pool.
        /// </summary>
        /// <param name="pool">The pool to enqueue the task to.</param>
        /// <param name="task">The task to enqueue.</param>
        public void EnqueueTask(IWorkerPool pool, IBatchTask task)
        {
            pool.EnqueueTask(task);
        }

        /// <summary>
        /// Enqueues tasks to the specified pool.
        /// </summary>
        /// <param name="pool">The pool to enqueue the task to.</param>
        /// <param name="task">The tasks to enqueue.</param>
        public void EnqueueTasks(IWorkerPool pool, List<IBatchTask> task)
        {
            pool.EnqueueTasks(task);
        }

        #endregion
    }
}
