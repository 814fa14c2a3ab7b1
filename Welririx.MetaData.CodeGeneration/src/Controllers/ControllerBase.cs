using Welririx.MetaData.CodeGeneration.ViewModels;

namespace Welririx.MetaData.CodeGeneration.Controllers {
    /// <summary>
    /// Used to build a view model.
    /// </summary>
    /// <seealso cref="Welririx.MetaData.CodeGeneration.Controllers.IController" />
    public abstract class ControllerBase : IController {
        /// <summary>
        /// Gets the view model.
        /// </summary>
        /// <returns>IViewModel.</returns>
        public abstract IViewModel GetViewModel();
    }
}
