using System;
using System.Data.OracleClient;

using Welririx.Deployment;
using Welririx.DataDistribution.Database;
using Welririx.DataDistribution.Exceptions;
using Welririx.DataDistribution.SQLGenerators;

namespace Welririx.DataDistribution
{
    /// <summary>
    /// Maps a product family and object type to an assigned tablespace.
    /// </summary>
    public class TablespaceMapping
    {
        private string _productFamily = "";
        private TablespaceMappingTypes _type;
        private string _assignedTablespace = "";

        /// <summary>
        /// Gets or sets the product family.
        /// </summary>
        public string ProductFamily
        {
            get { return _productFamily; }
            set { _productFamily = value; }
        }

        /// <summary>
        /// Gets or sets the mapping type.
        /// </summary>
        public TablespaceMappingTypes Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Gets or sets the assigned tablespace.
        /// </summary>
        public string AssignedTablespace
        {
            get { return _assignedTablespace; }
            set { _assignedTablespace = value; }
        }

        /// <summary>
        /// Initializes a new instance of the TablespaceMapping class.
        /// </summary>
        /// <param name="productFamily">The product family.</param>
        /// <param name="type">The mapping type.</param>
        /// <param name="assignedTablespace">The assigned tablespace.</param>
        public TablespaceMapping(string productFamily, string type, string assignedTablespace)
        {
            // The type text is parsed case-insensitively; an unknown value throws
            // UpgradeException.
            TablespaceMappingTypes convertedType = GetTablespaceMappingType(type);
            Initialize(productFamily, convertedType, assignedTablespace);
        }

        /// <summary>
        /// Initializes a new instance of the TablespaceMapping class.
        /// </summary>
        /// <param name="productFamily">The product family.</param>
        /// <param name="type">The mapping type.</param>
        /// <param name="assignedTablespace">The assigned tablespace.</param>
        public TablespaceMapping(string productFamily, TablespaceMappingTypes type, string assignedTablespace)
        {
            Initialize(productFamily, type, assignedTablespace);
        }

        private void Initialize(string productFamily, TablespaceMappingTypes type, string assignedTablespace)
        {
            _productFamily = productFamily;
            _type = type;
            _assignedTablespace = assignedTablespace;
        }

        private TablespaceMappingTypes GetTablespaceMappingType(string type)
        {
            TablespaceMappingTypes convertedType = TablespaceMappingTypes.Table;
            try
            {
                // Enum.Parse also accepts numeric strings, so a number not defined in the enum is
                // converted without error.
                convertedType = (TablespaceMappingTypes)System.Enum.Parse(typeof(TablespaceMappingTypes), type, true);
            }
            catch (Exception)
            {
                throw new UpgradeException("Unable to convert type: " + type + ". This is an unknown enumeration.");
            }

            return convertedType;
        }

    }
}
