using System;
using Welririx.Core.BatchManager.Logging;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.Core.Security;
using System.Security.Principal;
using System.Globalization;

namespace Welririx.Core.BatchManager
{
	/// <summary>
	/// A set of helpful methods that are related to Welririx components.  These methods wrap
	/// common Welririx component tasks and handle exceptions and security management.
	/// </summary>
	public class WelririxUtilities
	{
		#region Public Methods

		/// <summary>
		/// Create a <see cref="IAccessUser"/> object based on the current configuration
		/// </summary>
		/// <param name="verifyPassword">A value indicating whether we should confirm the
		/// configuration password with the database password</param>
		/// <returns>A <see cref="IAccessUser"/> object.</returns>
		public static IAccessUser CreateAccessUser(Boolean verifyPassword)
		{
			// With verification the configured user is loaded by name and the decrypted configured
			// password is compared. Without it the user is loaded by name only.
			if (verifyPassword)
			{
				IBatchManagerConfiguration config = SystemConfiguration.CurrentConfiguration;

				return CreateAccessUser(GetClonedProvider(), config.User, config.Password);
			}
			else
			{
				return CreateAccessUser(GetClonedProvider(), SystemConfiguration.CurrentConfiguration.User, true);
			}
		}

		/// <summary>
		/// Create a <see cref="IAccessUser"/> object based on the current configuration.
		/// </summary>
		/// <param name="provider">The current <see cref="CDBProvider"/> for the object.</param>
		/// <param name="userKey">The key of the user to fetch.</param>
		/// <returns></returns>
		public static IAccessUser CreateAccessUser(CDBProvider provider, int userKey)
		{
			// The key is later parsed with Int32.Parse(key.ToString()).
			return CreateAccessUser(provider, userKey, false);
		}
		
		/// <summary>
		/// Create a <see cref="IAccessUser"/> object based on the current configuration.
		/// </summary>
		/// <param name="provider">The current <see cref="CDBProvider"/> for the object.</param>
		/// <param name="userName">The name of the user to fetch.</param>
		/// <returns></returns>
		public static IAccessUser CreateAccessUser(CDBProvider provider, String userName)
		{
			return CreateAccessUser(provider, userName, true);
		}

		/// <summary>
		/// Create a <see cref="IAccessUser" /> object.
		/// </summary>
		/// <param name="provider">The current <see cref="CDBProvider"/> for the object.</param>
		/// <param name="key">The key or username of the user to fetch.</param>
		/// <param name="keyIsUserName">A value indicating whether the <paramref name="key"/> contains a username.</param>
		/// <returns>
		/// An instance of a <see cref="IAccessUser" />
		/// </returns>
		public static IAccessUser CreateAccessUser(CDBProvider provider, Object key, Boolean keyIsUserName)
		{
			IAccessUser user = null;
			Result result = null;

			try
			{
				result = ServerApplication.NewUserComponent(provider, out user);

				// When no component is created, nothing is loaded, and the result alone decides
				// whether a throw follows.
				if (result.IsSuccess && user != null)
				{
					user.UsersDefaultProvider = provider;

					if (keyIsUserName)
					{
						user.UserName = key.ToString();
					}
					else
					{
						// A non-numeric or out-of-range key throws here. The catch folds it into
						// the result, which is rethrown as ResultException.
						user.UserKey = Int32.Parse(key.ToString());
					}

					result = user.Load();
					// A missing user is turned into an error, so it throws instead of returning an
					// empty component.
					if (result.IsNoDataFound)
					{
						result += new Result(-1, ResultSeverity.Error,
							"Unable to find the user " + key);
					}
				}
			}
			catch (Exception ex)
			{
				result += new Result(-1, ResultSeverity.Error, ex);
			}

			if (result.HasFailed)
			{
				throw new ResultException(result);
			}

			BatchManagerLog.LogInfo("Created user " + key);
			return user;
		}

		/// <summary>
		/// Create a <see cref="IAccessUser" /> object.
		/// </summary>
		/// <param name="provider">The current <see cref="CDBProvider"/> for the object.</param>
		/// <param name="user">The username of the user to fetch.</param>
		/// <param name="password">The password of the user to fetch.</param>
		/// <returns>
		/// An instance of a <see cref="IAccessUser" /> component
		/// </returns>
		public static IAccessUser CreateAccessUser(CDBProvider provider, String user, String password)
		{
			IAccessUser userCSO = null;
			Result result = null;

			try
			{
				userCSO = CreateAccessUser(provider, user);

				if (!String.IsNullOrEmpty(password))
				{
					// The configured password is held encrypted. A null or empty one is compared
					// as is.
					password = Encryption.Decrypt(password, true);
				}

				bool isPasswordValid = false;

				result = userCSO.ComparePassword(password, out isPasswordValid);

				if (!isPasswordValid)
				{
					// This replaces the comparison result rather than adding to it.
					result = new Result(-1, ResultSeverity.Error, "The password is invalid");
				}
			}
			catch (Exception ex)
			{
				result += new Result(-1, ResultSeverity.Error, ex);
			}

			if (result.HasFailed)
			{
				throw new ResultException(result);
			}

			return userCSO;
		}

		/// <summary>
		/// Gets a <see cref="CDBProvider"/> object based on the configured provider to use.
		/// </summary>
		/// <returns>
		/// A <see cref="CDBProvider"/> object based on the configuration setting of
		/// <see cref="IBatchManagerConfiguration"/>.</returns>
		public static CDBProvider GetProvider()
		{
			return GetProvider(SystemConfiguration.CurrentConfiguration.Provider);
		}

		public static CDBProvider GetClonedProvider()
		{
			// CreateAccessUser(bool) uses this, so the user's default provider is the Clone
			// result, not the instance GetProvider returns.
			return GetProvider(SystemConfiguration.CurrentConfiguration.Provider).Clone() as CDBProvider;
		}

		/// <summary>
		/// Gets a <see cref="CDBProvider"/> object based on the configured provider to use.
		/// </summary>
		/// <param name="provider">The key of the current provider to get to use.</param>
		/// <returns>
		/// A <see cref="CDBProvider"/> object based on the configuration setting of
		/// <see cref="IBatchManagerConfiguration"/>.</returns>
		public static CDBProvider GetProvider(String provider)
		{
			CDBProvider currentProvider = null;
			Result result = null;

			try
			{
				result = ServerApplication.GetProvider(provider, out currentProvider);
			}
			catch (Exception ex)
			{
				result += new Result(-1, ResultSeverity.Error, ex);
			}

			// A null provider counts as failure even when the result reports success.
			if (result.HasFailed || currentProvider == null)
			{
				throw new ResultException("Unable to get the provider " + provider, result);
			}

			BatchManagerLog.LogInfo("Created provider " + provider);

			return currentProvider;
		}

		/// <summary>
		/// Logs in the default <see cref="IAccessUser"/>.
		/// </summary>
		public static void LoginUser()
		{
			LoginUser(DefaultUser);
		}

		/// <summary>
		///Logs in a specified <see cref="IAccessUser"/>.
		/// </summary>
		/// <param name="accessUser">The <see cref="IAccessUser"/> to login.</param>
		public static void LoginUser(IAccessUser accessUser)
		{
			// Login uses the Windows identity of the current thread or process.
			Result result = accessUser.Login(WindowsIdentity.GetCurrent());

			if (result.HasFailed)
			{
				throw new ResultException("Unable to log user in", result);
			}

			// The security context is entered only after a successful login.
			UserSecurityService.EnterUserSecurityContext(accessUser);

			BatchManagerLog.LogInfo("Logged in user " + accessUser.UserName);
		}

		private static volatile IAccessUser _user = null;
		private static object _userSync = new object();
		/// <summary>
		/// The default user is created once, without a password check. Volatile makes the
		/// double-checked read see a fully assigned reference, and if creation throws, the next
		/// access tries again.
		/// </summary>
		public static IAccessUser DefaultUser
		{
			get
			{
				if (_user == null)
				{
					lock (_userSync)
					{
						if (_user == null)
						{
							_user = CreateAccessUser(false);
						}
					}
				}
				return _user;
			}
		}

		/// <summary>
		/// Logs out the current <see cref="IAccessUser"/>.
		/// </summary>
		public static void LogoutUser()
		{
			// Calling this before any login still creates and loads the default user.
			LogoutUser(DefaultUser);
		}

		/// <summary>
		/// Logs out a specified <see cref="IAccessUser"/>.
		/// </summary>
		/// <param name="accessUser">The <see cref="IAccessUser"/> to logout.</param>
		public static void LogoutUser(IAccessUser accessUser)
		{
			if (accessUser != null)
			{
				Result result = accessUser.Logout();

				if (result.HasFailed)
				{
					throw new ResultException("Unable to log user out", result);
				}

				UserSecurityService.ExitUserSecurityContext();

				BatchManagerLog.LogInfo("Logged out user " + accessUser.UserName);
			}
			else
			{
				BatchManagerLog.LogInfo("No user to logout.  User was not logged in.");
			}
		}

		/// <summary>
		/// Converts the value of a specified string to an equivalent nullable type.
		/// </summary>
		/// <typeparam name="T">The generic type of the result.</typeparam>
		/// <param name="input">The string representation of a value to be converted.</param>
		/// <returns></returns>
		public static T? TryParse<T>(string input) where T : struct
		{
			if (String.IsNullOrEmpty(input))
			{
				// Empty input gives a value, not null. TryParse<int>("") returns 0, "12" returns
				// 12 and "abc" returns null.
				return new T?(default(T));
			}
			else
			{
				T? returnValue = new T?();

				try
				{
					IConvertible obj = null;
					obj = input;
					// Parsing follows the current culture, so decimal and group separators vary by
					// thread. Overflow is not caught, so "99999999999" as int throws.
					returnValue = (T)obj.ToType(typeof(T), CultureInfo.CurrentCulture);
				}
				catch (InvalidCastException)
				{
				}
				catch (FormatException)
				{
				}

				return returnValue;
			}
		}

		#endregion Public Methods
	}
}
