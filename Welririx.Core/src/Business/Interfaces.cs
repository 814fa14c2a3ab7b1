using System;
using System.Collections.Generic;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// A business component: one row of its table, read and written by column name.
	/// </summary>
	public interface IComponent : IReadOnlyComponent
	{
		/// <summary>The user the component works for; its provider is the user's default provider.</summary>
		IAccessUser UserInfo { get; set; }

		/// <summary>The name of the provider the component works through.</summary>
		string ProviderName { get; }

		List<DBRef> KeyColumns { get; }

		/// <summary>True when the component stands for no row: its key is not set.</summary>
		bool IsNullRec { get; }

		/// <summary>True once the row has been read (or saved).</summary>
		bool IsLoaded { get; set; }
		bool AutoLoad { get; set; }
		object PrimaryKey { get; set; }
		SchemaTable GetTheSchemaTable();
		object GetProperty(string commonId);
		Result SetProperty(string commonId, object value);
		object GetDataValue(string name);
		Result SetDataValue(string name, object value);
		Result Add();
		Result Update();
		Result Delete();
	}

	/// <summary>
	/// A component that can be loaded from the database.
	/// </summary>
	public interface IReadOnlyComponent
	{
		/// <summary>The full type name the component is created by (ServerApplication.NewComponent).</summary>
		string MonikerName { get; }

		Result Load();
	}

	/// <summary>
	/// A collection of components of one kind, loaded together.
	/// </summary>
	public interface IComponentCollection : IEnumerable<IComponent>
	{
		int Count { get; }
		IComponent this[int index] { get; }

		/// <summary>A new component of the collection's kind, added to the collection when asked.</summary>
		IComponent NewChild(bool bAddToCollection);
	}

	/// <summary>Marks a code (lookup) component, whose rows are codes other components refer to.</summary>
	public interface IComponentCode
	{
	}

	/// <summary>
	/// The stored values of a component and, per column, whether it is null and whether it changed.
	/// </summary>
	public interface IComponentData
	{
		bool IsNull(string name);
		void SetNull(string name);
		bool IsDirty(string name);
		bool HasDirtyColumns { get; }

		/// <summary>Marks every column unchanged, as after a load or a save.</summary>
		void ClearDirty();
	}

	/// <summary>Marks a component whose values are not validated before they are saved.</summary>
	public interface INonValidateComponent
	{
	}

	/// <summary>Marks a component that saves itself within a transaction savepoint.</summary>
	public interface ITransactable
	{
	}

	/// <summary>Marks a component that keeps the state of its values (null, changed).</summary>
	public interface IStateManager
	{
	}

	/// <summary>
	/// The values that stand for "no value" in a component's fields.
	/// </summary>
	public static class NullDefault
	{
		public const string StringDefault = "";
		public const int IntDefault = int.MinValue;
		public const long LongDefault = long.MinValue;
		public const double DoubleDefault = double.MinValue;
		public const decimal DecimalDefault = decimal.MinValue;
		public const short ShortDefault = short.MinValue;
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;
	}

	/// <summary>
	/// The fields of a component (declared by the derived class) with a null and a dirty flag per
	/// column; a column's index comes from GetColumnIndex. Every column starts null and unchanged.
	/// </summary>
	[Serializable]
	public abstract class ComponentData<T> : IComponentData where T : ComponentData<T>
	{
		private readonly bool[] m_abNull;
		private readonly bool[] m_abDirty;

		protected ComponentData(int iColumnCount)
		{
			m_abNull = new bool[iColumnCount];
			m_abDirty = new bool[iColumnCount];
			for (int i = 0; i < iColumnCount; i++)
			{
				m_abNull[i] = true;
			}
		}

		/// <summary>The index of the named column, or -1.</summary>
		public abstract int GetColumnIndex(string name);

		/// <summary>Copies the fields of one data object to another.</summary>
		protected abstract void Copy(T from, T to);

		public void SetDirty(string name)
		{
			m_abDirty[Index(name)] = true;
		}

		public void SetNull(string name)
		{
			m_abNull[Index(name)] = true;
		}

		public void SetNotNull(string name)
		{
			m_abNull[Index(name)] = false;
		}

		public bool IsNull(string name)
		{
			return m_abNull[Index(name)];
		}

		public bool IsDirty(string name)
		{
			return m_abDirty[Index(name)];
		}

		public bool HasDirtyColumns
		{
			get { return Array.IndexOf(m_abDirty, true) >= 0; }
		}

		public void ClearDirty()
		{
			Array.Clear(m_abDirty, 0, m_abDirty.Length);
		}

		private int Index(string name)
		{
			int iIndex = GetColumnIndex(name);
			if (iIndex < 0)
			{
				throw new ArgumentException("The component data has no column " + name, "name");
			}
			return iIndex;
		}
	}
}
