using System;
using System.Xml;
using Welririx.Core.Business;
using Welririx.Core.Serialization;

namespace Welririx.Core.Messaging.Processing.Components.Export
{
	/// <summary>
	/// Writes a business component to XML as an export mapping describes:
	/// <code>
	/// &lt;ExportMapping component="Namespace.Class" element="Message"&gt;
	///   &lt;Property name="OutboundStagingObjectKey" path="@key" /&gt;
	///   &lt;Property name="SourceObject" path="Object" /&gt;
	/// &lt;/ExportMapping&gt;
	/// </code>
	/// The XML is one element named by element. Each property (a public property of the component or
	/// the common ID of one of its columns) is written, in the mapping's order, to the attribute
	/// ("@name") or the child element ("name") its path names; an empty value is left out. A mapping
	/// for another class than the component's is refused.
	/// </summary>
	public class ExportEngine
	{
		public void Export(ComponentProcessingContext oContext, IComponent oComponent, string sMapping, out string sXml)
		{
			XmlDocument oMapping = new XmlDocument { XmlResolver = null };
			oMapping.LoadXml(sMapping);
			XmlElement oRoot = oMapping.DocumentElement;
			if (oRoot.GetAttribute("component") != oComponent.MonikerName)
			{
				throw new ResultException(new Result(this, -1, ResultSeverity.Error,
					"The export mapping is for " + oRoot.GetAttribute("component") + ", not " + oComponent.MonikerName));
			}
			XmlDocument oDocument = new XmlDocument();
			XmlElement oElement = (XmlElement)oDocument.AppendChild(oDocument.CreateElement(oRoot.GetAttribute("element")));
			foreach (XmlElement oProperty in oRoot.SelectNodes("Property"))
			{
				object oValue = oComponent.GetProperty(oProperty.GetAttribute("name"));
				if (Component.IsEmptyValue(oValue))
				{
					continue;
				}
				string sText = ComponentXml.ToText(oValue);
				string sPath = oProperty.GetAttribute("path");
				if (sPath.StartsWith("@", StringComparison.Ordinal))
				{
					oElement.SetAttribute(sPath.Substring(1), sText);
				}
				else
				{
					oElement.AppendChild(oDocument.CreateElement(sPath)).InnerText = sText;
				}
			}
			sXml = oElement.OuterXml;
		}
	}
}
