/*
 * Finds the foreign keys that reference a column, adjusted for pending delta changes. The column's
 * ReferencedConstraints entry, looked up by its name under the Original source, lists the
 * referring keys. For each key, GetDeltaTableId finds the parent table's delta entry. Keys whose
 * table has no delta entry are returned as they are, and keys marked for deletion in the delta
 * table are left out. Keys with a delta Change are replaced by their Updated version when the
 * schema holds one. A column with no ReferencedConstraints entry yields an empty list.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.Linq;

using Welririx.DataDistribution.SQLGenerators.Schemas;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

namespace Welririx.DataDistribution.SQLGenerators.Workflows.Activities
{
    public class GetReferencedForeignKeys : CodeActivity<List<IColumnReferenceContainer>>
    {

        /// <summary>
        /// Gets or sets The column to search for foreign keys that reference it.
        /// </summary>
        public InArgument<Schemas.Entities.Column> Column { get; set; }
        /// <summary>
        /// Gets or sets The schema information to search in.
        /// </summary>
        public InArgument<ISchemaInformation> Schema { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            if (this.Column == null)
            {
                metadata.AddValidationError("Column is required.");
            }
            if (this.Schema == null)
            {
                metadata.AddValidationError("Schema is required.");
            }
            base.CacheMetadata(metadata);
        }

        protected override List<IColumnReferenceContainer> Execute(CodeActivityContext context)
        {
            List<IColumnReferenceContainer> referencedForeignKeys = new List<IColumnReferenceContainer>();

            Schemas.Entities.Column column = context.GetValue<Schemas.Entities.Column>(this.Column);
            ISchemaInformation schema = context.GetValue(Schema);

            // Only the column's name goes into the lookup id, together with Source.Original and
            // DeltaChange.None.
            SchemaId itemId = SchemaId.Create(Source.Original, typeof(ReferencedConstraints), DeltaChange.None, column.Id.Name);
            if (schema.Entities.ContainsKey(itemId))
            {
                ReferencedConstraints references = schema.Entities[itemId] as ReferencedConstraints;

                foreach (var referencedForeignKeyItem in references.References)
                {
                    Table matchingTable = referencedForeignKeyItem.Value.Parent;

                    SchemaId tableId = GetDeltaTableId(schema, matchingTable);

                    if (schema.Entities.ContainsKey(tableId))
                    {
                        Table deltaTable = schema.Entities[tableId] as Table;

                        // Delta foreign keys are matched to the original through OriginalName. A
                        // Delete match means the key is being dropped, so it is not reported.
                        ForeignKey fk = deltaTable.ForiengKeys.FirstOrDefault(f => f.OriginalName == referencedForeignKeyItem.Value.Name && f.Change == DeltaChange.Delete);
                        if (fk == null)
                        {
                            ForeignKey foreignKeyMatch = referencedForeignKeyItem.Value;

                            // A Change match leads to the Updated copy of the key, found by
                            // switching its id to Source.Updated with DeltaChange.None. If that
                            // copy is missing, the original key is kept.
                            ForeignKey deltaFk = deltaTable.ForiengKeys.FirstOrDefault(f => f.OriginalName == referencedForeignKeyItem.Value.Name && f.Change == DeltaChange.Change);
                            if (deltaFk != null)
                            {
                                SchemaId changeId = deltaFk.Id.ChangeTo(Source.Updated, DeltaChange.None);

                                if (schema.Entities.ContainsKey(changeId))
                                {
                                    ForeignKey updatedFk = schema.Entities[changeId] as ForeignKey;

                                    foreignKeyMatch = updatedFk;
                                }
                            }
                            referencedForeignKeys.Add(foreignKeyMatch);
                        }

                    }
                    else
                    {
                        // The table has no delta entry, so it is unchanged and its original key
                        // stands.
                        referencedForeignKeys.Add(referencedForeignKeyItem.Value);
                    }
                }

            }

            return referencedForeignKeys;
        }

        /// <summary>
        /// Returns the first Delta id for the table that exists in the schema, trying each
        /// DeltaChange value in the order Enum.GetValues gives them (ascending underlying value).
        /// When none exists it returns the Delta/None id, which the loop has already shown to be
        /// absent. The caller then treats the table as unchanged.
        /// </summary>
        private SchemaId GetDeltaTableId(ISchemaInformation schema, Table originalTable)
        {
            SchemaId id = originalTable.Id.ChangeTo(Source.Delta, DeltaChange.None);
            foreach (DeltaChange change in (DeltaChange[])Enum.GetValues(typeof(DeltaChange)))
            {
                SchemaId deltaId = originalTable.Id.ChangeTo(Source.Delta, change);
                if (schema.Entities.ContainsKey(deltaId))
                {
                    id = deltaId;
                    break;
                }
            }
            return id;
        }



    }
}
