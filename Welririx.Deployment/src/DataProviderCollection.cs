using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Windows.Forms;

using Db = Welririx.Deployment.Database;

namespace Welririx.Deployment
{
	#region DataProviderCollection
	/// <summary>
	/// A list of providers with case-insensitive lookup by name. Adding never checks for an
	/// existing name, and lookups return the first match.
	/// </summary>
	public class DataProviderCollection : List<DataProvider>
	{
        #region Public Methods
		/// <summary>
		/// Gets the <see cref="DataProvider"/> with the specified name.
		/// </summary>
		public DataProvider this[string name] { get { return GetProvider(name); } }

		/// <summary>
		/// Returns whether the provider exists by name or not.
		/// </summary>
		/// <param name="name">The provider name.</param>
		public bool Contains(string name)
		{
			return GetProvider(name) != null;
		}

		/// <summary>
		/// Add a new provider.
		/// </summary>
		/// <param name="name">The name of the new provider.</param>
		/// <param name="platform">The platform of the new provider.</param>
		public DataProvider Add(string platform, string name, string connectionString)
		{
			DataProvider dataProvider = DataProvider.GetDataProvider(platform, name, connectionString);
			Add(dataProvider);
			return dataProvider;
		}

        /// <summary>
        /// Type comes before platform here, the reverse of the order in
        /// DataProvider.GetDataProvider.
        /// </summary>
        public DataProvider Add(string type, string platform, string name, string connectionString)
        {
            DataProvider dataProvider = DataProvider.GetDataProvider(platform, type, name, connectionString);
            Add(dataProvider);
            return dataProvider;
        }

		/// <summary>
		/// Add a new data provider.
		/// </summary>
		/// <param name="name">The name of the new data provider.</param>
		/// <param name="platform">The platform of the new data provider.</param>
        /// <param name="connectionString">The connection string for the new data provider.</param>
		public DataProvider Add(Db.Platforms platform, string name, string connectionString)
		{
			DataProvider dataProvider = new DataProvider(platform, name, connectionString);
			Add(dataProvider);
			return dataProvider;
		}

        public DataProvider Add(Db.Platforms platform, string type, string name, string connectionString)
        {
            DataProvider dataProvider = new DataProvider(platform, type, name, connectionString);
            Add(dataProvider);
            return dataProvider;
        }
        #endregion


        #region Helper Methods
        /// <summary>
        /// A null name is treated as "", so it matches only a provider with an empty name. An
        /// unknown name returns null rather than throwing.
        /// </summary>
        private DataProvider GetProvider(string name)
		{
			if (name == null) { name = ""; }
			DataProvider provider = null;

			foreach (DataProvider item in this)
			{
				if (item.Name.ToLower() == name.ToLower())
				{
					provider = item;
					break;
				}
			}

			return provider;
		}
        #endregion
	}
	#endregion
}
