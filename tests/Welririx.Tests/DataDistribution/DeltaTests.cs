/*
 * Writes two schema documents to a fresh temporary folder, diffs them with
 * DeltaGenerator.DiffDocuments, and checks the resulting delta in two ways. The first test reads
 * the delta XML directly and checks the Δ and ΔAtts marks on each table, column, index and
 * constraint. The second test loads the delta together with both source documents into
 * XPathSchemaInformation and looks entities up by source, type, change and qualified name. Both
 * tests depend on MakeDelta, which returns the delta path and hands back the two source paths
 * through out parameters for the second test.
 */
using System;
using System.IO;
using System.Xml;
using Welririx.DataDistribution.Delta;
using Welririx.DataDistribution.SQLGenerators.Schemas;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using Welririx.DataDistribution.SQLGenerators.Schemas.XPath;
using Xunit;

namespace Welririx.Tests.DataDistribution
{
    // The schema delta DeploymentManager makes between the live database's schema and the shipped one.
    public class DeltaTests
    {
        private const string Original = @"<welririxDataDistribution><databaseSchema>
  <owner name='CORE' isWelririx='true'>
    <table name='A'>
      <column name='ID' type='Integer' isNullable='false' />
      <column name='NAME' type='Varchar' length='20' isNullable='false' />
      <column name='OLD' type='Varchar' length='10' isNullable='true' />
      <primaryKeyConstraint name='PK_A'><localColumnReference name='CORE.A.ID' order='1' /></primaryKeyConstraint>
      <index name='IX_A_NAME' isUnique='false'><localColumnReference name='CORE.A.NAME' order='1' direction='asc' /></index>
    </table>
    <table name='GONE'><column name='ID' type='Integer' isNullable='false' /></table>
  </owner>
</databaseSchema></welririxDataDistribution>";

        private const string Updated = @"<welririxDataDistribution><databaseSchema>
  <owner name='CORE' isWelririx='true'>
    <table name='A'>
      <column name='ID' type='Integer' isNullable='false' />
      <column name='NAME' type='Varchar' length='40' isNullable='false' />
      <column name='NEW' type='Integer' isNullable='true' />
      <primaryKeyConstraint name='PK_A_RENAMED'><localColumnReference name='CORE.A.ID' order='1' /></primaryKeyConstraint>
      <uniqueConstraint name='UQ_A_NEW'><localColumnReference name='CORE.A.NEW' order='1' /></uniqueConstraint>
    </table>
    <table name='ADDED'><column name='ID' type='Integer' isNullable='false' /></table>
  </owner>
</databaseSchema></welririxDataDistribution>";

        /// <summary>
        /// Each call gets its own folder named from a new Guid, so repeated or parallel runs never
        /// share files; the two out paths are what XPathSchemaInformation needs next to the delta.
        /// </summary>
        private static string MakeDelta(out string original, out string updated)
        {
            string folder = Path.Combine(Path.GetTempPath(), "welririx-delta-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string delta = Path.Combine(folder, "delta.xml");
            original = Path.Combine(folder, "original.xml");
            updated = Path.Combine(folder, "updated.xml");
            File.WriteAllText(original, Original);
            File.WriteAllText(updated, Updated);

            // The updated file is passed before the original. With that order, objects found only
            // in Updated come out as "add" and objects found only in Original as "delete", as the
            // assertions below expect.
            DeltaGenerator.DiffDocuments(updated, original, delta, DeltaGenerator.DeltaTypes.DatabaseSchema);
            return delta;
        }

        [Fact]
        public void SchemaDeltaMarksAddedDeletedAndChangedObjects()
        {
            string original, updated;
            string delta = MakeDelta(out original, out updated);

            XmlDocument doc = new XmlDocument();
            doc.Load(delta);
            // Every lookup is rooted at the CORE owner under /delta. SelectSingleNode returns null
            // when nothing matches, and the cast keeps that null, which is what the Assert.Null on
            // column ID relies on.
            Func<string, XmlElement> at = xpath => (XmlElement)doc.SelectSingleNode("/delta/welririxDataDistribution/databaseSchema/owner[@name='CORE']/" + xpath);

            Assert.Equal("add", at("table[@name='ADDED']").GetAttribute("Δ"));
            Assert.Equal("delete", at("table[@name='GONE']").GetAttribute("Δ"));
            // Table A stays in the delta only as the container of its changed children.
            // GetAttribute returns "" for a missing attribute, so an empty string here means no Δ
            // mark at all.
            Assert.Equal("", at("table[@name='A']").GetAttribute("Δ"));
            Assert.Equal("change", at("table[@name='A']/column[@name='NAME']").GetAttribute("Δ"));
            // ΔAtts names only the attributes that differ. Here NAME's length went from 20 to 40,
            // and the element carries the updated value, 40.
            Assert.Equal("length", at("table[@name='A']/column[@name='NAME']").GetAttribute("ΔAtts"));
            Assert.Equal("40", at("table[@name='A']/column[@name='NAME']").GetAttribute("length"));
            Assert.Equal("add", at("table[@name='A']/column[@name='NEW']").GetAttribute("Δ"));
            Assert.Equal("delete", at("table[@name='A']/column[@name='OLD']").GetAttribute("Δ"));
            // ID is identical in both documents, so it is left out of the delta entirely rather
            // than written with an empty mark.
            Assert.Null(at("table[@name='A']/column[@name='ID']"));
            // IX_A_NAME exists only in Original and UQ_A_NEW only in Updated, so one is marked
            // delete and the other add.
            Assert.Equal("delete", at("table[@name='A']/index[@name='IX_A_NAME']").GetAttribute("Δ"));
            Assert.Equal("add", at("table[@name='A']/uniqueConstraint[@name='UQ_A_NEW']").GetAttribute("Δ"));
            // A constraint is matched by its columns, not its name: a rename is a change that keeps the old name.
            XmlElement primaryKey = at("table[@name='A']/primaryKeyConstraint");
            Assert.Equal("change", primaryKey.GetAttribute("Δ"));
            Assert.Equal("name", primaryKey.GetAttribute("ΔAtts"));
            Assert.Equal("PK_A_RENAMED", primaryKey.GetAttribute("name"));
            Assert.Equal("PK_A", primaryKey.GetAttribute("originalName"));
        }
    
        [Fact]
        public void SchemaInformationIndexesTheThreeDocuments()
        {
            string original, updated;
            string delta = MakeDelta(out original, out updated);

            XPathSchemaInformation schema = new XPathSchemaInformation(delta, original, updated);
            schema.Load();

            // TryGetValue leaves found null when the key is absent, so each Assert.NotNull below
            // checks that the entry exists. Names are qualified as owner.table or
            // owner.table.object.
            Func<Source, Type, DeltaChange, string, ISchemaEntity> entity = (from, type, change, name) =>
            {
                ISchemaEntity found;
                schema.Entities.TryGetValue(SchemaId.Create(from, type, change, name), out found);
                return found;
            };
            // Entries read from the two source documents carry DeltaChange.None; only delta
            // entries carry Add, Delete or Change.
            Assert.NotNull(entity(Source.Original, typeof(PrimaryKey), DeltaChange.None, "CORE.A.PK_A"));
            Assert.NotNull(entity(Source.Updated, typeof(UniqueConstraint), DeltaChange.None, "CORE.A.UQ_A_NEW"));
            Assert.NotNull(entity(Source.Delta, typeof(Table), DeltaChange.Add, "CORE.ADDED"));
            Assert.NotNull(entity(Source.Delta, typeof(Table), DeltaChange.Delete, "CORE.GONE"));
            // The changed primary key is indexed under its new name, PK_A_RENAMED, even though the
            // delta element also keeps the old name.
            Assert.NotNull(entity(Source.Delta, typeof(PrimaryKey), DeltaChange.Change, "CORE.A.PK_A_RENAMED"));
            Assert.NotNull(entity(Source.Delta, typeof(Index), DeltaChange.Delete, "CORE.A.IX_A_NAME"));
            // The delta's column entity is parsed from the delta element, so it carries the
            // updated type and length (Varchar, 40) rather than the original 20.
            Column changed = (Column)entity(Source.Delta, typeof(Column), DeltaChange.Change, "CORE.A.NAME");
            Assert.Equal(Welririx.DataDistribution.Column.Types.Varchar, changed.Type);
            Assert.Equal(40, changed.Length);
            // The delta's unchanged table holds only its changed columns.
            Table table = (Table)entity(Source.Delta, typeof(Table), DeltaChange.None, "CORE.A");
            // Comparing arrays also fixes the key order NAME, NEW, OLD; ID is absent because it
            // did not change.
            Assert.Equal(new[] { "CORE.A.NAME", "CORE.A.NEW", "CORE.A.OLD" }, new System.Collections.Generic.List<string>(table.Columns.Keys).ToArray());
        }
    }
}
