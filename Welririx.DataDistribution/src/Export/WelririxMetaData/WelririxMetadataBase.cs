using Welririx.Deployment;
using Welririx.DataDistribution.Export.WelririxMetaData.DatabaseSpecific;

namespace Welririx.DataDistribution.Export.WelririxMetaData
{
	/// <summary>
	/// Base for metadata exporters that builds, on first access, the SQL Server or Oracle metadata
	/// query set for the provider's platform and database version.
	/// </summary>
	internal abstract class WelririxMetadataBase : ExportBase
	{
		QueriesBase _queries;
		protected QueriesBase Queries
		{
			get
			{
				if (_queries == null)
				{
					switch (DataProvider.Platform)
					{
						case Welririx.Deployment.Database.Platforms.SqlServer:
						{
							_queries = new DatabaseSpecific.SqlServer.Queries(DatabaseDisplayVersion);
							_queries.IncludeAgencyObjects = IncludeAgencyObjects;
							break;
						}
						case Welririx.Deployment.Database.Platforms.Oracle:
						{
							_queries = new DatabaseSpecific.Oracle.Queries(DatabaseDisplayVersion);
							_queries.IncludeAgencyObjects = IncludeAgencyObjects;
							break;
						}
					}
				}
				// The agency flag is fixed when the set is built, while IsHITS is refreshed on
				// every access.
				_queries.IsHITS = IsHITS;
				return _queries;
			}
		}
	}
}
