using System.Activities;
using Welririx.DataDistribution.SQLGenerators.Schemas;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds;
using Welririx.DataDistribution.Database;

namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
	public partial class RenameConstraintsWorkflow : Activity
	{
	}
}
