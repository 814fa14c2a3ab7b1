/*
 * Models a database schema as a tree of entities: owners hold tables, and tables hold columns,
 * keys, indices and constraints whose column references point back at columns. Each entity carries
 * a SchemaId, a DeltaChange and the names of its changed attributes, and each child entity keeps a
 * typed Parent link, so a column reaches its owner through Parent.Parent. Lookups go through
 * dictionaries keyed by SchemaId. Column.IsEnumeration and ColumnExtensions.ConvertTo both rebuild
 * an id with Source.Updated and DeltaChange.None to find an entity's updated, unchanged
 * counterpart. ConvertTo then turns a schema column into the DataDistribution.Column used for SQL
 * generation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Welririx.Deployment.Database;
using Welririx.DataDistribution.SQLGenerators.Workflows;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.Entities
{
    /// <summary>
    /// Base for schema entities. AttributesChanged starts empty rather than null, so callers can
    /// enumerate it without a null check.
    /// </summary>
    public abstract class SchemaEntityBase : ISchemaEntity
    {
        /// <summary>
        /// Used as the key in the Entities dictionaries, so the lookups elsewhere depend on how
        /// SchemaId compares for equality.
        /// </summary>
        public SchemaId Id { get; set; }
        public DeltaChange Change { get; set; }
        public IEnumerable<string> AttributesChanged { get; set; }

        /// <summary>
        /// Chains to the parameterless constructor first, so AttributesChanged is set before Id is
        /// assigned.
        /// </summary>
        public SchemaEntityBase(SchemaId id) : this()
        {
            Id = id;
        }

        public SchemaEntityBase()
        {
            this.AttributesChanged = new string[] { };
        }

        /// <summary>
        /// Returns null when the entity is not a T, instead of throwing.
        /// </summary>
        public  T Cast<T>() where T : class
        {
            return this as T;
        }
    }

    /// <summary>
    /// Parent is typed to the container entity, which is what lets Column and ConvertTo walk from a
    /// column to its table and owner without casting.
    /// </summary>
    public class SchemaChildEntityBase<TParent> : SchemaEntityBase, ISchemaChildEntity<TParent>
        where TParent : ISchemaEntity
    {
        public TParent Parent { get; set; }

        public SchemaChildEntityBase(SchemaId id, TParent parent) : base(id)
        {
            Parent = parent;
        }

        /// <summary>
        /// Leaves Parent unset, so it must be assigned before any code that walks upward from this
        /// entity.
        /// </summary>
        public SchemaChildEntityBase()
        {
        }
    }

    /// <summary>
    /// OriginalName and Name are kept apart. The custom create statements map is created empty by
    /// both constructors, so it is not null after construction.
    /// </summary>
    public class CheckConstraint : SchemaChildEntityBase<Table>, IConstraint, ISchemaEntity, IHasCustomCreateStatements
    {
        public string OriginalName { get; set; }
        public string Name { get; set; }
        public string Statement { get; set; }
        public Dictionary<Platforms, string> CustomCreateStatements { get; set; }

        public CheckConstraint(SchemaId id, Table parent, string name)
            : base(id, parent)
        {
            CustomCreateStatements = new Dictionary<Platforms, string>();
            Name = name;
        }

        public CheckConstraint()
        {
            CustomCreateStatements = new Dictionary<Platforms, string>();
        }

        public override string ToString()
        {
            return string.Format("{0} ({1})", GetType().Name, Name);
        }
    }

    [DebuggerDisplay("{this.GetType().Name,nq} ({Name,nq})")]
    public class Column : SchemaChildEntityBase<Table>
    {
        /// <summary>
        /// Null means not yet resolved. Once a value is cached, either from the lookup or from the
        /// internal setter, no further lookup happens.
        /// </summary>
        private bool? _isEnumeration;
        public string Name { get; set; }

        /// <summary>
        /// Uses the same type enum as the generator's own column, so ConvertTo can pass it through
        /// unchanged.
        /// </summary>
        public DataDistribution.Column.Types Type { get; set; }

        public string DefaultValue { get; set; }

        public int Length { get; set; }

        public int Scale { get; set; }

        public int Precision { get; set; }

        public bool IsNullable { get; set; }

        /// <summary>
        /// Computed lazily. An entity without an explicit setting looks up the same column name in
        /// the Updated source of the owning schema and caches the result. A missing entry caches
        /// false.
        /// </summary>
        public bool IsEnumeration 
        {
            get 
            {
                if (_isEnumeration == null)
                {
                    // Requires Parent and Parent.Parent to be set, or this throws on first read.
                    SchemaId columnId = SchemaId.Create(Source.Updated, typeof(Column), DeltaChange.None, Id.Name);
                    // The key is built from this column's own name only, so a same-named column in
                    // any table of the owner can match if the ids compare equal.
                    if (this.Parent.Parent.Entities.ContainsKey(columnId))
                    {
                        Column column = this.Parent.Parent.Entities[columnId] as Column;
                        _isEnumeration = column.IsEnumeration;
                    }
                    else
                    {
                        _isEnumeration = false;
                    }
                }

                return _isEnumeration.Value; 
            }
            // Assigning any value, including false, skips the lazy lookup entirely.
            internal set { _isEnumeration = value; }
        }

        public Column(SchemaId id, Table parent, string name) : base(id, parent)
        {
            Name = name;
        }

        /// <summary>
        /// Leaves Parent unset, so reading IsEnumeration before a value is assigned fails on the
        /// Parent.Parent walk.
        /// </summary>
        public Column()
        {
        }

        public override string ToString()
        {
            return string.Format("{0} ({1})", GetType().Name, Name);
        }
    }

    [DebuggerDisplay("{this.GetType().Name,nq} ({Name,nq})")]
    public abstract class ColumnReferenceContainerBase : SchemaChildEntityBase<Table>, IColumnReferenceContainer
    {
        public string Name { get; set; }
        public string OriginalName { get; set; }

        /// <summary>
        /// The sorted dictionary keeps the column references ordered by their integer key.
        /// </summary>
        public IDictionary<int, LocalColumnReference> LocalColumns { get; set; }

        public ColumnReferenceContainerBase(SchemaId id, Table parent) : base(id, parent)
        {
            // Both constructors create a sorted dictionary, so enumerating LocalColumns yields
            // ascending keys, for example keys 2, 0, 1 added in that order come out as 0, 1, 2.
            LocalColumns = new SortedDictionary<int, LocalColumnReference>();
        }

        public ColumnReferenceContainerBase()
        {
            LocalColumns = new SortedDictionary<int, LocalColumnReference>();
        }

        public override string ToString()
        {
            return string.Format("{0} ({1})", GetType().Name, Name);
        }
    }

    public static class ColumnExtensions
    {
        /// <summary>
        /// A name containing "(" is treated as an expression and builds a column through the
        /// two-argument constructor. Key, enumeration and identity flags are set only when the
        /// Updated, unchanged copy of the table exists in the context schema.
        /// </summary>
        public static DataDistribution.Column ConvertTo(this Column column, SqlGenerationContext context, Platforms platform)
        {
            DataDistribution.Column col = null;

            // For example "CODE" uses the full constructor with type, length, default,
            // nullability, scale and precision, while "UPPER(CODE)" takes the two-argument form
            // and carries none of those values.
            if (column.Name.IndexOf("(") == -1)
            {
                col = new DataDistribution.Column(column.Name, column.Type, column.Length, column.DefaultValue, column.IsNullable, column.Scale, column.Precision);
            }
            else
            {
                col = new DataDistribution.Column(column.Name, true);
            }

            // Reaching for Id on the parent throws if the column has no parent table.
            Table orginialTable = column.Parent as Table;
            SchemaId orginalTableId = orginialTable.Id.ChangeTo(Source.Updated, DeltaChange.None);

            if (context.Schema.Entities.ContainsKey(orginalTableId))
            {
                Table table = context.Schema.Entities[orginalTableId].Cast<Table>();
                // Reads the PrimaryKeys list, not the single Primarykey property, and matches by
                // exact, case-sensitive name. A key over ID and CODE marks the column CODE as a
                // key column.
                col.IsPrimaryKeyColumn = table.PrimaryKeys.Any(pk => pk.LocalColumns.Any(lc => lc.Value.Column.Name == column.Name));
                // Reads this column's own IsEnumeration, which runs the lazy owner lookup if it
                // has not been resolved yet.
                col.IsEnumerationColumn = column.IsEnumeration;

                // Identity is flagged only on SQL Server, and only for the key column that is also
                // the table's identity column.
                if (col.IsPrimaryKeyColumn && platform == Platforms.SqlServer && table.Identity != null && table.Identity.Column != null)
                {
                    if (table.Identity.Column.Name == column.Name)
                    {
                        col.HasIdentity = true;
                    }
                }
            }

            // When the updated table is missing, the key, enumeration and identity flags are left
            // as the constructor set them.
            return col;
        }
    }

    /// <summary>
    /// ColumnReference holds a column name as text rather than a Column object, and Order gives its
    /// position within the key.
    /// </summary>
    public class ForeignColumnReference : SchemaChildEntityBase<IColumnReferenceContainer>
    {
        public string ColumnReference { get; set; }
        public int Order { get; set; }

        public ForeignColumnReference(SchemaId id, IColumnReferenceContainer parent) : base(id, parent)
        {
        }

        public ForeignColumnReference()
        {
        }

        public override string ToString()
        {
            return string.Format("{0} ({1})", GetType().Name, ColumnReference);
        }
    }

    /// <summary>
    /// ForeignColumns is a plain Dictionary, so unlike the sorted LocalColumns its enumeration
    /// order is not guaranteed to follow the keys.
    /// </summary>
    public class ForeignKey : ColumnReferenceContainerBase,  IConstraint, ISchemaEntity, IHasCustomCreateStatements
    {
        public ForeignKeyDeleteRule DeleteRule { get; set; }

        public IDictionary<int, ForeignColumnReference> ForeignColumns { get; set; }
        public Dictionary<Platforms, string> CustomCreateStatements { get; set; }

        public ForeignKey(SchemaId id, Table parent, string name) : base(id, parent)
        {
            Name = name;
            Initialize();
        }

        public ForeignKey()
        {
            Initialize();
        }

        /// <summary>
        /// Shared by both constructors, so the statements map and the foreign column map exist
        /// whichever constructor runs.
        /// </summary>
        private void Initialize()
        {
            CustomCreateStatements = new Dictionary<Platforms,string>();
            ForeignColumns = new Dictionary<int, ForeignColumnReference>();
        }
    }

    /// <summary>
    /// The debugger display reads the owner and table names through Column.Parent, so it needs
    /// Column and both parent links set.
    /// </summary>
    [DebuggerDisplay("{this.GetType().Name,nq} (Table: {Column.Parent.Parent.Name,nq}.{Column.Parent.Name,nq} Column: {Column.Name,nq})")]
    public class Identity : SchemaChildEntityBase<Table>
    {
        public Column Column { get; set; }
        /// <summary>
        /// Seed, Increment and Current are stored as given and not checked against each other here.
        /// </summary>
        public long Seed { get; set; }
        public int Increment { get; set; }
        public long Current { get; set; }

        /// <summary>
        /// This constructor ignores id and parent, so Id and Parent stay unset after it runs.
        /// </summary>
        public Identity(SchemaId id, Table parent)
        {
        }

        public Identity()
        {
        }

        public override string ToString()
        {
            // Throws if Column is unset.
            return string.Format("{0} ({1})", GetType().Name, Column.Name);
        }
    }

    /// <summary>
    /// Unlike the constraints, an index implements no constraint interface, only custom create
    /// statements.
    /// </summary>
    public class Index : ColumnReferenceContainerBase, IHasCustomCreateStatements
    {
        public bool IsUnique { get; set; }
        public Dictionary<Platforms, string> CustomCreateStatements { get; set; }

        public Index(SchemaId id, Table parent, string name)
            : base(id, parent)
        {
            CustomCreateStatements = new Dictionary<Platforms, string>();
            Name = name;
        }

        public Index()
        {
            CustomCreateStatements = new Dictionary<Platforms, string>();
        }
    }

    /// <summary>
    /// Links to the Column object itself. Direction starts as None in both constructors until set.
    /// </summary>
    public class LocalColumnReference : SchemaChildEntityBase<IColumnReferenceContainer>
    {
        public Column Column { get; set; }
        public string ColumnFunction { get; set; }
        public int Order { get; set; }
        public Directions Direction { get; set; }

        public LocalColumnReference(SchemaId id, IColumnReferenceContainer parent) : base(id, parent)
        {
            Direction = Directions.None;
        }

        public LocalColumnReference()
        {
            Direction = Directions.None;
        }
    }

    /// <summary>
    /// Entities is set by neither constructor and stays null until assigned, yet
    /// Column.IsEnumeration reads it through Parent.Parent. Tables starts as an empty list.
    /// </summary>
    [DebuggerDisplay("{this.GetType().Name,nq} ({Name,nq})")]
    public class Owner : SchemaEntityBase
    {
        public IDictionary<SchemaId, ISchemaEntity> Entities { get; set; }
        public string Name { get; set; }
        public bool IsWelririx { get; set; }
        public IList<Table> Tables { get; set; }

        public Owner()
        {
            Tables = new List<Table>();
        }

        /// <summary>
        /// A value that does not parse as a boolean leaves IsWelririx false.
        /// </summary>
        public Owner(SchemaId id, string name, string isWelririx) : this()
        {
            Id = id;
            Name = name;

            bool parsedIsWelririx;
            // Accepts "true" or "TRUE" as true, and treats null, "yes" or "1" as not parsable.
            bool.TryParse(isWelririx, out parsedIsWelririx);
            IsWelririx = parsedIsWelririx;
        }

        public override string ToString()
        {
            return string.Format("{0} ({1})", GetType().Name, Name);
        }
    }

    public class PrimaryKey : ColumnReferenceContainerBase, IConstraint, ISchemaEntity, IHasCustomCreateStatements
    {
        public Dictionary<Platforms, string> CustomCreateStatements { get; set; }

        public PrimaryKey(SchemaId id, Table parent, string name) : base(id, parent)
        {
            CustomCreateStatements = new Dictionary<Platforms, string>();
            Name = name;
        }

        public PrimaryKey()
        {
            CustomCreateStatements = new Dictionary<Platforms, string>();
        }
    }

    /// <summary>
    /// Maps each foreign key by its SchemaId, starting empty.
    /// </summary>
    public class ReferencedConstraints : SchemaEntityBase
    {
        public string Name { get; set; }
        public IDictionary<SchemaId, ForeignKey> References { get; set; }

        public ReferencedConstraints()
        {
            References = new Dictionary<SchemaId, ForeignKey>();
        }

        public override string ToString()
        {
            return string.Format("{0} ({1})", GetType().Name, Name);
        }
    }

    /// <summary>
    /// Primarykey is not set by Initialize and stays null until assigned, while PrimaryKeys always
    /// starts as an empty list. Identity also starts null, which ConvertTo checks for.
    /// </summary>
    [DebuggerDisplay("{this.GetType().Name,nq} ({Name,nq})")]
    public class Table : SchemaChildEntityBase<Owner>
    {
        public string Name { get; set; }
        public Identity Identity { get; set; }
        /// <summary>
        /// Keyed by column name with the default string comparer, so lookups are case-sensitive.
        /// </summary>
        public IDictionary<string, Column> Columns { get; set; }
        public PrimaryKey Primarykey { get; set; }
        public IList<PrimaryKey> PrimaryKeys { get; set; }
        public IList<Index> Indices { get; set; }
        public IList<UniqueConstraint> UniqueConstraints { get; set; }
        public IList<CheckConstraint> CheckConstraints { get; set; }                   
        public IList<ForeignKey> ForiengKeys { get; set; }

        public Table(SchemaId id, Owner parent, string name) : base(id, parent)
        {
            Initialize();
            Name = name;
        }

        public Table()
        {
            Initialize();
        }

        /// <summary>
        /// Called by both constructors so every collection except Primarykey and Identity exists
        /// after construction.
        /// </summary>
        private void Initialize()
        {
            Columns = new Dictionary<string, Column>();
            PrimaryKeys = new List<PrimaryKey>();
            Indices = new List<Index>();
            UniqueConstraints = new List<UniqueConstraint>();
            CheckConstraints = new List<CheckConstraint>();
            ForiengKeys = new List<ForeignKey>();
        }

        public override string ToString()
        {
            return string.Format("{0} ({1})", GetType().Name, Name);
        }
    }

    /// <summary>
    /// Holds no uniqueness-specific data of its own. Its columns come from the inherited sorted
    /// LocalColumns.
    /// </summary>
    public class UniqueConstraint : ColumnReferenceContainerBase, IConstraint, ISchemaEntity, IHasCustomCreateStatements
    {
        public Dictionary<Platforms, string> CustomCreateStatements { get; set; }

        public UniqueConstraint(SchemaId id, Table parent, string name) : base(id, parent)
        {
            CustomCreateStatements = new Dictionary<Platforms, string>();
            Name = name;
        }

        public UniqueConstraint()
        {
            CustomCreateStatements = new Dictionary<Platforms, string>();
        }
    }
}
