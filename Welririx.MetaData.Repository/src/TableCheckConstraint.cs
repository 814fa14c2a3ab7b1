/*
 * A table-level check constraint stored as a tableCheckConstraint element inside the table file,
 * carrying generic and Oracle statement text. It is loaded from the element's attributes,
 * identified by commonId, and written back as the same five attributes.
 */
using System.Xml;
using System.Xml.XPath;

namespace Welririx.MetaData.Repository
{
    [AssociatedGroup("Constraints")]
    public class TableCheckConstraint : Entity, ICheckConstraint
    {
        internal TableCheckConstraint(MetaDataRepository metaData)
            : base(metaData)
        {
        }

        /// <summary>
        /// Copies the five attributes of a loaded element; XPathNavigator.GetAttribute returns an
        /// empty string for a missing one, so loading leaves no property null.
        /// </summary>
        internal TableCheckConstraint(MetaDataRepository metaData, XPathNavigator values)
            : base(metaData)
        {
            SetProperty("commonId", values.GetAttribute("commonId", ""), false);
            SetProperty("databaseName", values.GetAttribute("databaseName", ""), false);
            SetProperty("description", values.GetAttribute("description", ""), false);
            SetProperty("statement", values.GetAttribute("statement", ""), false);
            SetProperty("oracleStatement", values.GetAttribute("oracleStatement", ""), false);
        }

        /// <summary>
        /// Names commonId as the identifying property, the same key CommonId and the loading
        /// constructor use.
        /// </summary>
        protected internal override string IdName
        {
            get { return "commonId"; }
        }

        public string CommonId
        {
            get
            {

                // Unset reads as an empty string; the other string properties are read without a
                // default.
                return GetProperty<string>("commonId", "");


            }
            set
            {

                SetProperty("commonId", value);


            }
        }

        public string DatabaseName
        {
            get
            {

                return GetProperty<string>("databaseName");


            }
            set
            {

                SetProperty("databaseName", value);


            }
        }

        public string Description
        {

            get
            {

                return GetProperty<string>("description");


            }
            set
            {

                SetProperty("description", value);


            }
        }

        public string Statement
        {

            get
            {

                return GetProperty<string>("statement");


            }
            set
            {

                SetProperty("statement", value);


            }
        }

        public string OracleStatement
        {
            get
            {

                return GetProperty<string>("oracleStatement");


            }
            set
            {

                SetProperty("oracleStatement", value);


            }
        }

        protected internal override string ElementName
        {
            get
            {
                return "tableCheckConstraint";
            }
        }

        /// <summary>
        /// Writes commonId from Name and the other four attributes from their properties, using the
        /// attribute names the loading constructor reads.
        /// </summary>
        protected override void OnSave(XmlElement current)
        {
            current.SetAttribute("commonId", Name);
            current.SetAttribute("databaseName", DatabaseName);
            current.SetAttribute("description", Description);
            current.SetAttribute("statement", Statement);
            current.SetAttribute("oracleStatement", OracleStatement);
        }

        public override Categories Category
        {
            get
            {

                // Reports the general Constraint category.
                return Categories.Constraint;


            }
        }
    }
}
