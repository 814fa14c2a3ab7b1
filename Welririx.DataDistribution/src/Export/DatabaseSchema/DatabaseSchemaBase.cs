using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.DatabaseSchema
{
	/// <summary>
	/// Base for database-schema exporters that supplies a lazily built query set matching the
	/// provider's platform, SQL Server or Oracle.
	/// </summary>
	internal abstract class DatabaseSchemaBase : ExportBase
	{
		QueriesBase _queries;
		protected QueriesBase Queries
		{
			get
			{
				// Filters and the agency flag are captured when the set is first built, while
				// IsHITS is copied again on every access.
				if (_queries == null)
				{
					switch (DataProvider.Platform)
					{
						case Welririx.Deployment.Database.Platforms.SqlServer:
						{
							_queries = new DatabaseSchema.SqlServer.Queries(DatabaseDisplayVersion, Filters);
							_queries.IncludeAgencyObjects = IncludeAgencyObjects;
							break;
						}
						case Welririx.Deployment.Database.Platforms.Oracle:
						{
							_queries = new DatabaseSchema.Oracle.Queries(DatabaseDisplayVersion, Filters);
							_queries.IncludeAgencyObjects = IncludeAgencyObjects;
							break;
						}
					}
				}
				_queries.IsHITS = IsHITS;
				return _queries;
			}
		}
	}
}
