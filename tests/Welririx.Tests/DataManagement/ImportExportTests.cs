/*
 * Runs ImportProcessor and ExportProcessor against OutboundStagingObject rows, using both named
 * mappings and inline mapping documents. The success tests check that an import adds a row and
 * then updates it by key, and that an export produces an exact XML string. The failure tests check
 * that bad components or malformed XML come back as a failed Result instead of an exception. Named
 * imports run inside AsUser, which sets a user security context for the current thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.DataManagement;
using Welririx.Core.DataManagement.Export;
using Welririx.Core.DataManagement.Import;
using Welririx.Core.Security;
using Xunit;

namespace Welririx.Tests.DataManagement
{
	// 013's import and export processors over the messaging engines of 017, with the mappings of
	// app/mappings, against the SQL Server stand-in. An import works for the user the thread works for.
	public class ImportExportTests
	{
		/// <summary>
		/// The user component is created from the shared test provider. The finally block exits the
		/// security context even when run throws, so no later test on the thread inherits the user.
		/// </summary>
		private static T AsUser<T>(Func<IAccessUser, T> run)
		{
			IAccessUser user;
			ServerApplication.NewUserComponent(OutboundStagingObjectTests.Provider(), out user).Assert();
			UserSecurityService.EnterUserSecurityContext(user);
			try { return run(user); }
			finally { UserSecurityService.ExitUserSecurityContext(); }
		}

		[Fact]
		public void ImportAddsAStagedObjectThenUpdatesItByKey()
		{
			// A random suffix keeps this run's rows apart from rows left by earlier runs.
			string source = "Imported" + Guid.NewGuid().ToString("N").Substring(0, 8);
			var processor = new ImportProcessor();

			string[] added = AsUser(user => processor.ImportCollectionByName("OutboundStagingObject",
				"<OutboundMessages><OutboundMessage event=\"Created\"><Object>" + source + "</Object><Status>1</Status></OutboundMessage></OutboundMessages>", user));

			// Single() also asserts that the import returned exactly one result string. Its Record
			// element's PrimaryKey attribute is the key of the added row.
			XElement record = XElement.Parse(added.Single()).Element("Record");
			Assert.True(record != null, added.Single());
			int key = (int)record.Attribute("PrimaryKey");
			Assert.Equal(source, (string)record.Element("OutboundStagingObject").Element("SOURCEOBJECT"));
			// The key attribute makes this message update the existing row instead of adding one.
			// SourceEvent keeps "Created" from the first import, as the final assertion checks.
			Result updated = AsUser(user => processor.ImportByConfigurationDocumentName("OutboundStagingObject.xml",
				"<OutboundMessage key=\"" + key + "\"><Status>2</Status><StatusText>sent</StatusText></OutboundMessage>", user));
			Assert.True(updated.Code == 1, updated.Description);
			var staged = new OutboundStagingObject { Provider = OutboundStagingObjectTests.Provider(), OutboundStagingObjectKey = key };
			Assert.Equal(new object[] { source, "Created", 2, "sent" }, new object[] { staged.SourceObject, staged.SourceEvent, staged.StatusId, staged.StatusText });
		}

		[Theory]
		[InlineData("Welririx.Core.DataManagement.NoSuchObject", "<OutboundMessage><Object>x</Object></OutboundMessage>", "NoSuchObject was not found")]
		[InlineData("Welririx.Core.DataManagement.OutboundStagingObject", "<OutboundMessage><Object>", "XmlException")]
		public void ImportThatFailsGivesItsResult(string component, string source, string expected)
		{
			string mapping = "<ImportMapping><Step id=\"1\" component=\"" + component + "\" select=\"//OutboundMessage\">" +
				"<Property name=\"SourceObject\" path=\"Object\" /></Step></ImportMapping>";

			// With an inline mapping and a null user, an unknown component type or truncated
			// source XML is reported in the Result's description.
			Result result = new ImportProcessor().ImportByConfigurationDocument(mapping, source, null);

			Assert.True(result.HasFailed);
			Assert.Contains(expected, result.Description);
		}

		[Fact]
		public void ExportWritesTheStagedObjectAsItsMappingDescribes()
		{
			OutboundStagingObject staged = OutboundStagingObjectTests.Added("Case", 3);
			var processor = new ExportProcessor();
			string xml;

			// The mapping is read from the file GetMappingPath gives for the component, and the
			// output is compared as an exact string.
			Result result = processor.ExportToXml(staged, File.ReadAllText(processor.GetMappingPath("OutboundStagingObject")), out xml);

			Assert.True(result.IsSuccess, result.Description);
			Assert.Equal("<OutboundMessage key=\"" + staged.OutboundStagingObjectKey + "\" event=\"Created\"><Object>Case</Object><Status>3</Status></OutboundMessage>", xml);
		}

		[Theory]
		[InlineData("<ExportMapping component=\"Welririx.Core.AccessControl.AccessUser\" element=\"User\" />", "ResultException")]
		[InlineData("<ExportMapping", "XmlException")]
		public void ExportThatFailsGivesItsResult(string mapping, string exception)
		{
			string xml;

			// On failure the Result has code -1 and carries the exception, and xml is set to an
			// empty string.
			Result result = new ExportProcessor().ExportToXml(new OutboundStagingObject(), mapping, out xml);

			Assert.Equal(-1, result.Code);
			Assert.Equal(exception, result.Exception.GetType().Name);
			Assert.Equal("", xml);
		}
	}
}
