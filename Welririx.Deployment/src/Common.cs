/*
 * Static helpers for the deployment tool: listing and parsing InstallMethod flag values, probing a
 * database to choose between install and upgrade, small formatting helpers, an XML writer factory,
 * and running an external program with a time limit. GetInstallMethod gets its command from
 * Data.GetCommand and always releases it through Data.CleanUp, so the connection it opens is
 * disposed even when the query throws. Process.Execute starts from the defaults built by
 * GetProcessStartInfo and then overrides the shell and redirection settings according to the
 * file's extension.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using Db = Welririx.Deployment.Database;
using InstallMethod = Welririx.Deployment.InstallMethod;

namespace Welririx.Deployment
{
	#region Common
	public static class Common
	{
		/// <summary>
		/// Builds every flag combination from 1 up to the highest combined value, leaving out those
		/// that contain the Off bits.
		/// </summary>
		public static IList<InstallMethod> GetAllInstallMethods()
		{
			IList<InstallMethod> items = new List<InstallMethod>();
			InstallMethod[] methodsAll = (InstallMethod[])Enum.GetValues(typeof(InstallMethod));
			// Enum.GetValues returns values sorted by magnitude, so the last element is the
			// highest flag; doubling it and subtracting one sets every lower bit too, e.g. a
			// highest flag of 4 gives 7 and the loop covers 1 to 7.
			int maxvalue = ((int)(methodsAll[methodsAll.Length - 1]) << 1) - 1;

			for (int value = 1; value <= maxvalue; value++)
			{
				InstallMethod method = (InstallMethod)value;

				// A combination is kept when it does not contain every bit of Off; value 1 is kept
				// regardless of that test.
				if ((method & InstallMethod.Off) != InstallMethod.Off || value == 1) { items.Add(method); }
			}

			return items;
		}

		public static InstallMethod ConvertToInstallMethod(string value)
		{
			// Null, empty or unparseable input falls back to Install | Upgrade; Enum.Parse ignores
			// case and accepts comma-separated names, so "install, upgrade" also parses.
			InstallMethod method = InstallMethod.Install | InstallMethod.Upgrade;

			if (!string.IsNullOrEmpty(value))
			{
				try
				{
					method = (InstallMethod)Enum.Parse(typeof(InstallMethod), value, true);
				}
				catch { }
			}

			return method;
		}

		public static InstallMethod GetInstallMethod(DataProvider dataProvider)
		{
            InstallMethod method = InstallMethod.Off;
            IDbCommand command = null;

            try
            {
                command = Data.GetCommand(dataProvider);
                string sql = "";

                if (dataProvider.Platform == Deployment.Database.Platforms.SqlServer)
                {
                    // The result depends only on whether the METADATA.DBTABLE table exists: a
                    // count of exactly 1 means Upgrade, and any other count, including a DBNull
                    // result treated as 0, means Install.
                    sql = "SELECT COUNT(*) AS EXIST FROM INFORMATION_SCHEMA.TABLES WHERE UPPER(TABLE_SCHEMA) = 'METADATA' AND UPPER(TABLE_NAME) = 'DBTABLE'";
                }

                if (dataProvider.Platform == Deployment.Database.Platforms.Oracle)
                {
                    sql = "SELECT COUNT(*) AS EXIST FROM ALL_TABLES WHERE OWNER = 'METADATA' AND TABLE_NAME = 'DBTABLE'";
                }

                command.CommandText = sql;
                command.Connection.Open();
                object exec = command.ExecuteScalar();
                command.Connection.Close();

                exec = Convert.IsDBNull(exec) ? 0 : exec;
                bool isUpgrade = Convert.ToInt32(exec) == 1;
                method = isUpgrade ? InstallMethod.Upgrade : InstallMethod.Install;
            }
            finally
            {
                Data.CleanUp(command);
            }

			return method;
		}

		public static object GetNullRecValueForType(string type)
		{
			// Comparison is case-insensitive ("VARCHAR" matches); a null type throws on ToLower,
			// and every non-varchar type gets the string "1", not a number.
			string typeName = type.ToLower();

			if (typeName == "varchar") { return " "; }

			return "1";
		}

		public static string ConcatVersion(object major, object minor)
		{
			// Uses the current culture's decimal separator, so major 2 and minor 5 give "2.5"
			// under en-US but "2,5" under de-DE.
			string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			string version = string.Format("{0}{1}{2}", major, separator, minor);
			return version;
		}

		public static class Xml
		{
			/// <summary>
			/// Returns an open writer that the caller must close; Config relies on it to create the
			/// skeleton config files.
			/// </summary>
			public static XmlWriter GetXmlWriter(string path)
			{
				XmlWriterSettings settings = new XmlWriterSettings();
				settings.Indent = true;
				settings.NewLineHandling = NewLineHandling.Entitize;
				settings.Encoding = Encoding.UTF8;
				XmlWriter writer = XmlWriter.Create(path, settings);
				return writer;
			}
		}

		public static class Process
		{
			#region Public Methods
			public static string Execute(string path, string arguments)
			{
				ProcessStartInfo si = GetProcessStartInfo(path);
				si.Arguments = arguments;

				// We can't read standard out for non-executable process types
				// (i.e anything but. *.exe)
				string extension = System.IO.Path.GetExtension(path);
				string extensionTrimmed = extension.TrimStart('.').ToLower();
				bool exe = extensionTrimmed == "exe";

				string err = "";
				string stdOut = "";

				// Only .exe files are started directly with output redirected; other types go
				// through the shell without redirection, so for them the returned output is always
				// empty.
				si.UseShellExecute = !exe;
				si.WorkingDirectory = System.IO.Path.GetDirectoryName(path);
				si.RedirectStandardError = exe;
				si.RedirectStandardOutput = exe;

				System.Diagnostics.Process p = new System.Diagnostics.Process();
				p.StartInfo = si;
				p.Start();

				System.Threading.Thread outReader = null;
				System.Threading.Thread errReader = null;

				if (exe)
				{
					// Both streams are drained on separate threads so that neither pipe can fill
					// up and block the child while WaitForExit is pending.
					outReader = new System.Threading.Thread(delegate() { stdOut = p.StandardOutput.ReadToEnd(); });
					errReader = new System.Threading.Thread(delegate() { err = p.StandardError.ReadToEnd(); });
					outReader.IsBackground = true;
					errReader.IsBackground = true;
					outReader.Start();
					errReader.Start();
				}

				// WaitForExit takes milliseconds, so 180000 is the three minute limit quoted in
				// the timeout message.
				bool processExited = p.WaitForExit(180000); // Time process out with 3 miniute limit

				if (exe && processExited)
				{ 
					outReader.Join();
					errReader.Join();
				}

				// Any text on standard error counts as failure, even when the process exits within
				// the limit.
				if (err != string.Empty)
				{
					throw new Exception("Failed to run process: " + System.IO.Path.GetFileName(path) + "\r\nPath: " + path + "\r\nArguments: " + arguments + "\r\nMessage:\r\n" + err);
				}

				if (!processExited)
				{
					throw new Exception("Failed to exit process within the 3 minute time allowance.\r\nPath: " + path + "\r\nArguments: " + arguments);
				}

				return stdOut;
			}
			#endregion

			#region Private Methods
			/// <summary>
			/// Sets hidden, no-window, redirected defaults; Execute then overrides UseShellExecute
			/// and both redirection flags.
			/// </summary>
			private static ProcessStartInfo GetProcessStartInfo(string Path)
			{
				ProcessStartInfo si = new ProcessStartInfo(Path);
				si.WindowStyle = ProcessWindowStyle.Hidden;
				si.UseShellExecute = false;
				si.CreateNoWindow = true;
				si.RedirectStandardOutput = true;
				si.RedirectStandardError = true;
				return si;
			}
			#endregion
		}
	}
	#endregion
}
