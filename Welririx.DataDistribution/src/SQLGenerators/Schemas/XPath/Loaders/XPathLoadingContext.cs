/*
 * Holds the state shared by every loader in one load: the source being read, the entity dictionary
 * that all created entities are indexed into, and a navigator over the XML. The XML can be read
 * from a file path, or an existing navigator can be wrapped.
 */
using System;
using System.Collections.Generic;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using System.Xml.XPath;
using System.Xml;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.XPath.Loaders
{
	public class XPathLoadingContext : ILoadingContext
	{
		public IDictionary<SchemaId, ISchemaEntity> Entities { get; protected set; }
		public Source From { get; protected set; }
		protected string OriginatingPath { get; private set; }
		public XPathNavigator Xml { get; protected set; }

		public XPathLoadingContext(Source from, IDictionary<SchemaId, ISchemaEntity> schemaEntities, string path)
		{
			OriginatingPath = path;
			// DTD processing is prohibited and no resolver is set, so the reader resolves no
			// external entities; XmlSpace.None drops insignificant whitespace nodes.
			var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
			using (var reader = XmlReader.Create(path, settings))
			{
				Initialize(from, schemaEntities, new XPathDocument(reader, XmlSpace.None).CreateNavigator());
			}
		}

		public XPathLoadingContext(Source from, IDictionary<SchemaId, ISchemaEntity> schemaEntities, XPathNavigator xml)
		{
			Initialize(from, schemaEntities, xml);
		}

		private XPathLoadingContext()
		{
		}

		private void Initialize(Source from, IDictionary<SchemaId, ISchemaEntity> schemaEntities, XPathNavigator xml)
		{
			// The dictionary is kept by reference, so callers see every entity the loaders add to
			// it.
			if (schemaEntities == null) throw new ArgumentNullException(nameof(schemaEntities));

			this.From = from;
			this.Entities = schemaEntities;
			this.Xml = xml;
		}
	}
}
