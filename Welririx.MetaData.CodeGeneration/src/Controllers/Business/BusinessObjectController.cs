/*
 * Turns one metadata table into a BusinessObjectViewModel that describes a generated business
 * object. GetViewModel fills the header fields from the table and its parent product family. It
 * then runs a fixed series of Set* steps, each appending properties, enumerations or names to the
 * view model's lists, and finally sorts those lists and derives the combined ones. Every column
 * becomes a primitive property through GetPrimativeProperty, which handles table columns and
 * domain column references; foreign and referenced properties wrap such a primitive property.
 * Which names count as inherited comes from two embedded XML resources that the constructor hands
 * to Inherited objects, and these are shared by every property build.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.MetaData.CodeGeneration.Utilities;
using Welririx.MetaData.CodeGeneration.ViewModels;
using Welririx.MetaData.CodeGeneration.ViewModels.Business;
namespace Welririx.MetaData.CodeGeneration.Controllers.Business
{
    // inside the namespace, so the view bridge's ITable and IColumn come before the business objects of Welririx.MetaData
    using Welririx.MetaData.ViewBridge;

    /// <summary>
    /// Holds one table and the metadata connector for its whole life, so each instance serves a
    /// single table, and GetViewModel builds fresh view-model objects on each call.
    /// </summary>
    public class BusinessObjectController : ControllerBase
    {
        /// <summary>
        /// The table being generated; every Set* step and the constraint lookups read it.
        /// </summary>
        private ITable _table;
        /// <summary>
        /// Source of the enumerations "TableType" and "SqlDatabaseType", which turn enum names into
        /// stored code values.
        /// </summary>
        private IConnector _metadataView;
        /// <summary>
        /// Inherited names keyed by property name; read through the ClassTypes and CollectionTypes
        /// dictionaries by the Get*InhertiedProperties helpers.
        /// </summary>
        private Inherited _inheritedProperties;
        /// <summary>
        /// Inherited names keyed by database column name; read by the Get*InheritedColumns helpers.
        /// </summary>
        private Inherited _inheritedPropertiesForColumns;

        /// <summary>
        /// Neither argument is checked for null here; a null value shows up only later, when
        /// GetViewModel or a helper first uses it.
        /// </summary>
        public BusinessObjectController(IConnector metadataView, ITable table)
        {
            _metadataView = metadataView;
            _table = table;

            // The resource name and the element name "property" are passed to Inherited, whose
            // loading code lives outside this class.
            _inheritedProperties = new Inherited("Welririx.MetaData.CodeGeneration.Generators.Business.InheritedProperties.xml", "property");
            _inheritedPropertiesForColumns = new Inherited("Welririx.MetaData.CodeGeneration.Generators.Business.InheritedColumns.xml", "column");
        }

        /// <summary>
        /// Any table whose parent is not an IProductFamily makes the "as" casts below yield null,
        /// and the following member access throws NullReferenceException.
        /// </summary>
        public override IViewModel GetViewModel()
        {
            BusinessObjectViewModel businessObjectViewModel = new BusinessObjectViewModel();
            businessObjectViewModel.Name = _table.Name;
            businessObjectViewModel.ProductFamily = (((IMetadata)_table).Parent as IProductFamily).Name;
            businessObjectViewModel.Owner = (((IMetadata)_table).Parent as IProductFamily).Owner;
            businessObjectViewModel.IsAgency = (((IMetadata)_table).Parent as IProductFamily).IsAgencyEnhancable;
            businessObjectViewModel.TableName = _table.DatabaseName;
            // Adding "" turns the enum value into its name, the same text that the TableTypeCode
            // lookup at the end matches against.
            businessObjectViewModel.TableType = _table.Type + "";
            businessObjectViewModel.HasNullRecord = _table.HasNullRecord;
            businessObjectViewModel.IsReleased = _table.IsReleased;
            // Only the first localized text is used; with none, Summary and Remarks are left as
            // the view model initialised them.
            ITableText tableText = _table.LocalizedText.FirstOrDefault();
            if (tableText != null)
            {
                // CR becomes ", " and LF is dropped, so "Line one\r\nLine two" becomes "Line one,
                // Line two" and a lone "\n" simply joins the two lines.
                businessObjectViewModel.Summary = tableText.Description.Replace("\r", ", ").Replace("\n", "");
                businessObjectViewModel.Remarks = tableText.Remarks.Replace("\r", ", ").Replace("\n", "");
            }

            // SetBaseClassesAndInterfaces must run after Name and IsAgency are set above. The
            // property steps only append, and the sorts below decide the final order.
            SetEffectiveInformation(businessObjectViewModel);
            SetAdditionalImports(businessObjectViewModel);
            SetBaseClassesAndInterfaces(businessObjectViewModel);
            SetPrimativeProperties(businessObjectViewModel);
            SetForeignProperties(businessObjectViewModel);
            SetReferencedProperties(businessObjectViewModel);
            SetEnumerations(businessObjectViewModel);
            SetSystemLicenses(businessObjectViewModel);
            // LINQ OrderBy is stable, so properties with equal names keep the order in which the
            // Set* steps appended them.
            businessObjectViewModel.AllProperties = businessObjectViewModel.AllProperties.OrderBy(p => p.Name).ToList();

            // Drops the collection-valued ReferencedPropertyViewModel entries, keeping the
            // properties backed by this table's own columns, ordered by database column name.
            businessObjectViewModel.LocalProperties = new List<IPropertyViewModel>(businessObjectViewModel.AllProperties.Where(p => !(p is ReferencedPropertyViewModel)).OrderBy(p => p.ColumnName));
            // Removes the "_Reference" navigation properties that SetForeignProperties marks
            // IsPrimaryAndForeign, leaving the raw key values and ordinary columns.
            businessObjectViewModel.LocalPropertiesNotPrimaryAndForeign = new List<IPropertyViewModel>(businessObjectViewModel.LocalProperties.Where(p => !p.IsPrimaryAndForeign).OrderBy(p => p.Name));

            // Reads KeyProperties and ParentForeignProperties before they are re-sorted below.
            // Union drops repeats, so an instance that SetForeignProperties put in both lists
            // appears once.
            businessObjectViewModel.CollectionLocalProperties = new List<IPropertyViewModel>(businessObjectViewModel.KeyProperties.Select(p1 => p1).Union((businessObjectViewModel.ParentForeignProperties.Cast<IPropertyViewModel>()).Select(p2 => p2)).OrderBy(p => p.ColumnName));

            // The same set as CollectionLocalProperties, but ordered by property name instead of
            // column name.
            businessObjectViewModel.CollectionProperties = businessObjectViewModel.CollectionLocalProperties.OrderBy(p => p.Name).ToList();
            businessObjectViewModel.KeyProperties = businessObjectViewModel.KeyProperties.OrderBy(p => p.Name).ToList();
            businessObjectViewModel.IDProperties = businessObjectViewModel.IDProperties.OrderBy(p => p.Name).ToList();
            businessObjectViewModel.PrimativeProperties = businessObjectViewModel.PrimativeProperties.OrderBy(p => p.Name).ToList();
            businessObjectViewModel.EnumerationProperties = businessObjectViewModel.EnumerationProperties.OrderBy(p => p.Name).ToList();
            businessObjectViewModel.AllForeignProperties = businessObjectViewModel.AllForeignProperties.OrderBy(p => p.Name).ToList();
            businessObjectViewModel.ParentForeignProperties = businessObjectViewModel.ParentForeignProperties.OrderBy(p => p.Name).ToList();
            // The shared suffix can change the order: for referenced objects "A" and "AB",
            // "ABCollection" sorts before "ACollection" because 'B' precedes 'C'.
            businessObjectViewModel.ReferencedProperties = businessObjectViewModel.ReferencedProperties.OrderBy(p => p.ReferencedBusinessObject.Name + "Collection").ToList();
            businessObjectViewModel.Enumerations = businessObjectViewModel.Enumerations.OrderBy(p => p.Name).ToList();
            // Finds the value named after the table type inside the "TableType" enumeration and
            // strips single quotes from both ends, so "'X'" becomes "X". If nothing matches,
            // FirstOrDefault gives null and Trim throws.
            businessObjectViewModel.TableTypeCode = _metadataView.Enumerations.SelectMany(enums => enums.Values, (enums, enumValue) => new { enums, enumValue})
                .Where(c => c.enums.Name == "TableType" && c.enumValue.Name == _table.Type.ToString())
                .Select(c => c.enumValue.Value).FirstOrDefault().Trim('\'');
            return businessObjectViewModel;
        }

        /// <summary>
        /// Only the listed table types add a namespace; every other type adds no import.
        /// </summary>
        private void SetAdditionalImports(BusinessObjectViewModel viewModel)
        {
            // The asset-management group here is the same set of types that take their own name as
            // base class in SetBaseClassesAndInterfaces.
            TableType type = _table.Type;
            switch (type)
            {
                case TableType.AttachementLinkTable:
                    viewModel.Imports.Add("Welririx.Core.Attachments");
                    break;
                case TableType.AssetType:
                case TableType.AssetDefinition:
                case TableType.AssetInstance:
                case TableType.MeasuredLocationType:
                case TableType.LinearLinkType:
                case TableType.PointLinkType:
                    viewModel.Imports.Add("Welririx.AssetManagement");
                    break;
                case TableType.LotHistory:
                    viewModel.Imports.Add("Welririx.Inventory");
                    break;
            }
        }

        /// <summary>
        /// Works out the generated base classes and interface names from the table type, then
        /// adjusts them for agency-enhancable families.
        /// </summary>
        private void SetBaseClassesAndInterfaces(BusinessObjectViewModel viewModel)
        {
            string baseClass = "Component";
            string baseDataClass = "ComponentData";
            string collectionBaseClass = "ComponentCollection";
            // For a view model named "Customer" these give ICustomerBase, ICustomerCollectionBase,
            // ICustomer and ICustomerCollection.
            string baseInterface = string.Format("I{0}Base", viewModel.Name);
            string collectionBaseInterface = string.Format("I{0}CollectionBase", viewModel.Name);
            string derivedInterface = string.Format("I{0}", viewModel.Name);
            string derivedCollectionInterface = string.Format("I{0}Collection", viewModel.Name);
            TableType type = _table.Type;
            switch (type)
            {
                // Only CodeTable changes the data base class. Every other type keeps
                // "ComponentData".
                case TableType.CodeTable:
                    baseClass = "ComponentCode";
                    baseDataClass = "ComponentCodeData";
                    collectionBaseClass = "ComponentCodeCollection";
                    break;
                // Gives "LinkComponent" and "LinkComponentCollection".
                case TableType.LinkTable:
                    baseClass = "LinkComponent";
                    collectionBaseClass = string.Format("{0}Collection", baseClass);
                    break;
                case TableType.AttachementLinkTable:
                    // Gives "AttachmentLink" and "AttachmentLinkCollection", spelled differently
                    // from the enum member AttachementLinkTable.
                    string componentName = "AttachmentLink";
                    baseClass = string.Format("{0}", componentName);
                    collectionBaseClass = string.Format("{0}Collection", componentName);
                    break;
                case TableType.AssetType:
                case TableType.AssetDefinition:
                case TableType.AssetInstance:
                case TableType.MeasuredLocationType:
                case TableType.LinearLinkType:
                case TableType.PointLinkType:
                case TableType.LotHistory:
                    // The enum name itself becomes the base class, so AssetType yields "AssetType"
                    // and "AssetTypeCollection", and LotHistory yields "LotHistory" and
                    // "LotHistoryCollection".
                    baseClass = string.Format("{0}", type);
                    collectionBaseClass = string.Format("{0}Collection", type);
                    break;
            }

            // For agency-enhancable families, only Table, Resource, CodeTable and LinkTable get the
            // "Enhanced" prefix, for example "EnhancedLinkComponent". All agency objects have
            // their interface names cleared.
            if (viewModel.IsAgency)
            {
                TableType tableType = type;
                switch (tableType)
                {
                    case TableType.Table:
                    case TableType.Resource:
                    case TableType.CodeTable:
                    case TableType.LinkTable:
                        // An agency CodeTable gets "EnhancedComponentCode" with
                        // "EnhancedComponentCollection", while its data class stays
                        // "ComponentCodeData".
                        baseClass = string.Format("Enhanced{0}", baseClass);
                        collectionBaseClass = "EnhancedComponentCollection";
                        break;
                }

                // Empty strings, not null, tell the templates that an agency object declares no
                // generated interfaces.
                baseInterface = "";
                collectionBaseInterface = "";
                derivedInterface = "";
                derivedCollectionInterface = "";
            }

            viewModel.BaseClass = baseClass;
            viewModel.BaseDataBaseClass = baseDataClass;
            viewModel.CollectionBaseClass = collectionBaseClass;
            viewModel.BaseInterface = baseInterface;
            viewModel.CollectionBaseInterface = collectionBaseInterface;
            viewModel.DerivedInterface = derivedInterface;
            viewModel.DerivedCollectionInterface = derivedCollectionInterface;
        }

        /// <summary>
        /// Detects effective-dating columns; the two specific flags are written only when at least
        /// one such column exists and are otherwise left as initialised.
        /// </summary>
        private void SetEffectiveInformation(BusinessObjectViewModel viewModel)
        {
            // Both names go through IsEffectiveProperty, so a column counts only when it is a
            // Timestamp.
            viewModel.Effective.HasIsEffectiveProperty = _table.Columns.Any(c => IsEffectiveProperty(c, "EffectiveDate") || IsEffectiveProperty(c, "ExpireDate"));
            if (viewModel.Effective.HasIsEffectiveProperty)
            {
                viewModel.Effective.HasEffectiveDate = _table.Columns.Any(c => IsEffectiveProperty(c, "EffectiveDate"));
                viewModel.Effective.HasExpireDate = _table.Columns.Any(c => IsEffectiveProperty(c, "ExpireDate"));
            }
        }

        /// <summary>
        /// A column matches only when its name equals the given name ignoring case and its type is
        /// Timestamp. A Date column with the right name does not count.
        /// </summary>
        private bool IsEffectiveProperty(IColumn column, string propertyName)
        {
            // A null column throws ArgumentNullException before any type lookup.
            if (column == null)
                throw new ArgumentNullException("column");
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentNullException("nameToCompare");

            // GetColumnType throws for a column that is neither a table column nor a domain column
            // reference.
            ColumnTypes type = this.GetColumnType(column);
            return (String.Compare(column.Name, propertyName, StringComparison.OrdinalIgnoreCase) == 0) && (type == ColumnTypes.Timestamp);
        }

        /// <summary>
        /// Builds primitive and enumeration properties for released columns that are not a local
        /// column of any foreign key; those columns are left to SetForeignProperties.
        /// </summary>
        private void SetPrimativeProperties(BusinessObjectViewModel viewModel)
        {
            foreach (IColumn column in _table.Columns)
            {
                // The match is by column name across every foreign key's local references, so a
                // name found in any foreign key excludes the column.
                bool b = _table.ForeignKeyConstraints.SelectMany(refs => refs.LocalColumnReferences).Any(c => c.Column.Name == column.Name);
                bool isForeignKey = false;
                if (!b)
                {
                    isForeignKey = false;
                }
                else
                {
                    isForeignKey = true;
                }

                if (!isForeignKey)
                {
                    // An unreleased non-key column produces no property in any list.
                    if (column.IsReleased)
                    {
                        // GetPrimativeProperty always returns a PrimativePropertyViewModel, so the
                        // cast on the next line gives the same instance.
                        PropertyViewModelBase property = GetPrimativeProperty(column);
                        PrimativePropertyViewModel primativeProperty = property as PrimativePropertyViewModel;
                        property.Parent = viewModel;

                        // Without a primary key constraint, IsPrimaryKey keeps the value the view
                        // model was created with.
                        if (_table.PrimaryKeyConstraint != null)
                        {
                            primativeProperty.IsPrimaryKey = _table.PrimaryKeyConstraint.ColumnReferences.Any(cr => cr.Column.Name == column.Name);
                        }

                        // Membership in any unique constraint, matched by column name, later puts
                        // the property into IDProperties.
                        primativeProperty.IsInUniqueConstraint = _table.UniqueConstraints.SelectMany(refs => refs.ColumnReferences).Any(c => c.Column.Name == column.Name);
                        primativeProperty.HasCheckConstraint = _table.ColumnCheckConstraints.SelectMany(refs => refs.ColumnReferences).Any(c => c.Column.Name == column.Name);

                       // Is this a column with an Enumeration Check Constraint
                       bool enumCheckConstraint = _table.EnumerationCheckConstraints.Any(ecc => ecc.ColumnReference.Column.Name == column.Name && ecc.Enumeration.Name != "YesNo");
                        // A column whose only enumeration constraint is YesNo stays primitive, but
                        // is typed "bool" and flagged as check-constrained.
                        if (!enumCheckConstraint)
                        {
                            bool enumYesNoCheckConstraint = _table.EnumerationCheckConstraints.Any(ecc => ecc.ColumnReference.Column.Name == column.Name && ecc.Enumeration.Name == "YesNo");
                            if (enumYesNoCheckConstraint)
                            {
                                primativeProperty.PropertyType = "bool";
                                primativeProperty.HasCheckConstraint = true;
                            }
                            // YesNo and unconstrained columns both land here; only non-YesNo
                            // enumeration columns skip PrimativeProperties.
                            viewModel.PrimativeProperties.Add(primativeProperty);
                        } 
                        else 
                        {
                            // The first enumeration constraint on the column supplies the enum
                            // type name, which becomes the property's type.
                            IEnumerationCheckConstraint enumCheckConstraintView = _table.EnumerationCheckConstraints.Where(ecc => ecc.ColumnReference.Column.Name == column.Name).FirstOrDefault();
                            EnumerationPropertyViewModel enumerationProperty = new EnumerationPropertyViewModel(primativeProperty);
                            enumerationProperty.PropertyType = enumCheckConstraintView.Enumeration.Name;
                            enumerationProperty.HasCheckConstraint = true;
                            viewModel.EnumerationProperties.Add(enumerationProperty);
                            // Reassigning property makes the key, ID and All lists below, and the
                            // search copy, use the enumeration wrapper instead of the primitive.
                            property = enumerationProperty;
                        }

                        // Key and ID membership are checked on whichever object property now
                        // points to.
                        if (property.IsPrimaryKey)
                        {
                            viewModel.KeyProperties.Add((IPropertyViewModel)property);
                        }
                        if (property.IsInUniqueConstraint)
                        {
                            viewModel.IDProperties.Add((IPropertyViewModel)property);
                        }

                        viewModel.AllProperties.Add((IPropertyViewModel)property);
                        // A LongVarCharSrch column gets an extra search copy with ColumnName + "_SEARCH",
                        // length 2000 and column type "V". For example, NOTES gets NOTES_SEARCH.
                        // The copy is marked class-inherited and has both search orders set to 0.
                        if (this.GetColumnType(column) == ColumnTypes.LongVarCharSrch)
                        {
                            // The search copy is added after the original and never joins
                            // KeyProperties or IDProperties, even when the original did.
                            PropertyViewModelBase clonePropertyViewModelBase = property.Clone() as PropertyViewModelBase;
                            clonePropertyViewModelBase.IsClassInherited = true;
                            clonePropertyViewModelBase.IsSearchProperty = true;
                            clonePropertyViewModelBase.ColumnName += "_SEARCH";
                            clonePropertyViewModelBase.Length = 2000;
                            clonePropertyViewModelBase.ColumnType = "V";
                            clonePropertyViewModelBase.ShowSearchOrder = 0;
                            clonePropertyViewModelBase.UseSearchOrder = 0;
                            viewModel.AllProperties.Add((IPropertyViewModel)clonePropertyViewModelBase);
                            // The search copy joins PrimativeProperties only when the original was
                            // primitive. Enumeration-typed LongVarCharSrch copies go to AllProperties alone.
                            if (clonePropertyViewModelBase is PrimativePropertyViewModel)
                            {
                                viewModel.PrimativeProperties.Add(clonePropertyViewModelBase as PrimativePropertyViewModel);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles columns that appear as a local column of at least one foreign key, making one
        /// foreign property for each qualifying foreign key.
        /// </summary>
        private void SetForeignProperties(BusinessObjectViewModel viewModel)
        {
            foreach (IColumn column in _table.Columns)
            {
                bool isThisColumnInAForeignKeyConstraint = _table.ForeignKeyConstraints
                    .SelectMany(refs => refs.LocalColumnReferences)
                    .Any(c => c.Column.Name == column.Name);

                if (isThisColumnInAForeignKeyConstraint)
                {
                    // The same primitive is shared by every foreign key the column belongs to in
                    // the loop below.
                    PrimativePropertyViewModel property = this.GetPrimativeProperty(column);
                    if (_table.PrimaryKeyConstraint != null)
                    {
                        property.IsPrimaryKey = _table.PrimaryKeyConstraint.ColumnReferences.Any(cr => cr.Column.Name == column.Name);
                    }
                    property.IsInUniqueConstraint = _table.UniqueConstraints.SelectMany(refs => refs.ColumnReferences).Any(c => c.Column.Name == column.Name);
                    property.HasCheckConstraint = _table.ColumnCheckConstraints.SelectMany(refs => refs.ColumnReferences).Any(c => c.Column.Name == column.Name);
                    property.Parent = viewModel;
                    
                    // Pairs each foreign key with its local references and keeps the keys where
                    // this column appears, so a column in two keys yields two foreign properties.
                    var foreignKeyConstraints = _table.ForeignKeyConstraints.SelectMany(fk => fk.LocalColumnReferences, (fk, colRef) => new { fk, colRef })
                        .Where(c => c.colRef.Column.Name == column.Name)
                        .Select(c => c.fk);

                    // Keys with an empty local or foreign side are skipped, which keeps the
                    // FirstOrDefault calls below from returning null.
                    var referencedForeignKeyConstraints = foreignKeyConstraints.Where(fk => (fk.ForeignColumnReferences.Count() > 0) && (fk.LocalColumnReferences.Count() > 0));

                    foreach (IForeignKeyConstraint foreignKey in referencedForeignKeyConstraints)
                    {
                        // Only the first foreign column is read here; GetForeignProperty throws if
                        // either side has more than one column.
                        IColumn foreignColumn = foreignKey.ForeignColumnReferences.FirstOrDefault().Column;
                        IColumnReference localColumnReference = foreignKey.LocalColumnReferences.FirstOrDefault();
                        IColumn localColumn = localColumnReference.Column;
                        // The foreign column's parent must be an ITable, or the IsReleased check
                        // below throws.
                        ITable foreignTable = foreignColumn.Parent as ITable;
                        // If the target table or either column is unreleased, nothing is added,
                        // and since SetPrimativeProperties skipped this column it produces no
                        // property at all.
                        if (foreignTable.IsReleased && foreignColumn.IsReleased && localColumn.IsReleased)
                        {
                            // A released primary-key column of an ordinary table produces two
                            // properties. One is the foreign navigation property, named with
                            // "_Reference" (for example CustomerId_Reference). The other is the
                            // raw key value, which stays under the column's name. LinkTable and
                            // AttachementLinkTable tables, and class-inherited keys, get a single foreign
                            // property instead.
                            if (!property.IsClassInherited && property.IsPrimaryKey && _table.Type != TableType.LinkTable && _table.Type != TableType.AttachementLinkTable)
                            {
                                // The navigation property copies the primitive and points at the
                                // foreign table; it is named after the column before the suffix is
                                // added.
                                ForeignPropertyViewModel propertyMinusId = GetForeignProperty(property, column, foreignKey);
                                // Order comes from the first local column reference, which is the
                                // only one GetForeignProperty allows.
                                propertyMinusId.Order = localColumnReference.Order;
                                propertyMinusId.Name += "_Reference";
                                propertyMinusId.IsPrimaryAndForeign = true;
                                viewModel.AllProperties.Add(propertyMinusId);
                                viewModel.AllForeignProperties.Add(propertyMinusId);
                                // HasForeignLink and ForeignLink tie the raw key value to its
                                // navigation property.
                                property.HasForeignLink = true;
                                property.ForeignLink = propertyMinusId;

                                if (property.IsPrimaryKey)
                                {
                                    viewModel.KeyProperties.Add(property);
                                }
                                if (property.IsInUniqueConstraint)
                                {
                                    viewModel.IDProperties.Add(property);
                                }

                                viewModel.AllProperties.Add(property);
                                // Passing true puts this navigation property into
                                // ParentForeignProperties whatever the cardinality.
                                this.AddToParentForeignProperties(viewModel, (foreignColumn.Parent as ITable), foreignKey, propertyMinusId, true);
                            }
                            else
                            {
                                // Here a single property serves as both key value and navigation,
                                // so it is the object that joins KeyProperties and IDProperties.
                                ForeignPropertyViewModel fullProperty = GetForeignProperty(property, column, foreignKey);
                                fullProperty.Order = localColumnReference.Order;
                                viewModel.AllProperties.Add(fullProperty);
                                viewModel.AllForeignProperties.Add(fullProperty);

                                if (fullProperty.IsPrimaryKey)
                                {
                                    viewModel.KeyProperties.Add(fullProperty);
                                }
                                if (fullProperty.IsInUniqueConstraint)
                                {
                                    viewModel.IDProperties.Add(fullProperty);
                                }

                                // Passing false leaves the parent decision to the cardinality
                                // rules in AddToParentForeignProperties.
                                AddToParentForeignProperties(viewModel, (foreignColumn.Parent as ITable), foreignKey, fullProperty, false);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// localTable receives the table the foreign key points to. isParent from the caller can
        /// only be turned on here, never off.
        /// </summary>
        private void AddToParentForeignProperties(BusinessObjectViewModel viewModel, ITable localTable, IForeignKeyConstraint foreignKey, ForeignPropertyViewModel foreignProperty, bool isParent)
        {
            // Family names are compared so a self-reference is recognised only within the same
            // product family.
            string sourceProductFam = (_table.Parent as IProductFamily).Name;
            string foreignProductFam = (localTable.Parent as IProductFamily).Name;
            // A child cardinality of ZeroOrOne or OneOnly always marks the property as a parent
            // link.
            if ((foreignKey.CardinalityChild == Cardinality.ZeroOrOne) || (foreignKey.CardinalityChild == Cardinality.OneOnly))
            {
                isParent = true;
            }
            else if ((localTable.Name == _table.Name) && (foreignProductFam == sourceProductFam)) 
            {
                // A same-family self-reference with a many-valued child cardinality also counts as
                // a parent link.
                if ((foreignKey.CardinalityChild == Cardinality.ManyOnly) || (foreignKey.CardinalityChild == Cardinality.ZeroOrMany))
                {
                    isParent = true;
                }
            }
            if (isParent)
            {
                viewModel.ParentForeignProperties.Add(foreignProperty);
                // Linkage is recorded only for keys whose cardinality the application uses, and
                // then only for a single-valued child side or a many-valued parent side.
                if (foreignKey.CardinalityUsedByApplication)
                {
                    if ((foreignKey.CardinalityChild == Cardinality.ZeroOrOne) || (foreignKey.CardinalityChild == Cardinality.OneOnly) || (foreignKey.CardinalityParent == Cardinality.ZeroOrMany) || (foreignKey.CardinalityParent == Cardinality.ManyOnly))
                    {
                        viewModel.ParentLinkageProperties.Add(foreignProperty);
                    }
                }
            }

        }

        /// <summary>
        /// Adds collection properties for foreign keys in other tables that point at this one; code
        /// tables get none.
        /// </summary>
        private void SetReferencedProperties(BusinessObjectViewModel viewModel)
        {
            if (_table.Type != TableType.CodeTable)
            {
                foreach (IForeignKeyConstraint foreignKey in _table.ReferencedForeignKeys)
                {
                    if (foreignKey.CardinalityUsedByApplication)
                    {
                        // Only keys with a child cardinality of ZeroOrOne or OneOnly become
                        // referenced properties.
                        if ((foreignKey.CardinalityChild == Cardinality.ZeroOrOne) || (foreignKey.CardinalityChild == Cardinality.OneOnly))
                        {
                            // Naming is from this table's side: foreignKeyColumn is the key's
                            // column in the referencing table, and localColumn is the column here
                            // that it targets.
                            IColumn foreignKeyColumn = foreignKey.LocalColumnReferences.FirstOrDefault().Column;
                            IColumn localColumn = foreignKey.ForeignColumnReferences.FirstOrDefault().Column;
                            // The key's parent is the referencing table, which
                            // GetReferencedProperty also reaches through foreignKeyColumn.
                            ITable localTable = foreignKey.Parent as ITable;
                            if (localTable.IsReleased && foreignKeyColumn.IsReleased && localColumn.IsReleased)
                            {
                                // Unique and check flags are looked up in this table's constraints
                                // by the target column's name.
                                PrimativePropertyViewModel sourceProperty = this.GetPrimativeProperty(localColumn);
                                sourceProperty.IsInUniqueConstraint = _table.UniqueConstraints.SelectMany(refs => refs.ColumnReferences).Any(c => c.Column.Name == localColumn.Name);
                                sourceProperty.HasCheckConstraint = _table.ColumnCheckConstraints.SelectMany(refs => refs.ColumnReferences).Any(c => c.Column.Name == localColumn.Name);

                                sourceProperty.Parent = viewModel;

                                PrimativePropertyViewModel targetProperty = this.GetPrimativeProperty(foreignKeyColumn);
                                // The property is named after the foreign key, not a column, so
                                // two keys from the same table stay distinct.
                                ReferencedPropertyViewModel referencedProperty = this.GetReferencedProperty(sourceProperty, localColumn, foreignKeyColumn, foreignKey.Name);
                                // Overwrites the Summary that GetReferencedProperty took from the
                                // referencing table's text, while Remarks keep that table's text.
                                referencedProperty.Summary = foreignKey.Description.Replace("\r", ", ").Replace("\n", "");
                                viewModel.AllProperties.Add(referencedProperty);
                                viewModel.ReferencedProperties.Add(referencedProperty);
                                // Referenced properties never join KeyProperties; only unique
                                // membership adds them to IDProperties.
                                if (referencedProperty.IsInUniqueConstraint)
                                {
                                    viewModel.IDProperties.Add(referencedProperty);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects one EnumerationViewModel per distinct enumeration name used by this table's
        /// enumeration constraints, skipping YesNo.
        /// </summary>
        private void SetEnumerations(BusinessObjectViewModel viewModel)
        {
            foreach (IEnumerationCheckConstraint enumCheckConstraintView in _table.EnumerationCheckConstraints)
            {
                IEnumeration enumerationView = enumCheckConstraintView.Enumeration;
                // Built for every constraint, including YesNo and repeats; it is used only to pick
                // the type of the added None value.
                PrimativePropertyViewModel sourceProperty = this.GetPrimativeProperty(enumCheckConstraintView.ColumnReference.Column);
                // For an enumeration used on several columns, only the first constraint is kept,
                // so its description becomes the Summary.
                if (enumerationView.Name != "YesNo" && !viewModel.Enumerations.Any(e => e.Name == enumerationView.Name))
                {
                    EnumerationViewModel enumerationViewModel = new EnumerationViewModel();
                    enumerationViewModel.Name = enumerationView.Name;
                    enumerationViewModel.Summary = enumCheckConstraintView.Description.Replace("\r", ", ").Replace("\n", "");
                    
                    bool isNoneValue = false;
                    foreach (IEnumerationValue enumValue in enumerationView.Values)
                    {
                        EnumerationValueViewModel enumerationValueViewModel = new EnumerationValueViewModel();
                        enumerationValueViewModel.Name = enumValue.Name;
                        enumerationValueViewModel.Summary = enumValue.Description.Replace("\r", ", ").Replace("\n", "");
                        enumerationValueViewModel.Value = enumValue.Value;
                        
                        // The match is exact and case-sensitive, so a value named "NONE" does not
                        // stop the extra None entry.
                        if (enumerationValueViewModel.Name == "None")
                        {
                            isNoneValue = true;
                        }
                        enumerationViewModel.Values.Add(enumerationValueViewModel);
                    }

                    if (!isNoneValue)
                    {
                        // The added None value goes last and is "' '" for a string-typed column,
                        // "0" otherwise.
                        EnumerationValueViewModel none = new EnumerationValueViewModel 
                            { 
                                Name = "None", 
                                Summary = "None (blank/null in the database)", 
                                Value = (sourceProperty.PropertyType == "string") ? "' '" : "0" 
                            };
                        enumerationViewModel.Values.Add(none);
                    }

                    viewModel.Enumerations.Add(enumerationViewModel);
                }
            }
        }

        /// <summary>
        /// Merges the table's required licenses with its family's, table entries first, and stores
        /// them as one "|"-joined string.
        /// </summary>
        private void SetSystemLicenses(BusinessObjectViewModel viewModel)
        {
            List<string> systemLicenses = new List<string>();
            foreach (ISystemLicense systemLicense in _table.RequiredSystemLicenses)
            {
                systemLicenses.Add(systemLicense.Name);
            }
            IProductFamily productFamily = (_table.Parent as IProductFamily);
            // Family licenses already listed are skipped, so table A,B with family B,C gives
            // "A|B|C"; repeats within the table's own list are kept.
            foreach (ISystemLicense sl in productFamily.RequiredSystemLicenses)
            {
                if (!systemLicenses.Contains(sl.Name))
                {
                    systemLicenses.Add(sl.Name);
                }
            }
            // With no licenses on either side the result is an empty string.
            viewModel.SystemLicense = String.Join("|", systemLicenses.ToArray());
        }

        /// <summary>
        /// Dispatches on the column's runtime type; a null column fails both "is" checks and
        /// reaches the throw with an empty name.
        /// </summary>
        private PrimativePropertyViewModel GetPrimativeProperty(IColumn column)
        {
            PrimativePropertyViewModel property = null;
            if (column is ITableColumn)
            {
                property = this.GetPropertyForTableColumn(column as ITableColumn);
            }
            else if (column is IDomainColumnReference)
            {
                property = this.GetPropertyForDomainColumnReference(column as IDomainColumnReference);
            }
            else
            {
                throw new Exception(string.Format("Column {0} is an unspecified column Type.", column == null ? "" : column.GetType().FullName));
            }

            return property;
        }

        /// <summary>
        /// Builds a navigation property to the table the foreign key targets, from an existing
        /// primitive property of the local column.
        /// </summary>
        private ForeignPropertyViewModel GetForeignProperty(PrimativePropertyViewModel sourceProperty, IColumn sourceColumn, IForeignKeyConstraint foreignKey)
        {
            // Only single-column keys are accepted; multi-column keys throw
            // ArgumentOutOfRangeException with the key and table names.
            if (foreignKey.LocalColumnReferences.Count() > 1)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("Foreign Key {0} (DB Name {1}) in table {2} has more than one local column reference. This is not allowed in a foreign key.", foreignKey.Name, foreignKey.DatabaseName, _table.Name));
            }
            if (foreignKey.ForeignColumnReferences.Count() > 1)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("Foreign Key {0} (DB Name {1}) in table {2} has more than one foreign column reference. This is not allowed in a foreign key.", foreignKey.Name, foreignKey.DatabaseName, _table.Name));
            }

            IColumn foreignColumn = foreignKey.ForeignColumnReferences.First().Column;
            ITable foreignTable = (foreignColumn.Parent as ITable);
            IProductFamily productFamily = (foreignTable.Parent as IProductFamily);
            // Agency status is taken from the target table's family, not from this table's family.
            bool isAgency = (foreignTable.Parent as IProductFamily).IsAgencyEnhancable;
            ForeignPropertyViewModel property = new ForeignPropertyViewModel(sourceProperty);
            // The name comes from the local column, and the caller may append "_Reference"
            // afterwards.
            property.Name = this.RenameReservedCoreProperty(sourceColumn.Name);
            if (!isAgency)
            {
                // With owner O, family F and table Customer, a non-agency target is typed
                // "O.F.ICustomer", and an agency target "O.F.Customer".
                property.PropertyType = string.Format("{0}.{1}.I{2}", productFamily.Owner, productFamily.Name, foreignTable.Name);
            }
            else
            {
                property.PropertyType = string.Format("{0}.{1}.{2}", productFamily.Owner, productFamily.Name, foreignTable.Name);
            }
            property.Constraint = foreignKey.DatabaseName;
            property.ConstraintDisplayName = foreignKey.Name;
            property.IsInUniqueConstraint = sourceProperty.IsInUniqueConstraint;
            property.HasCheckConstraint = sourceProperty.HasCheckConstraint;
            property.ForeignBusinessObject = new ForeignBusinessObjectViewModel();
            property.ForeignBusinessObject.HasNullRecord = foreignTable.HasNullRecord;
            property.ForeignBusinessObject.IsAgency = isAgency;
            property.ForeignBusinessObject.SourceKeyProperty = sourceProperty;
            // The target's key property is built from the foreign column, so the inherited-name
            // rules of this table's type apply to it as well.
            property.ForeignBusinessObject.KeyProperty = this.GetPrimativeProperty(foreignColumn);
            property.ForeignBusinessObject.Owner = productFamily.Owner;
            property.ForeignBusinessObject.ProductFamily = productFamily.Name;
            property.ForeignBusinessObject.Name = foreignTable.Name;
            property.ForeignBusinessObject.TableName = foreignTable.DatabaseName;
            // Must run after ForeignBusinessObject.ProductFamily is set above, because
            // GetRequiresCast reads it.
            property.RequiresCast = GetRequiresCast(property, foreignTable.Type);
            return property;
        }

        /// <summary>
        /// No cast is needed when the target lives in a core family ("Code", "Resources",
        /// "Resource", "Property"), in this table's own family, or is a Table table. Family names
        /// are compared ignoring case.
        /// </summary>
        private bool GetRequiresCast(ForeignPropertyViewModel foreignProperty, TableType foreignType)
        {
            // Starts as true, and each branch below can only clear it.
            bool result = true;
            IProductFamily productFamily = (_table.Parent as IProductFamily);
            string[] coreProductFamilies = { "Code", "Resources", "Resource", "Property" };
            if (coreProductFamilies.Any(p => String.Compare(p, foreignProperty.ForeignBusinessObject.ProductFamily, StringComparison.OrdinalIgnoreCase) == 0))
            {
                result = false; 
            }
            else if (String.Compare(foreignProperty.ForeignBusinessObject.ProductFamily, productFamily.Name, StringComparison.OrdinalIgnoreCase) == 0)
            {
                result = false;
            }
            else if (foreignType == TableType.Table)
            {
                result = false; 

            }

            return result;

        }

        /// <summary>
        /// Builds a collection property over the referencing table; referencedColumn is that
        /// table's key column and names the element type.
        /// </summary>
        private ReferencedPropertyViewModel GetReferencedProperty(PrimativePropertyViewModel sourceProperty, IColumn sourceColumn, IColumn referencedColumn, string constraint)
        {
            IColumn column = referencedColumn;
            ITable table = column.Parent as ITable;
            IProductFamily productFamily = (table.Parent as IProductFamily);
            bool isAgency = (table.Parent as IProductFamily).IsAgencyEnhancable;
            ReferencedPropertyViewModel property = new ReferencedPropertyViewModel(sourceProperty);
            property.Name = RenameReservedCoreProperty(constraint);
            if (!isAgency)
            {
                // For owner O, family F and referencing table Order the type is
                // "O.F.IOrderCollection", or "O.F.OrderCollection" for an agency family.
                property.PropertyType = string.Format("{0}.{1}.I{2}Collection", productFamily.Owner, productFamily.Name, table.Name);
            }
            else
            {
                property.PropertyType = string.Format("{0}.{1}.{2}Collection", productFamily.Owner, productFamily.Name, table.Name);
            }
            // A collection property is never required, whatever the source column says.
            property.IsRequired = false;
            property.IsInUniqueConstraint = sourceProperty.IsInUniqueConstraint;
            property.HasCheckConstraint = sourceProperty.HasCheckConstraint;
            property.ReferencedBusinessObject = new ForeignBusinessObjectViewModel();
            property.ReferencedBusinessObject.IsAgency = isAgency;
            property.ReferencedBusinessObject.HasNullRecord = table.HasNullRecord;
            property.ReferencedBusinessObject.SourceKeyProperty = sourceProperty;
            // The key property is built from the referencing column, while SourceKeyProperty is
            // the column in this table.
            property.ReferencedBusinessObject.KeyProperty = GetPrimativeProperty(referencedColumn);
            property.ReferencedBusinessObject.Owner = productFamily.Owner;
            property.ReferencedBusinessObject.ProductFamily = productFamily.Name;
            property.ReferencedBusinessObject.Name = table.Name;
            property.ReferencedBusinessObject.TableName = table.DatabaseName;
            // Only the referencing table's first localized text is used, and the caller later
            // replaces Summary with the foreign key's description.
            ITableText tableText = table.LocalizedText.FirstOrDefault();
            if (tableText != null)
            {
                property.Summary = tableText.Description.Replace("\r", ", ").Replace("\n", "");
                property.Remarks = tableText.Remarks.Replace("\r", ", ").Replace("\n", "");
            }
            return property;
        }

        /// <summary>
        /// Builds the base property of a table column; every other property kind starts from what
        /// this or its domain counterpart returns.
        /// </summary>
        private PrimativePropertyViewModel GetPropertyForTableColumn(ITableColumn column)
        {
            PrimativePropertyViewModel property = new PrimativePropertyViewModel();
            // Name goes through the reserved-name rename, while ColumnName keeps the database
            // name, and the inherited checks below use both.
            property.Name = RenameReservedCoreProperty(column.Name);
            property.ColumnName = column.DatabaseName;
            property.Length = column.Length;
            // Sequence and requiredness rules match the column by its metadata name against this
            // table's constraints.
            SetSequenceInformation(property, column.Name, column.Type);
            SetRequired(property, column.IsRequired, column.Name, column.Type);
            property.IsNullable = column.IsNullable;
            // Maps the column type name to its stored value in "SqlDatabaseType" and strips
            // quotes; a type missing from that enumeration makes Trim throw on null.
            property.ColumnType = _metadataView.Enumerations.SelectMany(enums => enums.Values, (enums, enumValue) => new { enums, enumValue })
                .Where(c => c.enums.Name == "SqlDatabaseType" && c.enumValue.Name == column.Type.ToString())
                .Select(c => c.enumValue.Value).FirstOrDefault().Trim('\'');
            // TypeInformation derives the generated type names and the default values from the
            // column type and its default value.
            TypeInformation typeInformation = new TypeInformation(column.Type, column.DefaultValue);
            property.PropertyType = typeInformation.Type;
            property.CLRPropertyType = typeInformation.CLRType;
            property.PropertyDefaultValue = typeInformation.PropertyDefaultValue;
            property.ColumnDefaultValue = typeInformation.ColumnDefaultValue;
            property.NullDefault = typeInformation.NullDefault;
            // Only Float8 columns are flagged for rounding.
            property.RequiresRounding = (column.Type == ColumnTypes.Float8);
            property.UseSearchOrder = column.UseSearchOrder;
            property.ShowSearchOrder = column.ShowSearchOrder;
            IColumnText columnText = column.LocalizedText.FirstOrDefault();
            if (columnText != null)
            {
                property.Summary = columnText.Description.Replace("\r", ", ").Replace("\n", "");
                property.Remarks = columnText.Remarks.Replace("\r", ", ").Replace("\n", "");
            }

            // A match on either the property name or the database column name marks the property
            // class-inherited for this table's type.
            if (GetClassInhertiedProperties(_table.Type).Contains(property.Name) || GetClassInheritedColumns(_table.Type).Contains(property.ColumnName))
            {
                property.IsClassInherited = true;
            }
            if (GetCollectionInhertiedProperties(_table.Type).Contains(property.Name) || GetCollectionInheritedColumns(_table.Type).Contains(property.ColumnName))
            {
                property.IsCollectionInherited = true;
            }
            return property;
        }

        /// <summary>
        /// Mirrors GetPropertyForTableColumn, except that requiredness and search orders come from
        /// the reference while the rest comes from the shared domain column.
        /// </summary>
        private PrimativePropertyViewModel GetPropertyForDomainColumnReference(IDomainColumnReference reference)
        {
            IDomainColumn column = reference.DomainColumn;
            
            PrimativePropertyViewModel property = new PrimativePropertyViewModel();
            property.Name = RenameReservedCoreProperty(column.Name);
            property.ColumnName = column.DatabaseName;
            property.Length = column.Length;
            SetSequenceInformation(property, column.Name, column.Type);
            // The reference, not the domain column, decides IsRequired, so one domain column can
            // be required in one table and optional in another.
            SetRequired(property, reference.IsRequired, column.Name, column.Type);
            property.IsNullable = column.IsNullable;

            property.ColumnType = _metadataView.Enumerations.SelectMany(enums => enums.Values, (enums, enumValue) => new { enums, enumValue })
                .Where(c => c.enums.Name == "SqlDatabaseType" && c.enumValue.Name == column.Type.ToString())
                .Select(c => c.enumValue.Value).FirstOrDefault().Trim('\'');
            TypeInformation typeInformation = new TypeInformation(column.Type, column.DefaultValue);
            property.PropertyType = typeInformation.Type;
            property.CLRPropertyType = typeInformation.CLRType;
            property.PropertyDefaultValue = typeInformation.PropertyDefaultValue;
            property.ColumnDefaultValue = typeInformation.ColumnDefaultValue;
            property.NullDefault = typeInformation.NullDefault;
            property.RequiresRounding = (column.Type == ColumnTypes.Float8);
            // Search orders are per reference, so the same domain column can sort differently in
            // each table.
            property.UseSearchOrder = reference.UseSearchOrder;
            property.ShowSearchOrder = reference.ShowSearchOrder;
            IColumnText columnText = column.LocalizedText.FirstOrDefault();
            if (columnText != null)
            {
                property.Summary = columnText.Description.Replace("\r", ", ").Replace("\n", "");
                property.Remarks = columnText.Remarks.Replace("\r", ", ").Replace("\n", "");
            }
            if (GetClassInhertiedProperties(_table.Type).Contains(property.Name) || GetClassInheritedColumns(_table.Type).Contains(property.ColumnName))
            {
                property.IsClassInherited = true;
            }
            if (GetCollectionInhertiedProperties(_table.Type).Contains(property.Name) || GetCollectionInheritedColumns(_table.Type).Contains(property.ColumnName))
            {
                property.IsCollectionInherited = true;
            }

            return property;
        }

        /// <summary>
        /// Sets a sequence only for a numeric primary-key column when the key's identity seed and
        /// step are both positive.
        /// </summary>
        private void SetSequenceInformation(PrimativePropertyViewModel property, string columnName, ColumnTypes type)
        {
            if (_table.PrimaryKeyConstraint != null)
            {
                bool isPrimaryKeyColumn = _table.PrimaryKeyConstraint.ColumnReferences.Any(cr => cr.Column.Name == columnName);
                if (isPrimaryKeyColumn && IsNumericColumnType(type))
                {
                    if (_table.PrimaryKeyConstraint.IdentitySeed > 0 && _table.PrimaryKeyConstraint.IdentityStep > 0)
                    {
                        string columnNameDb = _table.DatabaseName;
                        property.HasSequence = true;
                        // The table's database name, not the column's, is cut to 26 characters; a
                        // 30-character name keeps its first 26.
                        string truncatedSqlSequenceName = columnNameDb.Length > 26 ? columnNameDb.Substring(0, 26) : columnNameDb;
                        property.SequenceName = truncatedSqlSequenceName;
                    }
                }
            }
        }

        /// <summary>
        /// A column is required only when the source says so and it is Boolean, Integer, Long or
        /// Guid or carries an enumeration constraint, YesNo included.
        /// </summary>
        private void SetRequired(PrimativePropertyViewModel property, bool sourceIsRequired, string columnName, ColumnTypes type)
        {
            bool result = false;
            // Any enumeration constraint counts, so a required string column with a YesNo or other
            // enum constraint becomes required.
            bool enumCheckConstraint = _table.EnumerationCheckConstraints.Any(ecc => ecc.ColumnReference.Column.Name == columnName);
            
            if (sourceIsRequired)
            {
                switch (type)
                {
                    case ColumnTypes.Boolean:
                    case ColumnTypes.Integer:
                    case ColumnTypes.Long:
                    case ColumnTypes.Guid:
                        result = true;
                        break;
                }
                if (enumCheckConstraint)
                {
                    result = true;
                }
            }
            // A required Date column without an enumeration constraint ends up not required.
            property.IsRequired = result;
        }

        /// <summary>
        /// Renames "SystemLicense" in any letter case to "SystemLicenseValue" and returns every
        /// other name unchanged.
        /// </summary>
        private string RenameReservedCoreProperty(string name)
        {
            // The one-entry map is rebuilt on every call.
            Dictionary<string, string> renameDict = new Dictionary<string, string>();
            renameDict.Add("SystemLicense", "SystemLicenseValue");

            // Keys are compared ignoring case, so "systemlicense" also matches.
            var column = renameDict.Where(p => string.Compare(p.Key, name, StringComparison.OrdinalIgnoreCase) == 0).Select(p => new {Value = p.Value}).FirstOrDefault();

            if (column != null)
            {
                return column.Value;
            }
            else
            {
                return name;
            }
        }

        /// <summary>
        /// Types without their own entry fall back to the Table entry. That entry has to exist in
        /// the XML, or the dictionary lookup throws.
        /// </summary>
        private string[] GetClassInheritedColumns(TableType tableType)
        {
            string key = tableType.ToString();
            if (_inheritedPropertiesForColumns.ClassTypes.ContainsKey(key))
            {
                return _inheritedPropertiesForColumns.ClassTypes[key].ToArray();
            }
            else
            {
                return _inheritedPropertiesForColumns.ClassTypes[TableType.Table.ToString()].ToArray();
            }
        }

        /// <summary>
        /// Same fallback to the Table entry as GetClassInheritedColumns, but it reads the
        /// property-name XML, whose Table entry must exist as well.
        /// </summary>
        private string[] GetClassInhertiedProperties(TableType tableType)
        {
            string key = tableType.ToString();
            if (_inheritedProperties.ClassTypes.ContainsKey(key))
            {
                return _inheritedProperties.ClassTypes[key].ToArray();
            }
            else
            {
                return _inheritedProperties.ClassTypes[TableType.Table.ToString()].ToArray();
            }
        }

        /// <summary>
        /// Reads the column XML's collection lists; types without an entry fall back to the Table
        /// entry, which must be present.
        /// </summary>
        private string[] GetCollectionInheritedColumns(TableType tableType)
        {
            string key = tableType.ToString();
            if (_inheritedPropertiesForColumns.CollectionTypes.ContainsKey(key))
            {
                return _inheritedPropertiesForColumns.CollectionTypes[key].ToArray();
            }
            else
            {
                return _inheritedPropertiesForColumns.CollectionTypes[TableType.Table.ToString()].ToArray();
            }
        }

        /// <summary>
        /// Reads the property XML's collection lists with the same Table fallback and the same
        /// requirement that the entry exist.
        /// </summary>
        private string[] GetCollectionInhertiedProperties(TableType tableType)
        {
            string key = tableType.ToString();
            if (_inheritedProperties.CollectionTypes.ContainsKey(key))
            {
                return _inheritedProperties.CollectionTypes[key].ToArray();
            }
            else
            {
                return _inheritedProperties.CollectionTypes[TableType.Table.ToString()].ToArray();
            }
        }

        /// <summary>
        /// Domain column references report the type of their domain column; any other column kind
        /// throws.
        /// </summary>
        private ColumnTypes GetColumnType(IColumn column)
        {
            if (column == null)
                throw new ArgumentNullException("column");

            if (column is ITableColumn)
                return (column as ITableColumn).Type;

            if (column is IDomainColumnReference)
                return (column as IDomainColumnReference).DomainColumn.Type;

            throw new Exception(string.Format("Column {0} is an unspecified column Type.", column.GetType().FullName));
        }

        /// <summary>
        /// Everything outside the four listed types counts as numeric, so Boolean and Float8
        /// primary keys can also receive a sequence.
        /// </summary>
        private bool IsNumericColumnType(ColumnTypes type)
        {
            bool result = true;
            switch (type)
            {
                case ColumnTypes.LongVarCharSrch:
                case ColumnTypes.Date:
                        case ColumnTypes.Timestamp:
                        case ColumnTypes.Guid:
                    result = false;
                    break;
            }
            return result;
        }
    }
}
