/*
 * Contract for an item that exposes its collection of custom create statements.
 */
namespace Welririx.MetaData.Repository
{
    public interface IHasCustomCreateStatements
    {
        CustomCreateStatementCollection CustomCreateStatements { get; }
    }
}
