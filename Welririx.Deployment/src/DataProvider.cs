using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

using Db = Welririx.Deployment.Database;
using System.Xml.XPath;
using System.Windows.Forms;

namespace Welririx.Deployment
{
	#region public class DataProvider
	/// <summary>
	/// Provides a central means to access enterprise environments for dynamic deployment of enterprise assets.
	/// A dynamic enterprise provider is typically used as a database provider (Welririx.Deployment.Database).
	/// </summary>
	public class DataProvider : ICloneable
	{
		#region constructor
		/// <summary>
		/// This leaves Type as "", unlike GetDataProvider, which fills in a default.
		/// </summary>
		public DataProvider(Db.Platforms platform, string name, string connectionString)
		{
			this._platform = platform;
			this._name = name;
			this._connectionString = connectionString;
		}

        public DataProvider(string type, string name, string connectionString)
        {
            // Only the exact type "SQLSRVR7" maps to SqlServer. Any other type string, including
            // null, gives Oracle.
            this._platform = type == "SQLSRVR7" ? Deployment.Database.Platforms.SqlServer : Deployment.Database.Platforms.Oracle;
            this._type = type;
            this._name = name;
            this._connectionString = connectionString;
        }

		public DataProvider(Db.Platforms platform, string type, string name, string connectionString)
		{
			this._platform = platform;
            this._type = type;
			this._name = name;
			this._connectionString = connectionString;
		}
		#endregion

		#region private variable(s) property
		/// <summary>
		/// The Database platform for this provider (i.e SqlServer, Oracle).
		/// </summary>
		private Db.Platforms _platform;
		public Db.Platforms Platform { get { return _platform; } }

		/// <summary>
		/// The Name of this provider.
		/// </summary>
		private string _name = "";
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

        private string _type = "";
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

		/// <summary>
		/// The connection string for this provider.
		/// </summary>
		private string _connectionString = "";
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// Returns <c>true</c> when the provider is default.
		/// </summary>
		private bool _default;
		public bool Default
		{
			get{ return _default; }
			set{ _default = value; }
		}
		#endregion
		#region public method(s)
		/// <summary>
		/// Creates a provider from a platform name, using the default type for that platform.
		/// </summary>
		/// <returns>The new DataProvider.</returns>
		public static DataProvider GetDataProvider(string platformName, string name, string connectionString)
		{
			// Platform names parse case-insensitively. An unknown or empty name throws
			// ArgumentException.
			Db.Platforms platform = (Db.Platforms)Enum.Parse(typeof(Welririx.Deployment.Database.Platforms), platformName, true);
			DataProvider provider = new DataProvider(platform, name, connectionString);
            provider.Type = provider.Platform == Deployment.Database.Platforms.SqlServer ? "SQLSRVR7" : "ORACLEODP"; // default types

			return provider;
		}

		public static DataProvider GetDataProvider(string platformName, string type, string name, string connectionString)
		{
			Db.Platforms platform = (Db.Platforms)Enum.Parse(typeof(Welririx.Deployment.Database.Platforms), platformName, true);
			// The type is used as given, with no check that it fits the platform.
			DataProvider provider = new DataProvider(platform, name, connectionString);
            provider.Type = type;
			return provider;
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			// The copy is rebuilt from platform, name and connection string. Its Type is therefore
			// the platform default and Default is false, whatever this instance holds.
			return GetDataProvider(Platform.ToString(), Name, ConnectionString);
		}
		#endregion
	}
	#endregion
}
