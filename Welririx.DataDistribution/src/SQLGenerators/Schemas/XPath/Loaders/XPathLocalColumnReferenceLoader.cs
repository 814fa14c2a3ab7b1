/*
 * Loads the localColumnReference elements of an index or foreign key into LocalColumnReference
 * entities, numbered from 1 in @order sequence, and adds each to the container's LocalColumns with
 * a Column of the owning table. For index entries written as expressions, the raw text is kept as
 * the column function and a plain qualified column name is derived. If the owning table lacks the
 * column, the table loaded from Source.Original is searched, first by name and then for a column
 * name inside the text.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml.XPath;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.XPath.Loaders
{
    public class XPathLocalColumnReferenceLoader : XPathChildLoaderBase<LocalColumnReference, IColumnReferenceContainer>
    {
        protected override void OnBeforeLoad(XPathLoadingContext context, XPathLoadingSource<IColumnReferenceContainer> source)
        {
            // The counter is reset for each container, because the foreign column reference loader
            // later uses the same key on the same source.
            source.SetDataValue("order", 1);
        }

        protected override LocalColumnReference OnLoadEntity(XPathLoadingContext context, XPathLoadingSource<IColumnReferenceContainer> source, XPathNavigator node)
        {
            int order = source.GetDataValue<int>("order");
            string name = node.GetAttribute("name");
            var columnFunction = "";
            if (source.Parent is Index)
            {
                // For example, on table T both UPPER("C1") and "C1" become the name T.C1, and the
                // original text is kept as columnFunction.
                if (name.StartsWith("UPPER") || name.StartsWith("\""))
                {
                    columnFunction = name;
                    name = name.Replace("UPPER(\"", "").Replace("\")", "").Replace("\"", "");
                    // Parent.Parent is the table that owns the index, linked by the child loader
                    // base before this loader ran.
                    name = source.Parent.Parent.Id.Name + "." + name;
                }
            }
            Directions direction;
            // This overload of Enum.TryParse is case-sensitive; an unknown or missing direction
            // becomes Directions.None.
            if (!Enum.TryParse(node.GetAttribute("direction"), out direction))
            {
                direction = Directions.None;
            }

            // Including the container's type name keeps an index and a foreign key with the same
            // id name apart, for example T.IX1.Index.L:T.C1.
            string id = string.Format("{0}.{1}.L:{2}", source.Parent.Id.Name, source.Parent.Id.Type.Name, name);

            LocalColumnReference localColumnReference = CreateAndIndex<LocalColumnReference>(context, node,
                n => id,
                (lr, n) =>
                    {
                        lr.Order = order;
                        lr.Direction = direction;
                        lr.ColumnFunction = columnFunction;
                        
                        if (source.Parent.Parent.Columns.ContainsKey(name))
                        {
                            lr.Column = source.Parent.Parent.Columns[name];
                        }
                        else
                        {
                            // The fallback table is looked up under Source.Original with change
                            // None, so it is found only if the original schema was indexed into
                            // the same entity dictionary.
                            SchemaId tableId =
                                SchemaId.Create(Source.Original, source.Parent.Parent.GetType(), 
                                    DeltaChange.None, source.Parent.Parent.Id.Name);

                            Table table = null;
                            if (context.Entities.ContainsKey(tableId))
                            {
                                table = context.Entities[tableId] as Table;
                            }

                            if (table == null)
                            {
                                throw new NullReferenceException(string.Format("Could not find source table with id '{0}'.",
                                         tableId.Name));
                            }

                            AssignLocaleColumn(source, lr, table, name);
                        }
                        
                        
                        source.Parent.LocalColumns.Add(order, lr);
                        order++;
						// The incremented counter is written back so that the next element, loaded
						// in a separate OnLoadEntity call, gets the following number.
						source.SetDataValue("order", order);

                    });

            return localColumnReference;
        }

        private void AssignLocaleColumn(XPathLoadingSource<IColumnReferenceContainer> source, LocalColumnReference localColumnReference, Table table, string columnName)
        {
            var extractedColumnName = ExtractColumnName(table, columnName);
            if (!table.Columns.ContainsKey(extractedColumnName)){
                   throw new IndexOutOfRangeException(string.Format("Could not find column '{0}' in table {1} while processing local column reference for constraint/index {2}.", columnName, table.Id.Name, source.Parent.Name));
                }
            localColumnReference.Column = table.Columns[extractedColumnName];
        }

        private string ExtractColumnName(Table table, string columnName)
        {
            string newColumnName = columnName;
            // The columns are scanned only when the name isn't already a key. The first column in
            // dictionary order whose name appears between two characters that are neither word
            // characters nor dots is chosen.
            if (!table.Columns.ContainsKey(newColumnName))
            {
                foreach (var column in table.Columns)
                {
                    // For example, in T.SUBSTR(C1,1) the pattern for C1 matches (C1, and gives
                    // T.C1. A name at the very start or end of the text never matches, because the
                    // pattern needs a character on both sides.
                    string columnRegEx = "[^\\w\\.]" + Regex.Escape(column.Value.Name) + "[^\\w\\.]";
                    if (Regex.IsMatch(columnName, columnRegEx))
                    {
                        newColumnName = column.Value.Parent.Id.Name + "." + column.Value.Name;
                        break;
                    }
                }
            }
            return newColumnName;
        }

        protected override XPathExpression SelectNodesExpression()
        {
            return XPathExpression.Compile("localColumnReference");
        }

        protected override string SelectNodesSort(out System.Xml.XPath.XmlSortOrder sortOrder, 
            out XmlCaseOrder caseOrder, out XmlDataType dataType)
        {
            sortOrder = System.Xml.XPath.XmlSortOrder.Ascending;
            caseOrder = System.Xml.XPath.XmlCaseOrder.None;
            dataType = System.Xml.XPath.XmlDataType.Number;

            return "@order";
        }
    }
}
