/*
 * Picks the database-specific pre or post scripts that apply to a given connection. GetProcesses
 * scans the executing assembly for types under the DatabaseSpecific namespaces and creates each
 * one. It keeps the ProcessBase instances whose activity type and platform match. It then checks
 * their version against the live server, reading and mapping the version only when a process
 * targets one specific version. The caller gets back the matching instances and asks each one for
 * its SQL through GetScript.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using Welririx.Deployment;
using Welririx.Deployment.Database;


namespace Welririx.DataDistribution.Export.ExportProcesses
{
	internal abstract class ProcessBase
	{
		/// <summary>
		/// All matches any server version and NotApplicatable excludes the process on that
		/// platform. The other names must equal "v" plus the display year so that Enum.Parse in
		/// GetSqlServerVersion can map to them.
		/// </summary>
		internal enum SqlServerVersions
		{
			All,
			v2005,
			v2008,
			v2012,
			v2014,
			NotApplicatable
		}

		/// <summary>
		/// The same naming rule applies here: the v10g, v11g and v12c names must match "v" plus the
		/// mapped display version.
		/// </summary>
		internal enum OracleVersions
		{
			All,
			v10g,
			v11g,
			v12c,
			NotApplicatable
		}

		internal enum ProcessActivityTypes
		{
			Pre,
			Post
		}

		internal abstract ProcessActivityTypes ProcessActivityType
		{
			get;
		}

		internal abstract Platforms Platform
		{
			get;
		}

		bool _includeAgencyObjects;
		internal bool IncludeAgencyObjects
		{
			get
			{
				return _includeAgencyObjects;
			}
			set
			{
				_includeAgencyObjects = value;
			}
		}

		internal abstract SqlServerVersions SqlServerVersion
		{
			get;
		}

		internal abstract OracleVersions OracleVersion
		{
			get;
		}

		/// <summary>
		/// Returns an empty array when nothing matches. Each process that names one specific
		/// version costs a separate round trip to the server.
		/// </summary>
		internal static ProcessBase [] GetProcesses (DataProvider dataProvider, ProcessActivityTypes type, bool includeAgencyObjects)
		{
			List<ProcessBase> list = new List<ProcessBase> ();
			Assembly currentAssembly = Assembly.GetExecutingAssembly ();
			foreach (Type t in currentAssembly.GetTypes ())
			{
				// Types declared outside any namespace have a null Namespace, which is replaced so
				// that StartsWith does not throw.
				string typeNamespace = t.Namespace ?? "";

				//confirm its a object we need
				if (!typeNamespace.StartsWith ("Welririx.DataDistribution.Export.ExportProcesses.DatabaseSpecific."))
				{
					continue;
				}
				// NonPublic lets internal classes with internal constructors be created. The null
				// argument array selects the parameterless constructor.
				object instance = currentAssembly.CreateInstance (t.FullName, true, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, null, null, null);
				if (instance is ProcessBase)
				{
					ProcessBase process = (instance as ProcessBase);
					//confirm its a process belonging to this type i.e. pre/post.
					if (process.ProcessActivityType != type)
					{
						continue;
					}
					ProcessBase databaseSpecific = null;
					// On a platform mismatch, or on a platform other than SqlServer or Oracle,
					// databaseSpecific stays null and the process is dropped.
					if (process.Platform == dataProvider.Platform)
					{
						switch (process.Platform)
						{
							case Platforms.SqlServer:
								databaseSpecific = GetSqlServerProcess (dataProvider, process);
								break;

							case Platforms.Oracle:
								databaseSpecific = GetOracleProcess (dataProvider, process);
								break;
						}
					}

					if (databaseSpecific != null)
					{
						databaseSpecific.IncludeAgencyObjects = includeAgencyObjects;
						list.Add (databaseSpecific);
					}
				}
			}

			return list.ToArray ();
		}

		private static ProcessBase GetSqlServerProcess (DataProvider dataProvider, ProcessBase process)
		{
			ProcessBase prosess = null;
			// NotApplicatable rejects the process and All accepts it without touching the
			// database. Only a specific version triggers the server query.
			if (process.SqlServerVersion != SqlServerVersions.NotApplicatable)
			{
				if (process.SqlServerVersion == SqlServerVersions.All)
				{
					prosess = process;
				}
				else if (process.SqlServerVersion == GetSqlServerVersion (dataProvider))
				{
					prosess = process;
				}
			}
			return prosess;
		}

		private static ProcessBase GetOracleProcess (DataProvider dataProvider, ProcessBase process)
		{
			ProcessBase prosess = null;
			if (process.OracleVersion != OracleVersions.NotApplicatable)
			{
				if (process.OracleVersion == OracleVersions.All)
				{
					prosess = process;
				}
				else if (process.OracleVersion == GetOracleVersion (dataProvider))
				{
					prosess = process;
				}
			}
			return prosess;
		}

		private static SqlServerVersions GetSqlServerVersion (DataProvider dataProvider)
		{
			string version = GetDatabaseDisplayVersion (dataProvider);
			// For example, a productversion of "10.50.1600.1" gives "10", which maps to "2008",
			// then "v2008", and parses to SqlServerVersions.v2008.
			return (SqlServerVersions)Enum.Parse (typeof (SqlServerVersions), version);
		}

		private static OracleVersions GetOracleVersion (DataProvider dataProvider)
		{
			string version = GetDatabaseDisplayVersion (dataProvider);
			return (OracleVersions)Enum.Parse (typeof (OracleVersions), version);
		}

		/// <summary>
		/// Takes the text before the first dot as the major version and maps it to a display name.
		/// A major version that is not listed throws an ArgumentException.
		/// </summary>
		private static string GetDatabaseDisplayVersion (DataProvider dataProvider)
		{
			string r = GetDatabaseVersion (dataProvider);
			string displayVersion = "";
			
			Platforms platformSwitch = dataProvider.Platform;
			switch (platformSwitch)
			{
				case Platforms.SqlServer:
					displayVersion = r.Substring (0, r.IndexOf (".")).TrimEnd ('.');
					switch (displayVersion)
					{
						case "9":
							displayVersion = "2005";
							break;

						case "10":
							displayVersion = "2008";
							break;

						case "11":
							displayVersion = "2012";
							break;
						
						case "12":
							displayVersion = "2014";
							break;
						
						default:
							throw new ArgumentException (string.Format("Version found is not supported, displayversion: {0}", displayVersion));
					}
					break;

				case Platforms.Oracle:
					// For example, "11.2.0.4.0" gives "11", which maps to "11g" and is returned as
					// "v11g".
					displayVersion = r.Substring(0, r.IndexOf(".")).TrimEnd('.');
					switch (displayVersion)
					{
						case "10":
							displayVersion = "10g";
							break;
						
						case "11":
							displayVersion = "11g";
							break;
						
						case "12":
							displayVersion = "12c";
							break;
						
						default:
							throw new ArgumentException (string.Format("Version found is not supported, displayversion: {0}", displayVersion));
					}
					break;
			}
			// The "v" prefix is needed because enum member names cannot begin with a digit.
			return "v" + displayVersion;
		}

		/// <summary>
		/// Opens the command's connection, reads a single scalar and then closes and disposes it,
		/// so each call is one full round trip.
		/// </summary>
		private static string GetDatabaseVersion (DataProvider dataProvider)
		{
			string version = "";
			System.Data.IDbCommand command = null;
			switch (dataProvider.Platform)
			{
				case Platforms.SqlServer:
					command = Common.Data.GetCommand (dataProvider, "SELECT ServerProperty('productversion')");
					break;

				case Platforms.Oracle:
					command = Common.Data.GetCommand (dataProvider, "SELECT version FROM v$instance");
					break;
			}
			command.Connection.Open ();
			version = GetDatabaseValue (command.ExecuteScalar ());
			command.Connection.Close ();
			command.Dispose ();
			return version;
		}

		/// <summary>
		/// A DBNull result becomes an empty string instead of the text "DBNull".
		/// </summary>
		private static string GetDatabaseValue (object value)
		{
			string v = "";
			if (!Convert.IsDBNull (value))
			{
				v = value.ToString ();
			}
			return v;
		}

		/// <summary>
		/// Each concrete process returns its SQL batch as one string.
		/// </summary>
		internal abstract string GetScript ();
	}
}
