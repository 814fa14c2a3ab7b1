using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MetaData
{
	// The business objects of the "MetaData" family that DatabaseConnector reads: one row of a METADATA table each
	// (MetaDataComponents.cs), with the members the database side of the view bridge calls. Common IDs name an item,
	// Name its database name; a reference key of 1 stands for "none" (a domain column's table, a plain column's domain).

	public enum ConstraintType
	{
		PrimaryKey = 'P',
		ForeignKey = 'F',
		Unique = 'U'
	}

	public enum DeleteRule
	{
		NoAction = 0,
		Cascade = 1
	}

	/// <summary>DBTABLE.STATUS: ReadyForDeployment and Released count as released.</summary>
	public enum MetaDataTableStatus
	{
		ReadyForDeployment = 1,
		Released = 3
	}

	public interface IProductFamily : IComponent
	{
		string Name { get; }
		string Owner { get; }
		bool IsEnhancementFamily { get; }

		/// <summary>The names of the licences the family needs, separated by '|'.</summary>
		string SystemLicenseValue { get; }
		IComponentCollection Tables { get; }
	}

	public interface ISystemLicense : IComponent
	{
		string Code { get; }
		string Description { get; }
		DateTime EffectiveDate { get; }
		DateTime ExpireDate { get; }
	}

	public interface IEnumerationGrouping : IComponent
	{
		string CommonID { get; }
		string Name { get; }
		string Description { get; }
		IComponentCollection EnumerationItems { get; }
	}

	public interface IEnumerationItem : IComponent
	{
		string CommonID { get; }
		string EnumItemVal { get; }
		string Description { get; }
	}

	public interface ITable : IComponent
	{
		int Key { get; }
		string CommonID { get; }
		string Name { get; }

		/// <summary>The name of the table's type: the common ID of its value in the enumeration TableType.</summary>
		string Type { get; }
		bool HasANullRec { get; }
		MetaDataTableStatus TableStatus { get; }
		IProductFamily ProductFamily { get; }
		string Description { get; }
		string Remark { get; }
		IComponentCollection Columns { get; }
		IComponentCollection Constraints { get; }
		IComponentCollection Indices { get; }
		IComponentCollection CheckConstraints { get; }
	}

	public interface IColumn : IComponent
	{
		int Key { get; }
		string CommonID { get; }
		string Name { get; }
		IColumn Domain { get; }
		ITable Table { get; }

		/// <summary>The name of the column's type: the common ID of its value in the enumeration SqlDatabaseType.</summary>
		string SqlType { get; }
		string Locale { get; }
		string Description { get; }
		string Remarks { get; }
		string DisplayDescription { get; }
		string DisplayTitle { get; }
		string DisplayTitleLong { get; }
		int Length { get; }
		int DataScale { get; }
		int DataPrecision { get; }
		string DefaultValue { get; }
		bool IsNullable { get; }
		bool IsRequired { get; }
		bool ReadyForDeployment { get; }
		int UseSearchOrder { get; }
		int ShowSearchOrder { get; }
	}

	public interface IConstraint : IComponent
	{
		string CommonID { get; }
		string Name { get; }
		string Description { get; }
		ConstraintType Type { get; }

		/// <summary>A Cardinality, as its name or number.</summary>
		string CardinalityChild { get; }
		string CardinalityParent { get; }
		bool IsCardinalityUsedByTheApplication { get; }
		DeleteRule DeleteRule { get; }
		int IdentitySeed { get; }
		int IdentityStep { get; }
		IComponentCollection ColumnConstraintLinks { get; }
	}

	public interface IColumnConstraintLink : IComponent
	{
		IConstraint Constraint { get; }
		IColumn Column { get; }
		IColumn ReferencedColumn { get; }
		int ColumnOrder { get; }
	}

	public interface IIndex : IComponent
	{
		string CommonID { get; }
		string Name { get; }
		string Description { get; }
		bool IsUnique { get; }
		IComponentCollection ColumnIndexLinks { get; }
	}

	public interface IColumnIndexLink : IComponent
	{
		IColumn Column { get; }
		int ColumnOrder { get; }
	}

	public interface ICheckConstraint : IComponent
	{
		string CommonID { get; }
		string Name { get; }
		string Description { get; }
		string CheckStatement { get; }
		string CheckStmt_Oracle { get; }

		/// <summary>The column checked, or null for a check of the whole table.</summary>
		IColumn Column { get; }

		/// <summary>The enumeration whose values the column takes, or null.</summary>
		IEnumerationGrouping EnumerationGrouping { get; }
	}

	public interface IProductFamilyCollection : IComponent, IComponentCollection { }
	public interface ISystemLicenseCollection : IComponent, IComponentCollection { }
	public interface IEnumerationGroupingCollection : IComponent, IComponentCollection { }

	public interface IColumnCollection : IComponent, IComponentCollection
	{
		Result Load(DBOperativeCollection oFilter);
	}

	public interface ICheckConstraintCollection : IComponent, IComponentCollection
	{
		Result Load(DBOperativeCollection oFilter);
	}

	public interface IColumnConstraintLinkCollection : IComponent, IComponentCollection
	{
		/// <summary>Loads the links whose referenced column belongs to the table with this key.</summary>
		Result LoadReferencingLinks(int iTableKey);
	}
}
