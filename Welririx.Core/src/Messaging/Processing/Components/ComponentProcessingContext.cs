using Welririx.Core.AccessControl;
using Welririx.Core.Security;

namespace Welririx.Core.Messaging.Processing.Components
{
	/// <summary>
	/// What the component engines work with: the user the current thread works for
	/// (UserSecurityService), for whom imported components are created.
	/// </summary>
	public class ComponentProcessingContext
	{
		public ComponentProcessingContext()
		{
			User = UserSecurityService.CurrentUser;
		}

		public IAccessUser User { get; private set; }
	}
}
