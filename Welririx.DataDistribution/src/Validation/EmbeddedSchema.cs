/*
 * Holds the name of a schema embedded as a manifest resource; XmlValidation puts the assembly name
 * and a dot before it to find the stream.
 */
namespace Welririx.DataDistribution.Validation
{
    public class EmbeddedSchema
    {
        private string _name = "";

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public EmbeddedSchema(string name)
        {
            this._name = name;
        }
    }
}
