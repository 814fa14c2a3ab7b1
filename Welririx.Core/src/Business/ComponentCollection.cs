/*
 * Loads components of the kind ChildMoniker names into one list, choosing rows by the collection's
 * own set values and a filter, optionally one page at a time, and saves the held components
 * together. Load builds the conditions, runs one select and turns each row into a child through
 * NewChild, which gives the child this collection's provider and makes the collection its parent.
 * Add, Update and Delete all go through ForEachChild, which wraps every child's call in one
 * savepoint. Count, the indexer and enumeration all read the same list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The components (of the kind ChildMoniker names) whose rows match the collection's values (each
	/// value set on the collection is a condition) and its Filter; with AutoPage, one page of MaxRecords
	/// rows from StartRecord (1 for the first row).
	/// </summary>
	[Serializable]
	public abstract class ComponentCollection : Component, IComponentCollection, IPager
	{
		private readonly List<IComponent> m_oChildren = new List<IComponent>();

		protected ComponentCollection()
		{
			Filter = new DBOperativeCollection();
			StartRecord = 1;
		}

		/// <summary>
		/// A deserialized collection starts with an empty filter and StartRecord 1, the same as a
		/// new one.
		/// </summary>
		protected ComponentCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			Filter = new DBOperativeCollection();
			StartRecord = 1;
		}

		/// <summary>The full type name of the components the collection holds.</summary>
		protected abstract string ChildMoniker { get; }

		public DBOperativeCollection Filter { get; set; }
		public bool AutoPage { get; set; }
		public int StartRecord { get; set; }
		public int MaxRecords { get; set; }

		public int Count
		{
			get { return m_oChildren.Count; }
		}

		public IComponent this[int index]
		{
			get { return m_oChildren[index]; }
		}

		public override Result Load()
		{
			return Load(Filter);
		}

		/// <summary>
		/// Loads exactly as Load does, from the set values and Filter.
		/// </summary>
		public override Result LoadByKey()
		{
			return Load(Filter);
		}

		/// <summary>Loads the matching rows, replacing the components held; NoDataFound when none match.</summary>
		public Result Load(DBOperativeCollection oFilter)
		{
			try
			{
				SchemaTable oTable = GetTheSchemaTable();
				DBParameterCollection oParameters = new DBParameterCollection();
				// Each schema column whose value is not null on the collection becomes an equality
				// condition with a parameter named "c_" plus the column name.
				List<string> oConditions = oTable.Columns.Where(c => !UnderlyingDataStore.IsNull(c.Name))
					.Select(c => EqualsParameter(c.Name, "c_" + c.Name, GetDataValue(c.Name), oParameters)).ToList();
				string sFilter = oFilter == null ? null : oFilter.ToWhereSql(oTable, ProviderOrThrow(), oParameters);
				if (sFilter != null)
				{
					oConditions.Add(sFilter);
				}
				DataTable oRows;
				// Two set columns and a filter give three conditions joined with AND. With no
				// conditions the where text is null. With AutoPage off, start and max are both 0.
				Result oResult = Select(oTable, oConditions.Count == 0 ? null : string.Join(" AND ", oConditions),
					oFilter == null ? null : oFilter.ToOrderBySql(oTable), AutoPage ? StartRecord : 0, AutoPage ? MaxRecords : 0, oParameters, out oRows);
				// The list is cleared after the select, so a failed select leaves it empty. A
				// ResultException thrown before this point leaves the old children in place.
				m_oChildren.Clear();
				if (oResult.HasFailed || oRows == null)
				{
					return oResult;
				}
				foreach (DataRow oRow in oRows.Rows)
				{
					((Component)NewChild(true)).FillFrom(oTable, oRow);
				}
				IsLoaded = true;
				IsValid = true;
				return oResult;
			}
			catch (ResultException e)
			{
				return e.Result;
			}
		}

		/// <summary>Drops the components held.</summary>
		public Result Clear()
		{
			m_oChildren.Clear();
			return Result.Success;
		}

		public IComponent NewChild(bool bAddToCollection)
		{
			Component oChild = (Component)ServerApplication.NewComponent(ChildMoniker, UserInfo);
			oChild.Provider = Provider;
			oChild.Parent = this;
			if (bAddToCollection)
			{
				m_oChildren.Add(oChild);
			}
			return oChild;
		}

		/// <summary>Adds the held components, all within one savepoint.</summary>
		public override Result Add()
		{
			return ForEachChild("A_", c => c.Add());
		}

		public override Result Update()
		{
			return ForEachChild("U_", c => c.Update());
		}

		public override Result Delete()
		{
			return ForEachChild("D_", c => c.Delete());
		}

		private Result ForEachChild(string sPrefix, Func<IComponent, Result> oRun)
		{
			// With prefix "A_" and table name ORDERS, the savepoint is "A_ORDERS_C".
			string sSavePoint = sPrefix + m_sTableName + "_C";
			Result oResult = BeginTransaction(sSavePoint);
			if (oResult.HasFailed)
			{
				return oResult;
			}
			// Every child runs even after an earlier one fails, and each result is added to the
			// combined result.
			foreach (IComponent oChild in m_oChildren)
			{
				oResult.Add(oRun(oChild));
			}
			// A single failure rolls back the whole savepoint. Otherwise the savepoint is
			// committed.
			return oResult.Add(oResult.HasFailed ? RollBackTransaction(sSavePoint) : CommitTransaction(sSavePoint));
		}

		public IEnumerator<IComponent> GetEnumerator()
		{
			return m_oChildren.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
