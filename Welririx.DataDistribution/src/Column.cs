/*
 * Holds one database column's schema metadata (type, length, default, nullability, scale and
 * precision) together with a per-row value and flags used when SQL statements are generated. Every
 * constructor funnels into Initialize, so a new column starts not nullable, with length 0, an
 * empty default and IsExpression false unless a later step changes them. Clone copies the schema
 * values, Value, IsEnumerationColumn, IsPrimaryKeyColumn and Direction. The copy starts with State
 * None, empty dictionaries, unset Function, IsExpression and HasIdentity, and OriginalColumn
 * pointing at itself. SetDeltaChanges records the current values of chosen properties, looked up
 * by name through reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

namespace Welririx.DataDistribution
{
    public class Column : System.ICloneable
    {
        #region Enumeration Declarations
        /// <summary>
        /// Matches the text against the Types names ignoring case, so "varchar" and "VARCHAR" both
        /// give Varchar; text naming no member makes Enum.Parse throw.
        /// </summary>
        public static Column.Types GetColumnType(string type)
        {
            return (Column.Types)Enum.Parse(typeof(Column.Types), type, true);
        }

        /// <summary>
        /// Reads the type attribute in no namespace; an absent attribute comes back as an empty
        /// string, which the parse rejects.
        /// </summary>
        public static Column.Types GetColumnType(System.Xml.XPath.XPathNavigator column)
        {
            return GetColumnType(column.GetAttribute("type", ""));
        }

        /// <summary>
        /// Members get implicit values counting from zero in declared order, so inserting one
        /// mid-list renumbers every member after it.
        /// </summary>
        public enum Types
        {
            Varchar,
            LongVarChar,
            LongVarCharSrch,
            Integer,
            Long,
            Float8,
            Timestamp,
            Decimal,
            Currency,
            Short,
            Unknown,
            Boolean
        }

        /// <summary>
        /// A column starts as None through the field initializer; no constructor sets it.
        /// </summary>
        public enum States
        {
            Added,
            Deleted,
            Changed,
            None
        }
        #endregion
        public Column(string name)
        {
            Initialize(name, Column.Types.Unknown, 0, "", false, 0, 0);
        }
        /// <summary>
        /// IsExpression is assigned after Initialize because Initialize resets it to false.
        /// </summary>
        public Column(string name, bool isExpression)
        {
            Initialize(name, Column.Types.Unknown, 0, "", false, 0, 0);
            IsExpression = isExpression;
        }
        /// <summary>
        /// Initialize does not touch _value, so the value set here survives.
        /// </summary>
        public Column(string name, string value)
        {
            Initialize(name, Column.Types.Unknown, 0, "", false, 0, 0);
            _value = value;
        }
        public Column(string name, Column.Types type)
        {
            Initialize(name, type, 0, "", false, 0, 0);
        }
        public Column(string name, Column.Types type, int length)
        {
            Initialize(name, type, length, "", false, 0, 0);
        }
        public Column(string name, Column.Types type, int length, string defaultValue, bool isNullable)
        {
            Initialize(name, type, length, defaultValue, isNullable, 0, 0);
        }
        public Column(string name, Column.Types type, int length, string defaultValue, bool isNullable, int dataScale, int dataPrecision)
        {
            Initialize(name, type, length, defaultValue, isNullable, dataScale, dataPrecision);
        }
        /// <summary>
        /// Shared by every constructor; it leaves Value, State, Function, HasIdentity and the
        /// enumeration and primary key flags as they are, but forces IsExpression to false.
        /// </summary>
        private void Initialize(string name, Column.Types type, int length, string defaultValue, bool isNullable, int dataScale, int dataPrecision)
        {
            _name = name;
            _type = type;
            _length = length;
            _defaultValue = defaultValue;
            _isNullable = isNullable;
            _dataScale = dataScale;
            _dataPrecision = dataPrecision;
            IsExpression = false;
        }

        #region ICloneable Members

        /// <summary>
        /// ExtendedProperties is not passed on, so a clone never shares that dictionary with its
        /// source.
        /// </summary>
        public object Clone()
        {
            return new Column(Name, Type, Length, DefaultValue, IsNullable, DataScale, DataPrecision)
                { Value = Value, IsEnumerationColumn = IsEnumerationColumn, IsPrimaryKeyColumn = IsPrimaryKeyColumn, Direction = Direction };
        }
        #endregion

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public Types Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public Dictionary<string, string> ExtendedProperties
        {
            get { return _extendedProperties; }
            set { _extendedProperties = value; }
        }

        public int Length
        {
            get { return _length; }
            set { _length = value; }
        }
        public string DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }
        public bool IsNullable
        {
            get { return _isNullable; }
            set { _isNullable = value; }
        }
        public int DataScale
        {
            get { return _dataScale; }
            set { _dataScale = value; }
        }
        public int DataPrecision
        {
            get { return _dataPrecision; }
            set { _dataPrecision = value; }
        }
        public string Function { get; set; }
        public States State
        {
            get { return _state; }
            set { _state = value; }

        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public bool IsEnumerationColumn
        {
            get { return _isEnumerationColumn; }
            set { _isEnumerationColumn = value; }
        }

        public bool IsPrimaryKeyColumn
        {
            get { return _isPrimaryKeyColumn; }
            set { _isPrimaryKeyColumn = value; }
        }

        public bool IsExpression { get; set; }
        public bool HasIdentity { get; set; }
        public Dictionary<string, object> DeltaPropertyChanges
        {
            get { return _deltaPropertyChanges; }
            set { _deltaPropertyChanges = value; }
        }
        /// <summary>
        /// Clears the snapshot, strips spaces from the comma list, and records each named
        /// property's current value under its declared name; lookup ignores case. For example
        /// "length, isNullable" on a column of length 20 gives {Length: 20, IsNullable: false}. A
        /// name matching no property, an empty item from a stray comma, or a repeated name makes
        /// the loop throw, leaving only the entries recorded before it.
        /// </summary>
        public void SetDeltaChanges(string properties)
        {
            DeltaPropertyChanges.Clear();
            properties = properties.Replace(" ", "");
            foreach (string c in properties.Split(new[] { ',' }))
            {
                PropertyInfo info = GetType().GetProperty(c, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                object value = info.GetValue(this, null);
                DeltaPropertyChanges.Add(info.Name, value);
            }
        }
        /// <summary>
        /// If the original value is null use the current object 
        /// as this indicates that it's not a clone.
        /// </summary>
        public Column OriginalColumn
        {
            get
            {
                if (_originalColumn != null)
                    return _originalColumn;
                return this;
            }
            // ColumnCollection.Update assigns the removed column here, or null when no column had
            // the given name, in which case the getter yields this column.
            set { _originalColumn = value; }
        }

        public Directions Direction { get; set; }

        private string _name = "";
        private Types _type;
        private int _length;
        private string _defaultValue = "";
        private bool _isNullable;
        private States _state = Column.States.None;
        private int _dataScale;
        private int _dataPrecision;
        /// <summary>
        /// Created per instance so SetDeltaChanges can clear and fill it without a null check.
        /// </summary>
        private Dictionary<string, object> _deltaPropertyChanges = new Dictionary<string, object>();
        private Column _originalColumn;
        private string _value = "";
        private Dictionary<string, string> _extendedProperties = new Dictionary<string, string>();
        private bool _isEnumerationColumn;
        private bool _isPrimaryKeyColumn;
    }
}
