/*
 * A named deployment task with an event, a priority, settable deployment information and an Invoke
 * method.
 */
namespace Welririx.DataDistribution.Deployment.Tasks {
	public interface IDeploymentTask {
		string Name { get; }
		DeploymentInformation Information { get; set; }
		DeploymentEvents Event { get; }
		int Priority { get; }
		void Invoke();
	}
}
