/*
 * Declares the SQL query texts that a database platform must supply to read mapping metadata. This
 * metadata covers licenses, enumerations, product families, tables, columns, constraints, indexes,
 * check constraints and paths. Each concrete subclass returns its own dialect's text through these
 * abstract members.
 */
namespace Welririx.DataDistribution.Import.DatabaseSpecific.Mappings
{
    abstract class MappingQueries
    {
        internal abstract string SystemLicenses{ get; }

        internal abstract string Enumerations { get; }

        internal abstract string EnumerationValues { get; }

        internal abstract string ProductFamilies { get; }

        internal abstract string Tables { get; }

        internal abstract string DomainColumns { get; }

        internal abstract string Columns { get; }

        internal abstract string DomainColumnReferences { get; }

        /// <summary>
        /// Constraints and LocalConstraintColumns take a type string, so one query body can vary by
        /// that argument, unlike the fixed properties.
        /// </summary>
        internal abstract string Constraints(string type);

        internal abstract string LocalConstraintColumns(string type);

        internal abstract string ForeignConstraints { get; }

        internal abstract string LocalForeignConstraintColumns { get; }

        internal abstract string Indexes { get; }

        internal abstract string LocalIndexColumnReferences { get; }

        internal abstract string EnumerationCheckConstraints { get; }

        internal abstract string TableCheckConstraints { get; }

        internal abstract string ColumnCheckConstraints { get; }

        internal abstract string TablePaths { get; }

        internal abstract string DomainColumnPaths { get; }

        internal abstract string ColumnPaths { get; }
    }
}
