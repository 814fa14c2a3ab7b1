/*
 * Loads a user by a lower-case name and checks that the stored name comes back upper-case. It then
 * builds a second AccessUser from the key alone and checks its name, that an empty password
 * matches, and that "secret" does not.
 */
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Tests.Core
{
	// The user component over CORE_ACCESSCONTROL.ZACCUSR (app/database), created as the batch manager
	// creates it (ServerApplication.NewUserComponent), against the SQL Server stand-in.
	public class AccessUserTests
	{
		[Fact]
		public void UserLoadedByNameThenByKeyAndItsPasswordCompared()
		{
			CDBProvider provider = TestProviders.Get<CDBProvider>(TestProviders.StandIn);
			IAccessUser user;
			Assert.True(ServerApplication.NewUserComponent(provider, out user).IsSuccess);
			user.UserName = "welririx8";

			Result loaded = user.Load();

			Assert.True(loaded.IsSuccess && !loaded.IsNoDataFound, loaded.Description);
			Assert.Equal("WELRIRIX8", user.UserName);
			var byKey = new AccessUser(provider) { UserKey = user.UserKey };
			// Only UserKey is set here, with no Load call, yet UserName is expected to read back.
			Assert.Equal("WELRIRIX8", byKey.UserName);
			bool valid;
			Assert.True(byKey.ComparePassword("", out valid).IsSuccess);
			Assert.True(valid);
			Assert.True(byKey.ComparePassword("secret", out valid).IsSuccess);
			Assert.False(valid);
		}
	}
}
