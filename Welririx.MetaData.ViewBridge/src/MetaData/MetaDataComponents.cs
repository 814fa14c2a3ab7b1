/*
 * Maps the METADATA tables to read-only business objects: each class passes one shared static
 * SchemaTable to the base and exposes typed properties that read its values by column name. Child
 * collections are loaded on the first read of their property and kept in a field, while referenced
 * rows are fetched through the base class's Related. Every MetaDataCollection whose key column is
 * an integer leaves out the row with key 1. Values tied to an enumeration are turned into
 * enumeration common IDs by querying the enumeration items on each read.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MetaData.Business
{
	/// <summary>
	/// A row of a METADATA table (app/database), its values held by column name as the batch records hold theirs;
	/// flags are 'Y'/'N'. Its collections and referenced rows are read when first asked for.
	/// </summary>
	[Serializable]
	public abstract class MetaDataComponent : BatchComponent
	{
		/// <summary>
		/// Passed with every schema built below, together with the first argument "METADATA".
		/// </summary>
		protected const string Family = "MetaData";

		// the METADATA tables; a column's common ID names it in filter paths such as "Column.Table.Key"
		protected static readonly SchemaTable ProductFamilySchema = Schema("PRODUCTFAMILY", "ProductFamily", "PRODFAMILYKEY:I NAME:V OWNER:V ENHTABLE:V SYSTEMLICENSENAME:V");
		protected static readonly SchemaTable SystemLicenseSchema = Schema("SYSTEMLICENSE", "SystemLicense", "CODE:V DESCRIPT:V EFFDATE:T EXPDATE:T");
		/// <summary>
		/// The third part of an entry sets a column's common ID: here COMMONID becomes "CommonID",
		/// the last step of the path "EnumerationGrouping.CommonID" that EnumerationName filters
		/// on.
		/// </summary>
		protected static readonly SchemaTable EnumerationGroupingSchema = Schema("DBENUMCOLL", "EnumerationGrouping", "ENUMCOLLKEY:I COMMONID:V:CommonID NAME:V ENUMCOLLDESC:V");
		/// <summary>
		/// ENUMCOLLKEY is named "EnumerationGrouping" and, through Refer, points at
		/// EnumerationGroupingSchema. Static field initializers run in textual order, so a schema
		/// passed to Refer must be declared above the field that uses it, or it would still be null
		/// at this point.
		/// </summary>
		protected static readonly SchemaTable EnumerationItemSchema = Refer(Schema("DBENUM", "EnumerationItem",
			"ENUMKEY:I ENUMCOLLKEY:I:EnumerationGrouping COMMONID:V ENUMDESC:V ENUMVAL:V"), "ENUMCOLLKEY", EnumerationGroupingSchema);
		/// <summary>
		/// TABLEKEY is named "Key", so MetaDataCollection builds the filter "Table.Key" NotEqual 1
		/// for Table rows, and "Key" ends paths such as "ReferencedColumn.Table.Key".
		/// </summary>
		protected static readonly SchemaTable TableSchema = Refer(Schema("DBTABLE", "Table",
			"TABLEKEY:I:Key PRODFAMILYKEY:I COMMONID:V NAME:V NULLRECFLAG:V TABLEDESC:V REMARKS:V TABLETYPE:V STATUS:I"), "PRODFAMILYKEY", ProductFamilySchema);
		/// <summary>
		/// TABLEKEY, named "Table" and referring to TableSchema, is what Table.Columns filters on
		/// and the middle step of "ReferencedColumn.Table.Key".
		/// </summary>
		protected static readonly SchemaTable ColumnSchema = Refer(Schema("DBCOLUMN", "Column",
			"COLUMNKEY:I TABLEKEY:I:Table DOMAINKEY:I COMMONID:V NAME:V COLUMNDESC:V REMARKS:V DEFAULTVALUE:V LENGTH:I REQUIREDFLAG:V SQLTYPE:V DISPLAYDESC:V " +
			"DISPLAYTITLE:V DISPLAYTITLELONG:V DATASCALE:I DATAPRECISION:I SHOWSEARCHORDER:I USESEARCHORDER:I NULLABLEFLAG:V LOCALE:V READYFORDEPLOYMENT:V"), "TABLEKEY", TableSchema);
		protected static readonly SchemaTable ConstraintSchema = Schema("DBCONSTRAINT", "Constraint",
			"CONSTRAINTKEY:I TABLEKEY:I COMMONID:V NAME:V CONSTRAINTDESC:V TYPE:V CARDINALITYCHILD:V CARDINALITYPARENT:V DELETERULE:V CARDINALITYUSEDBYAPP:V IDENTITYSEED:I IDENTITYSTEP:I");
		/// <summary>
		/// REFCOLUMNKEY, named "ReferencedColumn", starts the path LoadReferencingLinks uses:
		/// ReferencedColumn leads to DBCOLUMN, Table to DBTABLE, then Key.
		/// </summary>
		protected static readonly SchemaTable ColumnConstraintLinkSchema = Refer(Schema("DBCOLUMNCONSTRAINTLINK", "ColumnConstraintLink",
			"CONSTRAINTKEY:I COLUMNKEY:I REFCOLUMNKEY:I:ReferencedColumn COLORDER:I"), "REFCOLUMNKEY", ColumnSchema);
		protected static readonly SchemaTable IndexSchema = Schema("DBINDEX", "Index", "INDEXKEY:I TABLEKEY:I COMMONID:V NAME:V INDEXDESC:V UNIQUEFLAG:V");
		protected static readonly SchemaTable ColumnIndexLinkSchema = Schema("DBCOLUMNINDEXLINK", "ColumnIndexLink", "INDEXKEY:I COLUMNKEY:I COLORDER:I");
		/// <summary>
		/// COLUMNKEY is both named "Column" and referred to ColumnSchema; ENUMCOLLKEY is only
		/// named, with no Refer call.
		/// </summary>
		protected static readonly SchemaTable CheckConstraintSchema = Refer(Schema("DBCHECKCONSTRAINT", "CheckConstraint",
			"CHECKCONSTRAINTKEY:I TABLEKEY:I COLUMNKEY:I:Column ENUMCOLLKEY:I:EnumerationGrouping COMMONID:V NAME:V CHECKDESC:V CHECKSTATEMENT:V CHECKSTMT_ORACLE:V"), "COLUMNKEY", ColumnSchema);

		protected MetaDataComponent(SchemaTable oSchema)
			: base(oSchema)
		{
		}

		/// <summary>A METADATA table from "NAME:TYPE[:COMMONID]" entries, the first its generated key.</summary>
		protected static SchemaTable Schema(string sName, string sCommonID, string sColumns)
		{
			return CreateSchemaTable("METADATA", Family, sName, sCommonID, sColumns);
		}

		/// <summary>Makes the column a foreign key to the table (for paths such as "Column.Table.Key").</summary>
		protected static SchemaTable Refer(SchemaTable oTable, string sColumn, SchemaTable oReferenced)
		{
			// Changes the column in place and returns the same table, so the call can wrap Schema
			// inside a static field initializer.
			oTable.Columns[sColumn].References = oReferenced;
			return oTable;
		}

		/// <summary>
		/// Hides the base Key with a public get-only property returning the same value; Children
		/// filters child rows against it.
		/// </summary>
		public new int Key
		{
			get { return base.Key; }
		}

		/// <summary>The column's text; "" when it is null, as a business object's string field (NullDefault.StringDefault).</summary>
		protected string Text(string sColumn)
		{
			// The cast expects the stored value to be a string or null; a value of any other type
			// throws InvalidCastException here.
			return (string)GetDataValue(sColumn) ?? NullDefault.StringDefault;
		}

		protected bool Flag(string sColumn)
		{
			// Only the exact text "Y" gives true; "y", "N" and a null column (read through Text)
			// all give false.
			return Text(sColumn) == "Y";
		}

		/// <summary>
		/// The row of type T whose key the column holds; null when the column is null, or holds the key 1 ("none")
		/// where that is asked for (a check constraint's column and enumeration; a plain column's domain is the row 1).
		/// </summary>
		protected T Reference<T>(ref T oRelated, string sKeyColumn, bool bNoneIsNull = false) where T : MetaDataComponent, new()
		{
			object oKey = GetDataValue(sKeyColumn);
			// The || short-circuits, so a null key is never unboxed. With bNoneIsNull true, a key
			// of 1, 0 or any negative value gives null without a lookup; with it false, a key of 1
			// still goes to Related. The cast unboxes, so the stored key must be an int.
			return oKey == null || (bNoneIsNull && (int)oKey <= 1) ? null : Related(ref oRelated, sKeyColumn);
		}

		/// <summary>The rows of type T whose column (named by its common ID) holds this row's key, loaded once.</summary>
		protected IComponentCollection Children<T>(ref MetaDataCollection<T> oChildren, string sColumn) where T : MetaDataComponent, new()
		{
			// The field is assigned before LoadWhere runs, so every later call returns this same
			// collection, whatever its load result, and no second query is made.
			if (oChildren == null)
			{
				// Copying Provider and UserInfo makes the children load through the same provider
				// and user as this row.
				oChildren = new MetaDataCollection<T> { Provider = Provider, UserInfo = UserInfo };
				// Example: for a Table row with key 42, Table.Columns loads DBCOLUMN rows whose
				// "Table" column equals 42, and the collection's own filter still leaves out the
				// key-1 row.
				oChildren.LoadWhere(sColumn, ComparisonOperator.Equal, Key).Assert();
			}
			return oChildren;
		}

		/// <summary>
		/// The common ID of the value of the named enumeration whose value (its quotes dropped) is the column's,
		/// else the column's value itself.
		/// </summary>
		protected string EnumerationName(string sEnumeration, string sColumn)
		{
			string sValue = Text(sColumn);
			// Each call runs a new query for all items of the enumeration and caches nothing, so a
			// getter such as Table.Type queries once per read.
			MetaDataCollection<EnumerationItem> oItems = new MetaDataCollection<EnumerationItem> { Provider = Provider, UserInfo = UserInfo };
			// The path goes from DBENUM's ENUMCOLLKEY ("EnumerationGrouping") to DBENUMCOLL and
			// compares its COMMONID ("CommonID") with the enumeration name.
			oItems.LoadWhere("EnumerationGrouping.CommonID", ComparisonOperator.Equal, sEnumeration).Assert();
			// Only single quotes at either end of ENUMVAL are dropped before the exact,
			// case-sensitive comparison; e.g. an item value 'A' with quotes matches the column
			// text A, and the first matching item wins.
			EnumerationItem oItem = oItems.Items.FirstOrDefault(i => i.EnumItemVal.Trim('\'') == sValue);
			// No match, including an unknown enumeration name with no items, returns the raw
			// column text.
			return oItem == null ? sValue : oItem.CommonID;
		}
	}

	/// <summary>The rows of type T that match the collection's filter, but for the row of key 1 ("none").</summary>
	[Serializable]
	public class MetaDataCollection<T> : BatchCollection<T> where T : MetaDataComponent, new()
	{
		public MetaDataCollection()
		{
			SchemaTable oSchema = GetTheSchemaTable();
			// Takes the first primary-key column of T's schema; only an integer key ("I") gets a
			// filter.
			SchemaColumn oKey = oSchema.Columns[oSchema.PrimaryKeyColl[0]];
			if (oKey.DataType == "I")
			{
				// For TableSchema, built with common ID "Table" and key entry "TABLEKEY:I:Key",
				// this gives "Table.Key" NotEqual 1; a key of another type leaves every row in.
				Filter.Add(new IDOperativeByCommonID(oSchema.ProductFamily, oSchema.CommonID + "." + oKey.CommonID, ComparisonOperator.NotEqual, 1));
			}
		}
	}

	[Serializable]
	public class ProductFamily : MetaDataComponent, IProductFamily
	{
		private MetaDataCollection<Table> m_oTables;

		public ProductFamily() : base(ProductFamilySchema) { }

		public string Name { get { return Text("NAME"); } }
		public string Owner { get { return Text("OWNER"); } }
		public bool IsEnhancementFamily { get { return Flag("ENHTABLE"); } }
		public string SystemLicenseValue { get { return Text("SYSTEMLICENSENAME"); } }
		/// <summary>
		/// Children are matched on PRODFAMILYKEY against this family's Key.
		/// </summary>
		public IComponentCollection Tables { get { return Children(ref m_oTables, "PRODFAMILYKEY"); } }
	}

	[Serializable]
	public class SystemLicense : MetaDataComponent, ISystemLicense
	{

		public SystemLicense() : base(SystemLicenseSchema) { }

		public string Code { get { return Text("CODE"); } }
		public string Description { get { return Text("DESCRIPT"); } }
		public DateTime EffectiveDate { get { return GetDate("EFFDATE"); } }
		public DateTime ExpireDate { get { return GetDate("EXPDATE"); } }
	}

	[Serializable]
	public class EnumerationGrouping : MetaDataComponent, IEnumerationGrouping
	{
		private MetaDataCollection<EnumerationItem> m_oItems;

		public EnumerationGrouping() : base(EnumerationGroupingSchema) { }

		public string CommonID { get { return Text("COMMONID"); } }
		public string Name { get { return Text("NAME"); } }
		public string Description { get { return Text("ENUMCOLLDESC"); } }
		/// <summary>
		/// Filters by the common ID "EnumerationGrouping" given to DBENUM's ENUMCOLLKEY, not by the
		/// column name.
		/// </summary>
		public IComponentCollection EnumerationItems { get { return Children(ref m_oItems, "EnumerationGrouping"); } }
	}

	[Serializable]
	public class EnumerationItem : MetaDataComponent, IEnumerationItem
	{

		public EnumerationItem() : base(EnumerationItemSchema) { }

		public string CommonID { get { return Text("COMMONID"); } }
		public string EnumItemVal { get { return Text("ENUMVAL"); } }
		public string Description { get { return Text("ENUMDESC"); } }
	}

	[Serializable]
	public class Table : MetaDataComponent, ITable
	{
		private ProductFamily m_oProductFamily;
		private MetaDataCollection<Column> m_oColumns;
		private MetaDataCollection<Constraint> m_oConstraints;
		private MetaDataCollection<Index> m_oIndices;
		private MetaDataCollection<CheckConstraint> m_oCheckConstraints;

		public Table() : base(TableSchema) { }

		public string CommonID { get { return Text("COMMONID"); } }
		public string Name { get { return Text("NAME"); } }
		/// <summary>
		/// Translated through the TableType enumeration; a value with no matching item comes back
		/// unchanged.
		/// </summary>
		public string Type { get { return EnumerationName("TableType", "TABLETYPE"); } }
		public bool HasANullRec { get { return Flag("NULLRECFLAG"); } }
		/// <summary>
		/// STATUS is cast straight to the enum, so a number with no named member still converts
		/// without error.
		/// </summary>
		public MetaDataTableStatus TableStatus { get { return (MetaDataTableStatus)GetInt("STATUS"); } }
		/// <summary>
		/// A PRODFAMILYKEY of 1 is looked up like any other, since bNoneIsNull is left false.
		/// </summary>
		public IProductFamily ProductFamily { get { return Reference(ref m_oProductFamily, "PRODFAMILYKEY"); } }
		public string Description { get { return Text("TABLEDESC"); } }
		public string Remark { get { return Text("REMARKS"); } }
		/// <summary>
		/// Columns filter on the common ID "Table"; constraints, indices and check constraints
		/// filter on the column name TABLEKEY.
		/// </summary>
		public IComponentCollection Columns { get { return Children(ref m_oColumns, "Table"); } }
		public IComponentCollection Constraints { get { return Children(ref m_oConstraints, "TABLEKEY"); } }
		public IComponentCollection Indices { get { return Children(ref m_oIndices, "TABLEKEY"); } }
		public IComponentCollection CheckConstraints { get { return Children(ref m_oCheckConstraints, "TABLEKEY"); } }
	}

	[Serializable]
	public class Column : MetaDataComponent, IColumn
	{
		private Column m_oDomain;
		private Table m_oTable;

		public Column() : base(ColumnSchema) { }

		public string CommonID { get { return Text("COMMONID"); } }
		public string Name { get { return Text("NAME"); } }
		/// <summary>
		/// Unlike CheckConstraint.Column, a DOMAINKEY of 1 goes to Related instead of giving null.
		/// </summary>
		public IColumn Domain { get { return Reference(ref m_oDomain, "DOMAINKEY"); } }
		public ITable Table { get { return Reference(ref m_oTable, "TABLEKEY"); } }
		/// <summary>
		/// Translated through the SqlDatabaseType enumeration; an unmatched value comes back
		/// unchanged.
		/// </summary>
		public string SqlType { get { return EnumerationName("SqlDatabaseType", "SQLTYPE"); } }
		public string Locale { get { return Text("LOCALE"); } }
		public string Description { get { return Text("COLUMNDESC"); } }
		public string Remarks { get { return Text("REMARKS"); } }
		public string DisplayDescription { get { return Text("DISPLAYDESC"); } }
		public string DisplayTitle { get { return Text("DISPLAYTITLE"); } }
		public string DisplayTitleLong { get { return Text("DISPLAYTITLELONG"); } }
		public int Length { get { return GetInt("LENGTH"); } }
		public int DataScale { get { return GetInt("DATASCALE"); } }
		public int DataPrecision { get { return GetInt("DATAPRECISION"); } }
		public string DefaultValue { get { return Text("DEFAULTVALUE"); } }
		public bool IsNullable { get { return Flag("NULLABLEFLAG"); } }
		public bool IsRequired { get { return Flag("REQUIREDFLAG"); } }
		public bool ReadyForDeployment { get { return Flag("READYFORDEPLOYMENT"); } }
		public int UseSearchOrder { get { return GetInt("USESEARCHORDER"); } }
		public int ShowSearchOrder { get { return GetInt("SHOWSEARCHORDER"); } }
	}

	[Serializable]
	public class Constraint : MetaDataComponent, IConstraint
	{
		private MetaDataCollection<ColumnConstraintLink> m_oLinks;

		public Constraint() : base(ConstraintSchema) { }

		public string CommonID { get { return Text("COMMONID"); } }
		public string Name { get { return Text("NAME"); } }
		public string Description { get { return Text("CONSTRAINTDESC"); } }
		/// <summary>
		/// The first character's code becomes the enum value; an empty TYPE gives the char '\0'
		/// from FirstOrDefault, so the value 0.
		/// </summary>
		public ConstraintType Type { get { return (ConstraintType)Text("TYPE").FirstOrDefault(); } }
		public string CardinalityChild { get { return Text("CARDINALITYCHILD"); } }
		public string CardinalityParent { get { return Text("CARDINALITYPARENT"); } }
		/// <summary>
		/// Accepts "Y" as well as the text true in any letter case; anything else gives false.
		/// </summary>
		public bool IsCardinalityUsedByTheApplication { get { return Flag("CARDINALITYUSEDBYAPP") || string.Equals(Text("CARDINALITYUSEDBYAPP"), "true", StringComparison.OrdinalIgnoreCase); } }
		/// <summary>
		/// Parsed case-insensitively by member name; empty or unknown text falls back to NoAction.
		/// Enum.TryParse also accepts a numeric string, so "2" gives (DeleteRule)2 even if no
		/// member has that value.
		/// </summary>
		public DeleteRule DeleteRule { get { DeleteRule eRule; return Enum.TryParse(Text("DELETERULE"), true, out eRule) ? eRule : DeleteRule.NoAction; } }
		public int IdentitySeed { get { return GetInt("IDENTITYSEED"); } }
		public int IdentityStep { get { return GetInt("IDENTITYSTEP"); } }
		public IComponentCollection ColumnConstraintLinks { get { return Children(ref m_oLinks, "CONSTRAINTKEY"); } }
	}

	[Serializable]
	public class ColumnConstraintLink : MetaDataComponent, IColumnConstraintLink
	{
		private Constraint m_oConstraint;
		private Column m_oColumn;
		private Column m_oReferenced;

		public ColumnConstraintLink() : base(ColumnConstraintLinkSchema) { }

		public IConstraint Constraint { get { return Reference(ref m_oConstraint, "CONSTRAINTKEY"); } }
		public IColumn Column { get { return Reference(ref m_oColumn, "COLUMNKEY"); } }
		/// <summary>
		/// No none check: any non-null REFCOLUMNKEY, 1 included, is passed to Related.
		/// </summary>
		public IColumn ReferencedColumn { get { return Reference(ref m_oReferenced, "REFCOLUMNKEY"); } }
		public int ColumnOrder { get { return GetInt("COLORDER"); } }
	}

	[Serializable]
	public class Index : MetaDataComponent, IIndex
	{
		private MetaDataCollection<ColumnIndexLink> m_oLinks;

		public Index() : base(IndexSchema) { }

		public string CommonID { get { return Text("COMMONID"); } }
		public string Name { get { return Text("NAME"); } }
		public string Description { get { return Text("INDEXDESC"); } }
		public bool IsUnique { get { return Flag("UNIQUEFLAG"); } }
		public IComponentCollection ColumnIndexLinks { get { return Children(ref m_oLinks, "INDEXKEY"); } }
	}

	[Serializable]
	public class ColumnIndexLink : MetaDataComponent, IColumnIndexLink
	{
		private Column m_oColumn;

		public ColumnIndexLink() : base(ColumnIndexLinkSchema) { }

		public IColumn Column { get { return Reference(ref m_oColumn, "COLUMNKEY"); } }
		public int ColumnOrder { get { return GetInt("COLORDER"); } }
	}

	[Serializable]
	public class CheckConstraint : MetaDataComponent, ICheckConstraint
	{
		private Column m_oColumn;
		private EnumerationGrouping m_oGrouping;

		public CheckConstraint() : base(CheckConstraintSchema) { }

		public string CommonID { get { return Text("COMMONID"); } }
		public string Name { get { return Text("NAME"); } }
		public string Description { get { return Text("CHECKDESC"); } }
		public string CheckStatement { get { return Text("CHECKSTATEMENT"); } }
		public string CheckStmt_Oracle { get { return Text("CHECKSTMT_ORACLE"); } }
		/// <summary>
		/// Both this and EnumerationGrouping pass bNoneIsNull, so a COLUMNKEY or ENUMCOLLKEY of 1
		/// or below reads as null.
		/// </summary>
		public IColumn Column { get { return Reference(ref m_oColumn, "COLUMNKEY", true); } }
		public IEnumerationGrouping EnumerationGrouping { get { return Reference(ref m_oGrouping, "ENUMCOLLKEY", true); } }
	}

	/// <summary>
	/// These subclasses add only their collection interfaces; their sole filter is the key-1
	/// exclusion of MetaDataCollection.
	/// </summary>
	[Serializable] public class ProductFamilyCollection : MetaDataCollection<ProductFamily>, IProductFamilyCollection { }
	[Serializable] public class SystemLicenseCollection : MetaDataCollection<SystemLicense>, ISystemLicenseCollection { }
	[Serializable] public class EnumerationGroupingCollection : MetaDataCollection<EnumerationGrouping>, IEnumerationGroupingCollection { }
	[Serializable] public class ColumnCollection : MetaDataCollection<Column>, IColumnCollection { }
	[Serializable] public class CheckConstraintCollection : MetaDataCollection<CheckConstraint>, ICheckConstraintCollection { }

	[Serializable]
	public class ColumnConstraintLinkCollection : MetaDataCollection<ColumnConstraintLink>, IColumnConstraintLinkCollection
	{
		public Result LoadReferencingLinks(int iTableKey)
		{
			// Selects links whose referenced column belongs to the given table, by walking
			// REFCOLUMNKEY to DBCOLUMN, then its TABLEKEY to DBTABLE, then that table's key. The
			// Result goes back to the caller rather than to Assert, so the caller must check it.
			return LoadWhere("ReferencedColumn.Table.Key", ComparisonOperator.Equal, iTableKey);
		}
	}
}
