/*
 * Wraps a column from DatabaseConnector.DomainColumns and is created with no parent; it exposes
 * the column's type, sizes, flags and search orders. Text is offered through a one-element
 * LocalizedText list built over the same column, and CurrentText returns that element. Both are
 * cached on first access, while every other property reads the column directly.
 */
namespace Welririx.MetaData.ViewBridge.Connectors.Database {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Welririx.Core;

    public class DBDomainColumn : DBEntity, IDomainColumn {
        private Welririx.MetaData.IColumn _domainColumn;

        public DBDomainColumn(DatabaseConnector connector, Welririx.MetaData.IColumn domainColumn) : base(connector, null) {
            _domainColumn = domainColumn;
            Connector.Load(_domainColumn);
        }

        public string Name
        {
            get { return _domainColumn.CommonID; }
        }

        public string DatabaseName
        {
            get { return _domainColumn.Name; }
        }

        public ColumnTypes Type
        {
            // Maps SqlType by its enum member name, ignoring case. A name with no ColumnTypes
            // counterpart makes Enum.Parse throw ArgumentException, and the parse runs on every
            // read.
            get { return (ColumnTypes) Enum.Parse(typeof(ColumnTypes), _domainColumn.SqlType.ToString(), true); }
        }

        public IEnumerable<IColumnText> LocalizedText
        {
            get {
                // The single DBColumnText gets this object as its parent and reads the same
                // column, so it carries only this column's locale.
                if( !IsChildLoaded<IList<IColumnText>>())
                    LoadChild<IList<IColumnText>>(new List<IColumnText>(new[]{new DBColumnText(Connector, this, _domainColumn)}));

                return GetLoadedChild<IList<IColumnText>>();
            }
        }

        public IColumnText CurrentText
        {
            get {
                if( !IsChildLoaded<IColumnText>())
                    LoadChild<IColumnText>(LocalizedText.First());

                return GetLoadedChild<IColumnText>();
            }
        }

        public string Locale
        {
            get { return _domainColumn.Locale; }
        }

        public int Length
        {
            get { return _domainColumn.Length; }
        }

        public int DataScale
        {
            get { return _domainColumn.DataScale; }
        }
        public int DataPrecision
        {
            get { return _domainColumn.DataPrecision; }
        }

        public string DefaultValue
        {
            get { return _domainColumn.DefaultValue; }
        }

        public bool IsNullable
        {
            get { return _domainColumn.IsNullable; }
        }

        public bool IsRequired
        {
            get { return _domainColumn.IsRequired; }
        }

        public bool IsReleased
        {
            get { return _domainColumn.ReadyForDeployment; }
        }

        public int UseSearchOrder
        {
            get { return _domainColumn.UseSearchOrder; }
        }

        public int ShowSearchOrder
        {
            get { return _domainColumn.ShowSearchOrder; }
        }
    }
}
