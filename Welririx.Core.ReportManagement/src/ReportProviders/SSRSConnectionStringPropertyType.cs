/*
 * Says whether a connection setting holds a full connection string or a connection id.
 */
namespace Welririx.Core.Report.Management.ReportProviders
{
    public enum SSRSConnectionStringPropertyType
    {
        ConnectionString,
        ConnectionId
    }
}
