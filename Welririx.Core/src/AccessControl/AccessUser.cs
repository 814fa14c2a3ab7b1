/*
 * Holds one ZACCUSR row in a two-slot data store and routes property reads and writes through
 * GetDataValue and SetDataValue, which match column names in any case and pass unknown names to
 * the Component base. Reading or setting USRNAME can first load the row by key when CanAutoLoad
 * allows it. ComparePassword builds a deployment data provider from this user's provider and hands
 * the check to the deployment code. Login and Logout enter and leave the user security context, so
 * they are called as a pair. One schema table is built per type and shared by every instance.
 */
using System;
using System.Security.Principal;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Core.AccessControl
{
	/// <summary>
	/// A user of the application: a row of CORE_ACCESSCONTROL.ZACCUSR (USRKEY, USRNAME), working through
	/// the provider it was created with. The password check is the deployment's own
	/// (Welririx.Deployment.Data.AccessUser.ComparePassword), which reads the user's AUTHCODE.
	/// </summary>
	[Serializable]
	public class AccessUser : Component, IAccessUser
	{
		[Serializable]
		public class AccessUserData : ComponentData<AccessUserData>
		{
			public int USRKEY;
			public string USRNAME;

			public AccessUserData()
				: base(2)
			{
			}

			/// <summary>
			/// Indexes follow the slot order given to base(2): USRKEY is 0, USRNAME is 1, and any
			/// other name gives -1.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "USRKEY": return 0;
					case "USRNAME": return 1;
				}
				return -1;
			}

			protected override void Copy(AccessUserData from, AccessUserData to)
			{
				to.USRKEY = from.USRKEY;
				to.USRNAME = from.USRNAME;
			}
		}

		private static readonly SchemaTable s_oSchemaTable = CreateSchemaTable();
		private readonly AccessUserData m_oData = new AccessUserData();

		public AccessUser()
		{
			// The table name is set first because the key reference below is built from it.
			m_sTableName = "ZACCUSR";
			KeyColumns.Add(new DBRef(m_sTableName, "USRKEY"));
			SetDefaultValues();
		}

		/// <summary>A user working through the provider (ServerApplication.NewUserComponent).</summary>
		public AccessUser(CDBProvider oProvider)
			: this()
		{
			Provider = oProvider;
		}

		#region Properties
		public int UserKey
		{
			// Reads the field directly with no auto-load, unlike UserName, which goes through
			// GetDataValue.
			get { return m_oData.USRKEY; }
			set { SetDataValue("USRKEY", value).Assert(); }
		}

		public string UserName
		{
			get { return (string)GetDataValue("USRNAME"); }
			// A null name is stored as NullDefault.StringDefault, so this setter never stores
			// null.
			set { SetDataValue("USRNAME", value ?? NullDefault.StringDefault).Assert(); }
		}

		public CDBProvider UsersDefaultProvider
		{
			get { return Provider; }
			set { Provider = value; }
		}

		public CDBProvider GetProvider()
		{
			return Provider;
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return m_oData; }
		}
		#endregion

		#region Values and schema
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "USRKEY":
					return m_oData.USRKEY;
				case "USRNAME":
					// Only the name can trigger a load; the key is what the load reads by.
					if (CanAutoLoad(name)) LoadByKey();
					return m_oData.USRNAME;
			}
			return base.GetDataValue(name);
		}

		public override Result SetDataValue(string name, object value)
		{
			switch (name.ToUpper())
			{
				case "USRKEY":
					return SetColumn("USRKEY", value, v => m_oData.USRKEY = (int)v, m_oData.USRKEY, typeof(int));
				case "USRNAME":
					// Loading before the store means the current value passed to SetColumn is the
					// loaded one.
					if (CanAutoLoad(name)) LoadByKey();
					return SetColumn("USRNAME", value, v => m_oData.USRNAME = (string)v, m_oData.USRNAME, typeof(string));
			}
			return base.SetDataValue(name, value);
		}

		private Result SetColumn(string name, object value, Action<object> oSet, object oCurrent, Type oType)
		{
			// Null passes the type check; a boxed long given for USRKEY fails with 28011, because
			// IsInstanceOfType requires an int.
			if (value != null && !oType.IsInstanceOfType(value))
			{
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, oType.FullName, Convert.ToString(value)));
			}
			return StoreValue(m_oData, name, value, oCurrent, oSet);
		}

		public override void SetDefaultValues()
		{
			m_oData.USRKEY = NullDefault.IntDefault;
			m_oData.USRNAME = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = s_oSchemaTable;
			return Result.Success;
		}

		private static SchemaTable CreateSchemaTable()
		{
			SchemaTable oTable = new SchemaTable("ZACCUSR")
			{
				Owner = "CORE_ACCESSCONTROL",
				CommonID = "AccessUser",
				ProductFamily = "Core.AccessControl",
				Moniker = typeof(AccessUser).FullName
			};
			oTable.Columns.Add("USRKEY", new SchemaColumn { Name = "USRKEY", CommonID = "UserKey", DataType = "I", ParentObject = oTable, Key = "PRIMARY", RefTable = "ZEQ_ZACCUSR" });
			oTable.Columns.Add("USRNAME", new SchemaColumn { Name = "USRNAME", CommonID = "UserName", DataType = "V", Length = 30, ParentObject = oTable });
			oTable.PrimaryKeyColl.Add("USRKEY");
			return oTable;
		}
		#endregion

		#region IAccessUser
		/// <summary>Loads the user by UserKey, or by UserName (in any case) when the key is not set.</summary>
		public override Result Load()
		{
			// A set key wins; with neither key nor name set, LoadByKey still runs. Example: key
			// empty and name "admin" compares the upper-cased USRNAME with "ADMIN".
			if (!IsEmptyValue(m_oData.USRKEY) || IsEmptyValue(m_oData.USRNAME))
			{
				return LoadByKey();
			}
			return LoadFirst(p => EqualsParameter(ProviderOrThrow().Dialect.RenderUpperFunction("USRNAME"), "USRNAME", m_oData.USRNAME.ToUpperInvariant(), p));
		}

		public Result ComparePassword(string sPassword, out bool bIsValid)
		{
			bIsValid = false;
			try
			{
				CDBProvider oProvider = ProviderOrThrow();
				// The Microsoft vendor maps to SqlServer; every other vendor maps to Oracle.
				Welririx.Deployment.DataProvider oDeploymentProvider = new Welririx.Deployment.DataProvider(
					oProvider.PlatformVendor == PlatformVendor.MICROSOFT ? Welririx.Deployment.Database.Platforms.SqlServer : Welririx.Deployment.Database.Platforms.Oracle,
					oProvider.Name, oProvider.ConnectionString);
				// A null password is checked as an empty string.
				bIsValid = Welririx.Deployment.Data.AccessUser.ComparePassword(oDeploymentProvider, UserName, sPassword ?? string.Empty);
				return Result.Success;
			}
			catch (ResultException e)
			{
				// A ResultException keeps its own result, while any other exception is wrapped
				// with code -1; in both cases bIsValid stays false.
				return e.Result;
			}
			catch (Exception e)
			{
				return new Result(this, -1, ResultSeverity.Error, e);
			}
		}

		/// <summary>Makes this user the current thread's user.</summary>
		public Result Login(WindowsIdentity oIdentity)
		{
			UserSecurityService.EnterUserSecurityContext(this);
			return Result.Success;
		}

		public Result Logout()
		{
			UserSecurityService.ExitUserSecurityContext();
			return Result.Success;
		}
		#endregion
	}
}
