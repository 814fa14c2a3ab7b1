/*
 * Stages that AbstractGenerator.Generate runs in their declared order.
 */
namespace Welririx.Core.BatchManager.Generation
{
    public enum GeneratorStage
    {
        Startup, Parallel, Cleanup
    }
}
