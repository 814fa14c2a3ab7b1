using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Messaging.Processing.Components.Import
{
	/// <summary>
	/// Imports a source document into business components as an import mapping describes:
	/// <code>
	/// &lt;ImportMapping&gt;
	///   &lt;Step id="1" component="Namespace.Class" select="/Messages/Message"&gt;
	///     &lt;Key name="OutboundStagingObjectKey" path="@key" /&gt;
	///     &lt;Property name="SourceObject" path="Object" /&gt;
	///   &lt;/Step&gt;
	/// &lt;/ImportMapping&gt;
	/// </code>
	/// Each step, in order, takes every node its select (XPath) finds in the source document and makes
	/// a component of the class the moniker names, for the context's user. A name is a public property
	/// of the component or the common ID of one of its columns; a path is an XPath relative to the node
	/// ("Element", "@attribute", ...) whose text is the value; a path that finds nothing sets nothing.
	/// When the node gives the keys and their row exists, the row is loaded, set and updated; else the
	/// component is set and added. One message per node tells what became of it.
	/// </summary>
	public class ImportEngine
	{
		public IList<ImportMessage> Import(ComponentProcessingContext oContext, string sSourceDocument, string sConfigDocument)
		{
			XmlDocument oSource = new XmlDocument { XmlResolver = null };
			oSource.LoadXml(sSourceDocument);
			XmlDocument oMapping = new XmlDocument { XmlResolver = null };
			oMapping.LoadXml(sConfigDocument);
			List<ImportMessage> oMessages = new List<ImportMessage>();
			foreach (XmlElement oStep in oMapping.DocumentElement.SelectNodes("Step"))
			{
				foreach (XmlNode oNode in oSource.SelectNodes(oStep.GetAttribute("select")))
				{
					oMessages.Add(ImportNode(oContext, oStep, oNode));
				}
			}
			return oMessages;
		}

		private ImportMessage ImportNode(ComponentProcessingContext oContext, XmlElement oStep, XmlNode oNode)
		{
			ImportMessage oMessage = new ImportMessage { StepId = oStep.GetAttribute("id") };
			try
			{
				IComponent oComponent = ServerApplication.NewComponent(oStep.GetAttribute("component"), oContext.User);
				oComponent.AutoLoad = false;
				oMessage.Component = oComponent;
				bool bKeyed = SetValues(oComponent, oStep.SelectNodes("Key"), oNode) > 0;
				Result oLoaded = bKeyed ? ((IReadOnlyComponent)oComponent).Load() : Result.NoDataFound;
				if (oLoaded.HasFailed)
				{
					oMessage.Result = oLoaded;
					return oMessage;
				}
				SetValues(oComponent, oStep.SelectNodes("Property"), oNode);
				oMessage.Result = oLoaded.IsNoDataFound ? oComponent.Add() : oComponent.Update();
				if (oMessage.Result.IsSuccess)
				{
					SchemaTable oTable = oComponent.GetTheSchemaTable();
					oMessage.PrimaryKey = oComponent.PrimaryKey;
					oMessage.PrimaryKeys = oComponent.KeyColumns.Select(k => new PrimaryKey
						{ Property = oTable.Columns[k.Column].CommonID, Value = oComponent.GetDataValue(k.Column) }).ToList();
					oMessage.Xml = ToXml(oComponent);
				}
			}
			catch (ResultException e)
			{
				oMessage.Result = e.Result;
			}
			catch (Exception e)
			{
				oMessage.Result = new Result(this, -1, ResultSeverity.Error, e);
			}
			return oMessage;
		}

		/// <summary>Sets each mapped property the node has a value for (converted to the property's type); the number set.</summary>
		private static int SetValues(IComponent oComponent, XmlNodeList oMappings, XmlNode oNode)
		{
			int iSet = 0;
			foreach (XmlElement oMapping in oMappings)
			{
				XmlNode oValue = oNode.SelectSingleNode(oMapping.GetAttribute("path"));
				if (oValue == null)
				{
					continue;
				}
				string sName = oMapping.GetAttribute("name");
				PropertyInfo oProperty = oComponent.GetType().GetProperty(sName);
				oComponent.SetProperty(sName, oProperty == null ? oValue.InnerText
					: Convert.ChangeType(oValue.InnerText, oProperty.PropertyType, CultureInfo.InvariantCulture)).Assert();
				iSet++;
			}
			return iSet;
		}

		/// <summary>The component's values as XML, in an element named after its class.</summary>
		private static string ToXml(IComponent oComponent)
		{
			StringWriter oText = new StringWriter(CultureInfo.InvariantCulture);
			using (XmlWriter oWriter = XmlWriter.Create(oText, new XmlWriterSettings { OmitXmlDeclaration = true }))
			{
				oWriter.WriteStartElement(oComponent.GetType().Name);
				((IXmlSerializable)oComponent).WriteXml(oWriter);
				oWriter.WriteEndElement();
			}
			return oText.ToString();
		}
	}

	/// <summary>
	/// What became of one imported node: the step, its result and, when it succeeded, the component
	/// (its moniker), its key and its values as XML.
	/// </summary>
	public struct ImportMessage
	{
		public string StepId { get; set; }
		public Result Result { get; set; }
		public IComponent Component { get; set; }
		public object PrimaryKey { get; set; }
		public IList<PrimaryKey> PrimaryKeys { get; set; }
		public string Xml { get; set; }
	}

	/// <summary>One key value of an imported component: the column's common ID and its value.</summary>
	public struct PrimaryKey
	{
		public string Property { get; set; }
		public object Value { get; set; }
	}
}
