/*
 * A single entry point that runs a complete generation pass.
 */
namespace Welririx.Core.BatchManager.Generation
{
    public interface IGenerator
    {
        void Generate();
    }
}
