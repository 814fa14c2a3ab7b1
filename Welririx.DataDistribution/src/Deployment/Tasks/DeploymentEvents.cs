/*
 * Values for the deployment event a task reports through its Event property.
 */
namespace Welririx.DataDistribution.Deployment.Tasks {
	public enum DeploymentEvents {
		Initialization,
		Competion,
		Disabled
	}
}
