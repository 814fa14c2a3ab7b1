using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>
	/// The running application: its folder and the settings file read from it (Welririx.settings.xml).
	/// The file names each database provider:
	/// <code>
	/// &lt;settings&gt;
	///   &lt;databaseProviders&gt;
	///     &lt;provider name="WELRIRIX" type="SQLServer7DataProvider" connectionString="..." commandTimeout="30" /&gt;
	///   &lt;/databaseProviders&gt;
	///   &lt;components&gt;
	///     &lt;component interface="Welririx.Core.AccessControl.IAccessUser" type="Namespace.Class, Assembly" /&gt;
	///   &lt;/components&gt;
	///   &lt;BATCHMANAGER&gt;...&lt;/BATCHMANAGER&gt; &lt;MESSAGING&gt;...&lt;/MESSAGING&gt; &lt;REPORTS&gt;...&lt;/REPORTS&gt; (see <see cref="ConfigContext"/>)
	/// &lt;/settings&gt;
	/// </code>
	/// type is a <see cref="ProviderType"/> name; the provider class is the [DBProvider] class that
	/// reports that type, found in the loaded assemblies and the Welririx.*.dll files beside them.
	/// A component entry names the class that <see cref="NewComponent{T}()"/> creates for an interface.
	/// </summary>
	public static class ServerApplication
	{
		public const string SettingsFileName = "Welririx.settings.xml";

		private class ProviderSetting
		{
			public ProviderType Type;
			public string ConnectionString;
			public int CommandTimeout;
		}

		private static readonly object s_oLock = new object();
		private static Dictionary<string, ProviderSetting> s_oProviders;
		private static Dictionary<ProviderType, Type> s_oProviderClasses;
		private static Dictionary<string, string> s_oComponents;
		private static readonly TraceSource s_oLog = new TraceSource("Welririx");

		/// <summary>The messages of the assemblies' embedded string tables.</summary>
		public static LocalStrings Strings { get; } = new LocalStrings();

		/// <summary>The application folder given to Initialize.</summary>
		public static string ApplicationPath { get; private set; }

		/// <summary>The sections of the settings file, once Initialize has read it.</summary>
		public static ConfigContext ConfigContext { get; private set; }

		/// <summary>The REPORTS section: the report server and the configured reports.</summary>
		public static ConfigurationNew.Derived.Reports.ReportsConfigElement ReportsConfig
		{
			get { return (ConfigurationNew.Derived.Reports.ReportsConfigElement)ConfigContext.GetConfig("REPORTS"); }
		}

		/// <summary>The WELRIRIX8 section: the system settings (network access).</summary>
		public static ConfigurationNew.Derived.Welririx8.SysConfigElement SysConfig
		{
			get { return (ConfigurationNew.Derived.Welririx8.SysConfigElement)ConfigContext.GetConfig("WELRIRIX8"); }
		}

		public static bool IsInitialized
		{
			get { lock (s_oLock) { return s_oProviders != null; } }
		}

		/// <summary>
		/// Reads the settings file in the application folder.
		/// </summary>
		public static Result Initialize(string sApplicationPath)
		{
			string sFile = Path.Combine(sApplicationPath, SettingsFileName);
			try
			{
				XElement oSettings = XDocument.Load(sFile).Root;
				Dictionary<string, ProviderSetting> oProviders = new Dictionary<string, ProviderSetting>(StringComparer.OrdinalIgnoreCase);
				foreach (XElement oProvider in oSettings.Elements("databaseProviders").Elements("provider"))
				{
					string sTimeout = (string)oProvider.Attribute("commandTimeout");
					oProviders[(string)oProvider.Attribute("name")] = new ProviderSetting
					{
						Type = (ProviderType)Enum.Parse(typeof(ProviderType), (string)oProvider.Attribute("type"), true),
						ConnectionString = (string)oProvider.Attribute("connectionString"),
						CommandTimeout = string.IsNullOrEmpty(sTimeout) ? 30 : int.Parse(sTimeout)
					};
				}
				Dictionary<string, string> oComponents = oSettings.Elements("components").Elements("component")
					.ToDictionary(c => (string)c.Attribute("interface"), c => (string)c.Attribute("type"));
				lock (s_oLock)
				{
					ApplicationPath = sApplicationPath;
					ConfigContext = new ConfigContext(oSettings);
					s_oComponents = oComponents;
					s_oProviders = oProviders;
				}
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result(typeof(ServerApplication), -1, ResultSeverity.Error, "Cannot read the settings file " + sFile + ": " + e.Message);
			}
		}

		/// <summary>
		/// A new provider for the named entry of the settings file.
		/// </summary>
		public static Result GetProvider(string sName, out CDBProvider oProvider)
		{
			oProvider = null;
			ProviderSetting oSetting = null;
			lock (s_oLock)
			{
				if (s_oProviders == null)
				{
					return new Result(typeof(ServerApplication), -1, ResultSeverity.Error, "ServerApplication.Initialize has not been called");
				}
				if (sName == null || !s_oProviders.TryGetValue(sName, out oSetting))
				{
					return new Result(typeof(ServerApplication), -1, ResultSeverity.Error, "No database provider named '" + sName + "' in " + SettingsFileName);
				}
			}
			Type oClass = GetProviderClass(oSetting.Type);
			if (oClass == null)
			{
				return new Result(typeof(ServerApplication), -1, ResultSeverity.Error, "No [DBProvider] class for provider type " + oSetting.Type);
			}
			oProvider = (CDBProvider)Activator.CreateInstance(oClass, sName, oSetting.ConnectionString);
			oProvider.CommandTimeout = oSetting.CommandTimeout;
			return Result.Success;
		}

		private static Type GetProviderClass(ProviderType eType)
		{
			lock (s_oLock)
			{
				if (s_oProviderClasses == null || !s_oProviderClasses.ContainsKey(eType))
				{
					s_oProviderClasses = FindProviderClasses();
				}
				Type oClass;
				s_oProviderClasses.TryGetValue(eType, out oClass);
				return oClass;
			}
		}

		/// <summary>
		/// The [DBProvider] classes by the type they report (read from an uninitialized instance, so
		/// no connection is made).
		/// </summary>
		private static Dictionary<ProviderType, Type> FindProviderClasses()
		{
			LoadApplicationAssemblies();
			Dictionary<ProviderType, Type> oClasses = new Dictionary<ProviderType, Type>();
			foreach (Assembly oAssembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
			{
				Type[] oTypes;
				try { oTypes = oAssembly.GetTypes(); }
				catch (ReflectionTypeLoadException e) { oTypes = e.Types.Where(t => t != null).ToArray(); }
				foreach (Type oType in oTypes.Where(t => !t.IsAbstract && t.IsDefined(typeof(DBProviderAttribute), false)))
				{
					CDBProvider oUninitialized = (CDBProvider)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(oType);
					oClasses[oUninitialized.DBProviderType] = oType;
				}
			}
			return oClasses;
		}

		/// <summary>
		/// A new instance of the component registered for T, created for no particular user (a business component works for the current thread's user, when there is one).
		/// </summary>
		public static T NewComponent<T>()
		{
			return NewComponent<T>(null);
		}

		/// <summary>
		/// A new instance of the component registered for T (a constructor taking the user is used
		/// when the class has one). Throws a ResultException when none is registered.
		/// </summary>
		public static T NewComponent<T>(IAccessUser oUser)
		{
			return (T)NewComponent(GetComponentType(typeof(T)), null, oUser);
		}

		/// <summary>
		/// A new instance of the class a moniker (full type name) names; the argument and the user go
		/// to a constructor that takes them, when the class has one.
		/// </summary>
		public static object NewComponent(string sMoniker, object oArgument, IAccessUser oUser)
		{
			object[] aoGiven = new[] { oArgument, oUser }.Where(o => o != null).ToArray();
			Type oType = FindType(sMoniker);
			bool bTakesThem = oType.GetConstructor(aoGiven.Select(o => o.GetType()).ToArray()) != null;
			object oComponent = Activator.CreateInstance(oType, bTakesThem ? aoGiven : new object[0]);
			Business.IComponent oBusiness = oComponent as Business.IComponent;
			if (oBusiness != null && oBusiness.UserInfo == null)
			{
				oBusiness.UserInfo = oUser ?? (Security.UserSecurityService.IsCurrentUserAvailable ? Security.UserSecurityService.CurrentUser : null);
			}
			return oComponent;
		}

		/// <summary>
		/// A new business component of the class the moniker names, working for the user.
		/// </summary>
		public static Business.IComponent NewComponent(string sMoniker, IAccessUser oUser)
		{
			return (Business.IComponent)NewComponent(sMoniker, null, oUser);
		}

		/// <summary>
		/// A new user component (IAccessUser) working through the provider.
		/// </summary>
		public static Result NewUserComponent(CDBProvider oProvider, out IAccessUser oUser)
		{
			oUser = null;
			try
			{
				oUser = (IAccessUser)NewComponent(GetComponentType(typeof(IAccessUser)), oProvider, null);
				return Result.Success;
			}
			catch (ResultException e)
			{
				return e.Result;
			}
		}

		/// <summary>
		/// A new instance of the named type ("Namespace.Class" or "Namespace.Class, Assembly"), or
		/// null when it is not a T.
		/// </summary>
		public static T Resolve<T>(string sTypeName) where T : class
		{
			return Activator.CreateInstance(FindType(sTypeName)) as T;
		}

		/// <summary>
		/// Writes an entry to the application log (trace source "Welririx").
		/// </summary>
		public static void LogEntry(string sCategory, ResultSeverity eSeverity, long lCode, string sMessage)
		{
			TraceEventType eType = eSeverity >= ResultSeverity.Error ? TraceEventType.Error
				: eSeverity == ResultSeverity.Warning ? TraceEventType.Warning : TraceEventType.Information;
			s_oLog.TraceEvent(eType, (int)lCode, sCategory + ": " + sMessage);
		}

		/// <summary>
		/// Writes a result to the application log, with its exception's message when it has one.
		/// </summary>
		public static void LogEntry(string sCategory, Result oResult)
		{
			LogEntry(sCategory, oResult.Severity, oResult.Code, oResult.Description + (oResult.Exception == null ? "" : ": " + oResult.Exception.Message));
		}

		/// <summary>
		/// Forgets the agency rule handlers created so far, so the next use reads the stored rules.
		/// No part of this program creates agency rule handlers, so nothing is kept and there is nothing to forget.
		/// </summary>
		public static void ClearAgencyRuleHandlerCache()
		{
		}

		private static string GetComponentType(Type oInterface)
		{
			string sType = null;
			lock (s_oLock)
			{
				if (s_oComponents != null)
				{
					s_oComponents.TryGetValue(oInterface.FullName, out sType);
				}
			}
			if (sType == null)
			{
				throw new ResultException(new Result(typeof(ServerApplication), -1, ResultSeverity.Error,
					"No component is registered for " + oInterface.FullName + " in " + SettingsFileName + (IsInitialized ? "" : " (ServerApplication.Initialize has not been called)")));
			}
			return sType;
		}

		/// <summary>
		/// The named type, looked for in the loaded assemblies and the Welririx.*.dll files beside them.
		/// </summary>
		private static Type FindType(string sTypeName)
		{
			Type oType = Type.GetType(sTypeName);
			if (oType == null)
			{
				LoadApplicationAssemblies();
				string sName = sTypeName.Split(',')[0].Trim();
				oType = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
					.Select(a => a.GetType(sName)).FirstOrDefault(t => t != null);
			}
			if (oType == null)
			{
				throw new ResultException(new Result(typeof(ServerApplication), -1, ResultSeverity.Error, "The type " + sTypeName + " was not found"));
			}
			return oType;
		}

		/// <summary>
		/// Loads the Welririx.*.dll files beside the program.
		/// </summary>
		private static void LoadApplicationAssemblies()
		{
			foreach (string sDll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "Welririx.*.dll"))
			{
				try { Assembly.LoadFrom(sDll); }
				catch (BadImageFormatException) { }
			}
		}

		/// <summary>
		/// Traces a query that ran: its source, duration, text and parameter values.
		/// </summary>
		public static void LogQuery(string sSource, string sSql, IDataParameterCollection oParameters, DateTime dtStart, DateTime dtEnd)
		{
			StringBuilder sbLog = new StringBuilder();
			sbLog.AppendFormat("{0} ({1:0} ms): {2}", sSource, (dtEnd - dtStart).TotalMilliseconds, sSql);
			if (oParameters != null)
			{
				foreach (IDataParameter oParameter in oParameters)
				{
					sbLog.AppendFormat("; {0}={1}", oParameter.ParameterName, oParameter.Value);
				}
			}
			Trace.WriteLine(sbLog.ToString(), "Query");
		}
	}
}
