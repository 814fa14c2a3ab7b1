/*
 * Base for deployment tasks: Invoke refuses to run until Information is set, then calls the
 * subclass's OnInvoke. Name defaults to the runtime class name and Priority to int.MinValue, which
 * places tasks that don't override it last in descending-priority runs.
 */
namespace Welririx.DataDistribution.Deployment.Tasks
{
    using System;

    public abstract class DeploymentTask : IDeploymentTask
    {
        public abstract void OnInvoke();

        public abstract DeploymentEvents Event { get; }

        public virtual string Name
        {
            get { return this.GetType().Name; }
        }

        public DeploymentInformation Information { get; set; }

        public void Invoke()
        {
            if (this.Information == null)
            {
                throw new ArgumentNullException(string.Format("The Information property must be set before the '{0}' task can be invoked.", this.GetType().Name));
            }

            this.OnInvoke();
        }

        public virtual int Priority
        {
            get { return int.MinValue; }
        }
    }
}
