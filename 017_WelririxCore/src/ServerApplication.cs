using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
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
	/// &lt;/settings&gt;
	/// </code>
	/// type is a <see cref="ProviderType"/> name; the provider class is the [DBProvider] class that
	/// reports that type, found in the loaded assemblies and the Welririx.*.dll files beside them.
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

		/// <summary>The application folder given to Initialize.</summary>
		public static string ApplicationPath { get; private set; }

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
				lock (s_oLock)
				{
					ApplicationPath = sApplicationPath;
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
			string sFolder = AppDomain.CurrentDomain.BaseDirectory;
			foreach (string sDll in Directory.GetFiles(sFolder, "Welririx.*.dll"))
			{
				try { Assembly.LoadFrom(sDll); }
				catch (BadImageFormatException) { }
			}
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
