/*
 * Declares the single call through which a caller gets a controller's view model.
 */
using Welririx.MetaData.CodeGeneration.ViewModels;


namespace Welririx.MetaData.CodeGeneration.Controllers
{
    public interface IController
    {
        IViewModel GetViewModel();
    }
}
