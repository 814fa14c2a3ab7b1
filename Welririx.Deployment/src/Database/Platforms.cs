/*
 * Names the two database platforms: SQL Server and Oracle.
 */
namespace Welririx.Deployment.Database
{
    public enum Platforms
    {
        SqlServer,
        Oracle
    }
}
