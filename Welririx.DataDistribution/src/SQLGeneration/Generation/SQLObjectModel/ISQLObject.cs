namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel {
	/// <summary>
	/// Marks every object of the SQL object model, so a script generator can take any of them.
	/// </summary>
	public interface ISQLObject {
	}
}
