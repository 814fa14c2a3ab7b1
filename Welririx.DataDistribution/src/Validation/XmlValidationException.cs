using System;
using System.Xml.Schema;

namespace Welririx.DataDistribution.Validation
{
    /// <summary>
    /// One finding of an XML validation, with its severity.
    /// </summary>
    public class XmlValidationException : Exception
    {
        public XmlValidationException(XmlSeverityType severity, string message)
            : base(message)
        {
            this.Severity = severity;
        }

        public XmlSeverityType Severity { get; private set; }
    }
}
