using Welririx.MetaData.CodeGeneration.ViewModels;
using Welririx.MetaData.CodeGeneration.Templates.Core;

namespace Welririx.MetaData.CodeGeneration.ViewModels
{
	/// <summary>
	/// Base ViewModel for all implementing code generators
	/// </summary>
	public abstract class ViewModelBase : TemplateAccessible, IViewModel
	{
		/// <summary>
		/// Only the abstract base; generator view models derive from it to get template access and
		/// IViewModel.
		/// </summary>
		protected ViewModelBase()
		{
		}
	}
}
