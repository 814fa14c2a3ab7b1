using System;
using Welririx.Core.AccessControl;

namespace Welririx.Core.Security
{
	/// <summary>
	/// The user the current thread works for: each worker and poller thread enters its own.
	/// </summary>
	public static class UserSecurityService
	{
		[ThreadStatic]
		private static IAccessUser s_oCurrentUser;

		public static IAccessUser CurrentUser
		{
			get { return s_oCurrentUser; }
		}

		public static bool IsCurrentUserAvailable
		{
			get { return s_oCurrentUser != null; }
		}

		public static void EnterUserSecurityContext(IAccessUser oUser)
		{
			s_oCurrentUser = oUser;
		}

		public static void ExitUserSecurityContext()
		{
			s_oCurrentUser = null;
		}
	}
}
