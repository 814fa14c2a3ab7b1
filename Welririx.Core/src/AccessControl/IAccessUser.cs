using System.Security.Principal;
using Welririx.Core.Data;

namespace Welririx.Core.AccessControl
{
	/// <summary>
	/// A user of the application (CORE_ACCESSCONTROL): loaded by key or name through its provider,
	/// checked against its stored password and logged in and out.
	/// </summary>
	public interface IAccessUser
	{
		int UserKey { get; set; }
		string UserName { get; set; }
		CDBProvider UsersDefaultProvider { get; set; }

		/// <summary>The provider the user works through (UsersDefaultProvider).</summary>
		CDBProvider GetProvider();

		/// <summary>Loads the user by UserKey, or by UserName when the key is not set.</summary>
		Result Load();

		Result ComparePassword(string sPassword, out bool bIsValid);

		Result Login(WindowsIdentity oIdentity);

		Result Logout();
	}
}
