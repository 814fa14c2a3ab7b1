/*
 * Two output targets for a report: viewing it or exporting it.
 */
namespace Welririx.Core.Report.Management
{
    public enum Destinations
    {
        View,
        Export
    }
}
