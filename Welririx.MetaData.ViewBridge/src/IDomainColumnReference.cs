/*
 * A column that points to a shared IDomainColumn through DomainColumn.
 */
namespace Welririx.MetaData.ViewBridge
{
    public interface IDomainColumnReference :IColumn, IMetadata
    {
        IDomainColumn DomainColumn { get; }
    }
}
