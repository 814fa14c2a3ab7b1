/*
 * Checks two pieces of the web-service utilities against outbound staging objects. A staged object
 * goes through a GenericComponent and an XML serializer round trip and comes back as the same
 * component type. Search fields read from XML are built into a query that loads a staging
 * collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.DataManagement;
using Welririx.Core.WebServiceUtilities;
using Welririx.Tests.DataManagement;
using Xunit;

namespace Welririx.Tests.WebServiceUtilities
{
	// 009's data-transfer types over 013's outbound staging object on the business layer of 017.
	public class WebServiceUtilitiesTests
	{
		[Fact]
		public void GenericComponentWrittenToXmlAndReadBackAsTheComponent()
		{
			var staged = new OutboundStagingObject();
			staged.OutboundStagingObjectKey = 7;
			staged.SourceObject = "Case";
			staged.StatusId = 3;
			var generic = new GenericComponent();
			generic.Fill(staged);
			var serializer = new XmlSerializer(typeof(GenericComponent));
			var xml = new StringWriter();
			serializer.Serialize(xml, generic);

			IComponent read = ((GenericComponent)serializer.Deserialize(new StringReader(xml.ToString()))).ToComponent(null);

			var copy = Assert.IsType<OutboundStagingObject>(read);
			Assert.Equal(7, copy.OutboundStagingObjectKey);
			Assert.Equal("Case", copy.SourceObject);
			Assert.Equal(3, copy.StatusId);
			// SOURCEEVENT was never set, so it must still be null after the round trip rather than
			// an empty value.
			Assert.True(copy.UnderlyingDataStore.IsNull("SOURCEEVENT"));
		}

		[Fact]
		public void SearchFieldsReadFromXmlAreTheQueryACollectionLoads()
		{
			// A random source name keeps the Equal filter to the four rows added here.
			string source = "Search" + Guid.NewGuid().ToString("N").Substring(0, 8);
			int[] keys = Enumerable.Range(1, 4).Select(i => OutboundStagingObjectTests.Added(source, i).OutboundStagingObjectKey).ToArray();
			var fields = new SearchFieldCollection();
			// The third field is free-form SQL, and &lt; is the escaped "<" inside the XML.
			XmlReader reader = XmlReader.Create(new StringReader("<Search><Count>3</Count>" +
				"<Field><FieldName>SourceObject</FieldName><Operation>Equal</Operation><Value>" + source + "</Value><UseFreeForm>false</UseFreeForm><FreeFormSQL /><Direction>NotSpecified</Direction></Field>" +
				"<Field><FieldName>StatusId</FieldName><Operation>NotEqual</Operation><Value>2</Value><UseFreeForm>false</UseFreeForm><FreeFormSQL /><Direction>Descending</Direction></Field>" +
				"<Field><UseFreeForm>true</UseFreeForm><FreeFormSQL>STATUSID &lt; 4</FreeFormSQL></Field></Search>"));
			// MoveToContent puts the reader on the Search element before ReadXml reads it.
			reader.MoveToContent();
			fields.ReadXml(reader);
			var collection = new OutboundStagingObjectCollection { Provider = OutboundStagingObjectTests.Provider() };

			Result result = collection.Load(fields.Build(collection));

			Assert.True(result.IsSuccess && !result.IsNoDataFound, result.Description);
			// The expected order, third row then first, holds if Added gives row i StatusId i. Row
			// 2 fails NotEqual, row 4 fails STATUSID < 4, and Descending puts 3 before 1.
			Assert.Equal(new[] { keys[2], keys[0] }, collection.Cast<OutboundStagingObject>().Select(o => o.OutboundStagingObjectKey));
		}
	}
}
