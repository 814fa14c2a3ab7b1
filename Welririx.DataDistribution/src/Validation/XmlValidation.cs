/*
 * Validates an XML file against an XSD from an embedded resource, a path or an open reader, and
 * returns the problems as a list instead of throwing. Both wrapper overloads open a reader, pass
 * it to the reader-based overload and close it afterwards; an empty list means the file passed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;

namespace Welririx.DataDistribution.Validation
{
    public class XmlValidation
    {
        public List<XmlValidationException> Validate(string file, EmbeddedSchema schema)
        {
            List<XmlValidationException> validationExceptionList = new List<XmlValidationException>();
            XmlTextReader reader = null;
            try
            {
                // The resource name is the executing assembly's simple name, a dot and the schema
                // name, e.g. "MyAssembly" and "ddl.xsd" give "MyAssembly.ddl.xsd"; any exception
                // while opening it becomes one Error entry.
                reader = new XmlTextReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(Assembly.GetExecutingAssembly().GetName().Name + "." + schema.Name));
                validationExceptionList = this.Validate(file, reader);
            }
            catch (Exception ex)
            {
                validationExceptionList.Add(new XmlValidationException(XmlSeverityType.Error, ex.Message));
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return validationExceptionList;
        }

        public List<XmlValidationException> Validate(string file, string schema)
        {
            List<XmlValidationException> validationExceptionList = new List<XmlValidationException>();
            XmlTextReader reader = null;
            
            try
            {
                reader = new XmlTextReader(schema);
                validationExceptionList = this.Validate(file, reader);
            }
            catch (Exception ex)
            {
                validationExceptionList.Add(new XmlValidationException(XmlSeverityType.Error, ex.Message));
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return validationExceptionList;
        }

        public List<XmlValidationException> Validate(string file, XmlTextReader schema)
        {
            List<XmlValidationException> exceptions = new List<XmlValidationException>();
            XmlDocument xmlDocument = new XmlDocument();
            // A null resolver stops the document from resolving external references such as a DTD
            // while loading.
            xmlDocument.XmlResolver = null;
            try
            {
                xmlDocument.Schemas.Add((string)null, (XmlReader)schema);
                xmlDocument.Load(file);
                // The callback collects every warning and error so all are reported; a schema or
                // load failure instead ends the run with a single Error entry and skips
                // validation.
                xmlDocument.Validate((sender, e) => exceptions.Add(new XmlValidationException(e.Severity, e.Message)));
            }
            catch (Exception ex)
            {
                exceptions.Add(new XmlValidationException(XmlSeverityType.Error, ex.Message));
            }
            return exceptions;
        }
    }
}
