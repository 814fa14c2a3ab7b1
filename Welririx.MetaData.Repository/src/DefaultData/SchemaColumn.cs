using System;
using System.Xml.XPath;

namespace Welririx.MetaData.Repository.DefaultData
{
    /// <summary>
    /// Used to denote a column in the underlying <see cref="System.Data.DataTable"/> column definitions within a given default data object.
    /// It simply holds information that defines a column with basic meta data information.
    /// </summary>
    public class SchemaColumn
    {
        private string _name = "";
        private ColumnTypes _type = ColumnTypes.Varchar;
        private int _length = 0;

        /// <summary>
        /// Gets the column name.
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// Gets/sets the order of the column.
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Gets the column type.  This is the enumeration type.
        /// </summary>
        public ColumnTypes Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Gets/sets whether the column is a primary key column.
        /// </summary>
        public bool IsPrimaryKeColumn { get; set; }

        /// <summary>
        /// Gets/sets whether the column is an identity column (denoted by being the first primary key column).
        /// </summary>
        public bool IsIdentity { get; set; }

        /// <summary>
        /// Gets the actual length of the column.
        /// </summary>
        public int Length
        {
            get { return _length; }
        }

        /// <summary>
        /// Gets/sets the schema object this object is being used with.
        /// </summary>
        internal Table Schema { get; set; }

        /// <summary>
        /// Gets/sets whether the column is missing from the source object.
        /// </summary>
        internal bool IsColumnMissing { get; set; }

        /// <summary>
        /// Initializes a new instance of a <see cref="SchemaColumn"/> object from actual XML data.
        /// </summary>
        /// <param name="parent">The parent <see cref="DefaultData"/> object.</param>
        /// <param name="columnNode">The XML data to load from.</param>
        internal SchemaColumn(DefaultData parent, XPathNavigator columnNode)
        {
            string columnName = columnNode.GetAttribute("name", "");

            // The lookup is by database name, matching the name attribute that WriteSchema writes.
            ColumnBase column = parent.Schema.Columns.GetColumnByDatabaseName(columnName);

            if (column != null)
            {
                GetColumnProperties(column, out _name, out _type, out _length);
                // Only the exact text "true" sets these flags. Any other value, or a missing
                // attribute, gives false.
                IsPrimaryKeColumn = columnNode.GetAttribute("isPrimaryKeyColumn","") == "true";
                IsIdentity = columnNode.GetAttribute("isIdentity","") == "true";
            }
            else
            {
                // Name, type and length keep their defaults. The caller must check IsColumnMissing
                // and drop the column.
                IsColumnMissing = true;
            }
        }

        /// <summary>
        /// Initializes a new instance of a <see cref="SchemaColumn"/> object from an actual table and column object.
        /// </summary>
        /// <param name="schema">The <see cref="Table"/> object that owns the column.</param>
        /// <param name="column">The actual <see cref="ColumnBase"/> object.</param>
        internal SchemaColumn(Table schema, ColumnBase column)
        {
            if (column == null)
                throw new ArgumentNullException("column parameter cannot be null.");

            GetColumnProperties(column, out _name, out _type, out _length);

            // Only the first column of the first primary key constraint is flagged. The other
            // columns of a composite key are not.
            if (schema.PrimaryKeyConstraint.Count > 0 && schema.PrimaryKeyConstraint[0].LocalColumnReferences.First.Column.Name == column.Name)
            {
                IsPrimaryKeColumn = true;

                // A positive identity seed is what marks the column as an identity column.
                if (schema.PrimaryKeyConstraint[0].IdentitySeed > 0)
                {
                    IsIdentity = true;
                }
            }
        }

        /// <summary>
        /// Parses a column type and fetches out all the meta data information.
        /// </summary>
        /// <param name="column">The <see cref="ColumnBase"/> object to get properties from.</param>
        /// <param name="databaseName">The database name of the column.</param>
        /// <param name="type">The enumerated column type.</param>
        /// <param name="length">The length of the given column.</param>
        public static void GetColumnProperties(ColumnBase column, out string databaseName, out ColumnTypes type, out int length)
        {
            // Defaults are set first because out parameters must be assigned. A column that is
            // neither a Column nor a DomainColumnReference gives Varchar, length 0 and an empty
            // name.
            type = ColumnTypes.Varchar;
            length = 0;
            databaseName = "";

            if (column is Column)
            {
                Column col = column as Column;

                type = col.Type;

                // Only Varchar columns report a length. Every other type gives 0, so no MaxLength
                // is applied to them.
                if (col.Type == ColumnTypes.Varchar)
                {
                    length = col.Length;
                }

                databaseName = col.DatabaseName;
            }

            // A domain column reference takes its type, length and database name from the domain
            // column it points to.
            if (column is DomainColumnReference)
            {
                DomainColumnReference colRef = column as DomainColumnReference;

                type = colRef.Column.Type;

                if (colRef.Column.Type == ColumnTypes.Varchar)
                {
                    length = colRef.Column.Length;
                }

                databaseName = colRef.Column.DatabaseName;
            }
        }

        /// <summary>
        /// Gets the .NET data type for the given <see cref="Type"/> property.
        /// </summary>
        internal Type DataType
        {
            get
            {
                // Any type not listed in the switch becomes string.
                Type dataType = typeof(string);

                switch (Type)
                {
                    case ColumnTypes.LongVarChar:
                    case ColumnTypes.LongVarCharSrch:
                    case ColumnTypes.Varchar:
                        dataType = typeof(string);
                        break;
                    case ColumnTypes.Decimal:
                        dataType = typeof(decimal);
                        break;
                    case ColumnTypes.Currency:
                        dataType = typeof(decimal);
                        break;
                    case ColumnTypes.Float8:
                        dataType = typeof(double);
                        break;
                    case ColumnTypes.Integer:
                        dataType = typeof(int);
                        break;
                    case ColumnTypes.Short:
                        dataType = typeof(short);
                        break;
                    case ColumnTypes.Timestamp:
                        dataType = typeof(DateTime);
                        break;
                }

                return dataType;
            }
        }

        /// <summary>
        /// Converts the given column value to the proper data type for actual import into SQL.
        /// </summary>
        /// <param name="value">The string value to convert.</param>
        /// <returns>The converted object.</returns>
        internal object ConvertValueToCorrectDataType(string value)
        {
            return ConvertValueToCorrectDataType(Type, value);
        }

        /// <summary>
        /// A failed numeric parse does not throw. TryParse sets the value to 0, so bad text loads
        /// as 0.
        /// </summary>
        public static object ConvertValueToCorrectDataType(ColumnTypes type, string value)
        {
            object obj = null;
            decimal decValue;
            double floatValue;
            int intValue;
            short shortValue;
            DateTime dateValue;

            switch (type)
            {
                case ColumnTypes.LongVarChar:
                case ColumnTypes.LongVarCharSrch:
                case ColumnTypes.Varchar:
                    // Strings are kept as given, including empty strings.
                    obj = value;
                    break;
                case ColumnTypes.Currency:
                case ColumnTypes.Decimal:
                    decValue = 0;
                    decimal.TryParse(value, out decValue);
                    obj = decValue;
                    break;
                case ColumnTypes.Float8:
                    floatValue = 0;
                    double.TryParse(value, out floatValue);
                    obj = floatValue;
                    break;
                case ColumnTypes.Integer:
                    intValue = 0;
                    int.TryParse(value, out intValue);
                    obj = intValue;
                    break;
                case ColumnTypes.Short:
                    shortValue = 0;
                    short.TryParse(value, out shortValue);
                    obj = shortValue;
                    break;
                case ColumnTypes.Timestamp:
                    dateValue = DateTime.MinValue;
                    try
                    {
                        // Empty or null text gives DateTime.MinValue, which GetValue writes back
                        // as empty.
                        if (!string.IsNullOrEmpty(value))
                        {
                            // The fixed format is tried first. If it fails, the general parse in
                            // the catch is used, and that parse may itself throw on text it cannot
                            // read.
                            dateValue = DateTime.ParseExact(value, "yyyy-MM-dd HH:mm:ss", System.Threading.Thread.CurrentThread.CurrentCulture);
                        }
                    }
                    catch (Exception)
                    {
                        dateValue = DateTime.Parse(value);
                    }
                    obj = dateValue;
                    break;
            }

            return obj;
        }
    }
}
