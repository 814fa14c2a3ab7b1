/*
 * Contract for a check constraint: generic and Oracle statement text, database name and
 * description.
 */
namespace Welririx.MetaData.Repository
{
    public interface ICheckConstraint
    {
        string Statement { get; set; }
        string OracleStatement { get; set; }
        string DatabaseName { get; set; }
        string Description { get; set; }
    }
}
