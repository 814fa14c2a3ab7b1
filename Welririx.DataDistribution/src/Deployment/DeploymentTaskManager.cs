/*
 * Finds every concrete IDeploymentTask type in its own assembly by reflection when it is
 * constructed, creates one instance of each and caches them. InvokeAllTasks runs the cached tasks
 * registered for one event, from highest to lowest Priority. InvokeTask runs a single task, found
 * by full type name, created fresh from a Type, or passed in directly. Every task is given the
 * shared Information before Invoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.DataDistribution.Deployment.Tasks;
using Welririx.Deployment.Logging;

namespace Welririx.DataDistribution.Deployment
{
    public class DeploymentTaskManager
    {
        public DeploymentInformation Information { get; set; }
        private IList<IDeploymentTask> Tasks{ get; set; }

        public DeploymentTaskManager(DeploymentInformation information)
        {
            if (information == null)
            {
                throw new System.ArgumentNullException("The information parameter cannot be null.");
            }

            Information = information;
            Initialize();
        }

        public bool RaiseTaskExceptions
        {
            get;
            set;
        }

        /// <summary>
        /// Each concrete task type needs a public parameterless constructor. If one fails, the
        /// error is rethrown wrapped with that type's assembly location and name, and the manager
        /// is not constructed.
        /// </summary>
        private void Initialize()
        {
            // Task failures are only logged unless a caller turns this on after construction.
            RaiseTaskExceptions = false;

            Type[] types = GetType().Assembly.GetTypes();
            
            if (types != null)
            {
                Tasks = new List<IDeploymentTask>();

                foreach (Type type in types)
                {
                    if (typeof(IDeploymentTask).IsAssignableFrom(type) && !type.IsInterface && !type.IsAbstract)
                    {
                        try
                        {
                            IDeploymentTask task = Activator.CreateInstance(type) as IDeploymentTask;
                            Tasks.Add(task);
                        }
                        catch (Exception exc)
                        {
                            throw new Exception(string.Format("Assembly: {0}, Type: {1}", type.Assembly.Location, type.FullName), exc);
                        }
                    }
                }
            }
        }

        public void InvokeAllTasks(DeploymentEvents deploymentEvent)
        {
            // Sorting in descending order puts tasks left at the base default Priority of
            // int.MinValue after all others. OrderBy is stable, so equal priorities keep discovery
            // order.
            var tasks = from t in Tasks
                        where t.Event == deploymentEvent
                        orderby t.Priority descending
                        select t;

            // Unlike InvokeTask, this loop catches nothing, so one task's exception propagates and
            // skips the remaining tasks whatever RaiseTaskExceptions says.
            foreach(IDeploymentTask task in tasks)
            {
                Logger.BeginProcess(task.Name);
                task.Information = Information;
                task.Invoke();
            }
        }

        public void InvokeTask(string typeFullName)
        {
            // Looks only among the cached instances, matching the exact full type name.
            IDeploymentTask task = Tasks.FirstOrDefault(t => t.GetType().FullName == typeFullName);
            
            if (task == null)
            {
                throw new ArgumentNullException(string.Format("Unable to find task '{0}'", typeFullName));
            }

            InvokeTask(task);
        }

        public void InvokeTask(Type type)
        {
            if (!typeof(IDeploymentTask).IsAssignableFrom(type))
            {
                throw new ArgumentException(string.Format("'{0}' does not implement '{1}'.", type.FullName, typeof(IDeploymentTask).Name));
            }
            
            // Creates a new instance rather than reusing the cached one, so it also needs a public
            // parameterless constructor.
            IDeploymentTask task = Activator.CreateInstance(type) as IDeploymentTask;

            InvokeTask(task);
        }
        
        public void InvokeTask(IDeploymentTask task)
        {
            Logger.BeginProcess(task.Name);

            try
            {
                task.Information = Information;
                task.Invoke();
            }
            catch (Exception exc)
            {
                Logger.LogError(exc);
                
                if (RaiseTaskExceptions)
                {
                    throw exc;
                }
            }
        }

        public int GetCount(DeploymentEvents deploymentEvent)
        {
            // Counts only cached tasks whose Event matches; the tasks are not invoked.
            return Tasks.Count(t => t.Event == deploymentEvent);
        }
    }
}
