/*
 * Builds the query set for the provider's platform on first use of Queries, passing the display
 * version such as "v2005". On every access it copies the current IsHITS value onto that query set.
 */
namespace Welririx.DataDistribution.Export.WelririxMetaDataPaths
{
	internal abstract class WelririxMetaDataPathsBase : ExportBase
	{
		private WelririxMetaDataPaths.DatabaseSpecific.QueriesBase _queries;

		protected WelririxMetaDataPaths.DatabaseSpecific.QueriesBase Queries
		{
			get
			{
				if( _queries == null )
				{
					switch (DataProvider.Platform)
					{
						case Welririx.Deployment.Database.Platforms.SqlServer:
							_queries = new WelririxMetaDataPaths.DatabaseSpecific.SqlServer.Queries(DatabaseDisplayVersion);
							break;
						case Welririx.Deployment.Database.Platforms.Oracle:
                            _queries = new WelririxMetaDataPaths.DatabaseSpecific.Oracle.Queries(DatabaseDisplayVersion);
							break;
					}
				}

				_queries.IsHITS = IsHITS;

				return _queries; 
			}
		}
	}
}
