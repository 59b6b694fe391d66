/*
 * Turns the host's file definitions into an OData EDM model through a chain of calls that each
 * return the builder. The steps must run in this order: BuildCommonTypes, then BuildEntities, then
 * BuildEntityRelations, then BuildSets, with BuildDefaultContainer called any time before
 * BuildSets, and GetModel last. The order matters because ApplyOverrides looks up the enum types
 * registered first, relations need every entity type to exist, and entity sets need the navigation
 * properties. The two dictionaries given to the constructor are filled in place, so the caller
 * sees every built entity. The static overrides map is shared by all builders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.OData.Edm;
using WebServices.Models.OData;

namespace WebServices
{
    /// <summary>
    /// Builds the OData model of the host's data dictionary: an entity type and an entity set for each file
    /// that FileEntry.IncludeEntries names, with its fixed, elastic and calculated fields as properties, its
    /// relations as navigation properties to the files they point at, and its complex fields as entity types
    /// of their own keyed by the subfield's Index. The per-table overrides are applied on the way.
    /// The generated ODataBuilder.Overrides.Generated.cs (CollectionOverrideExport) is another part of it.
    /// </summary>
    internal partial class ODataBuilder
    {
        /// <summary>
        /// Namespace of every type, enum and container this builder adds to the model.
        /// </summary>
        public const string ModelNamespace = "Pilot";

        /// <summary>Overrides of the host's definitions, by file name.</summary>
        public static Dictionary<string, TableOverrideInfo> overrides = new Dictionary<string, TableOverrideInfo>(StringComparer.InvariantCultureIgnoreCase);

        /// <summary>
        /// Starts empty and takes each enum, entity type, complex type and the container as they
        /// are built.
        /// </summary>
        private readonly EdmModel model = new EdmModel();
        private EdmEntityContainer container;
        /// <summary>
        /// Filled by BuildCommonTypes and read by ApplyOverrides, which can give a field an enum
        /// type only if that enum was registered here first.
        /// </summary>
        private readonly Dictionary<Type, EdmEnumType> enumTypes = new Dictionary<Type, EdmEnumType>();
        /// <summary>
        /// Owned by the caller and filled by BuildEntities. A name already present is never
        /// rebuilt, and every entry is walked again by BuildEntityRelations and BuildSets.
        /// </summary>
        private readonly Dictionary<string, FileEntryEntity> entityTypes;
        private readonly Dictionary<FileEntry, FileEntryEntity> entriesToEntities;

        /// <summary>
        /// Reverse lookups from the built set and type back to their file, filled by BuildSets and
        /// BuildEntities.
        /// </summary>
        public Dictionary<IEdmEntitySet, FileEntryEntity> SetsToFileEntry { get; } = new Dictionary<IEdmEntitySet, FileEntryEntity>();
        public Dictionary<IEdmEntityType, FileEntryEntity> EntityToFileEntry { get; } = new Dictionary<IEdmEntityType, FileEntryEntity>();

        public ODataBuilder(Dictionary<string, FileEntryEntity> entityTypes, Dictionary<FileEntry, FileEntryEntity> entriesToEntities)
        {
            this.entityTypes = entityTypes;
            this.entriesToEntities = entriesToEntities;
        }

        /// <summary>The enum types that the overrides give to fields.</summary>
        public ODataBuilder BuildCommonTypes()
        {
            // Collects the enum types of every elastic and fixed override across all tables. A
            // table with no override dictionary contributes nothing instead of throwing.
            var types = overrides.Values.SelectMany(o => (o.ElasticOverrides?.Values.Select(e => e.EnumType) ?? Enumerable.Empty<Type>())
                .Concat(o.FixedOverrides?.Values.Select(f => f.EnumType) ?? Enumerable.Empty<Type>()));
            // Distinct declares each enum once even when several fields share it. Non-enum types
            // are ignored.
            foreach (var type in types.Where(t => t != null && t.IsEnum).Distinct())
            {
                // Every enum is stored as Int64, and it is marked as flags only when its own
                // declaration carries FlagsAttribute.
                var enumType = new EdmEnumType(ModelNamespace, type.Name, EdmPrimitiveTypeKind.Int64, type.IsDefined(typeof(FlagsAttribute), false));
                foreach (var name in Enum.GetNames(type))
                    enumType.AddMember(name, new EdmEnumMemberValue(Convert.ToInt64(Enum.Parse(type, name))));
                model.AddElement(enumType);
                enumTypes[type] = enumType;
            }
            return this;
        }

        public ODataBuilder BuildDefaultContainer()
        {
            container = new EdmEntityContainer(ModelNamespace, "DefaultContainer");
            model.AddElement(container);
            return this;
        }

        public ODataBuilder BuildEntities(Dictionary<string, List<FileEntry>> rawEntityTypes)
        {
            // The lists are flattened, so the grouping key of rawEntityTypes plays no part here.
            foreach (var fileEntry in rawEntityTypes.Values.SelectMany(l => l))
            {
                // A file is skipped if it is not listed, or if an entity with its name already
                // exists. When a name appears twice, only the first entry is built.
                if (!FileEntry.IncludeEntries.Contains(fileEntry.Name) || entityTypes.ContainsKey(fileEntry.Name))
                    continue;
                overrides.TryGetValue(fileEntry.Name, out var info);
                // An override with Skip leaves the file out of the model entirely.
                if (info?.Skip == true)
                    continue;

                fileEntry.OverrideInfo = info;
                // Overrides run before any property is built, because they rename, retype and
                // remove the definitions read below.
                ApplyOverrides(fileEntry, info);

                var entityType = new EdmEntityType(ModelNamespace, fileEntry.Name);
                // The key is the first elastic field marked IsKey. Failing that, the index
                // definitions are walked in order, and the key is the first whose field exists
                // among the elastic properties. If neither exists, the entity type gets no key.
                var keyDef = fileEntry.ElasticProperties.Values.FirstOrDefault(d => d.IsKey)
                    ?? fileEntry.IndexDefs.Values.Select(i => fileEntry.ElasticProperties.Values.FirstOrDefault(d => d.FieldName == i.FieldName)).FirstOrDefault(d => d != null);
                if (keyDef != null)
                {
                    // A key holds one value: the file's first index is its document number.
                    keyDef.IsKey = true;
                    // Forcing the key to singular makes it a plain property below. IsKey also
                    // makes it non-nullable in ElasticEdmType.
                    keyDef.IsCollection = ElasticCollectionType.Singular;
                }

                foreach (var def in fileEntry.FixedProperties.Values)
                {
                    // A type set by an override (enum or primitive) is kept. Otherwise the type is
                    // derived from the field's type code, and it is always nullable.
                    def.PublicType ??= EdmCoreModel.Instance.GetPrimitive(FixedEdmType(def.FieldType), true);
                    // Properties take the public name, which an override may have changed.
                    def.EdmStructuralProperty = entityType.AddStructuralProperty(def.PublicName, def.PublicType);
                }
                foreach (var def in fileEntry.ElasticProperties.Values)
                {
                    // Every elastic field becomes a property here, including those that also
                    // appear inside a complex type below.
                    def.EdmStructuralProperty = entityType.AddStructuralProperty(def.PublicName, ElasticEdmType(def, def.IsCollection == ElasticCollectionType.Collection));
                    if (def == keyDef)
                        entityType.AddKeys(def.EdmStructuralProperty);
                }
                // Calculated properties exist only through overrides. A file without them adds
                // none.
                foreach (var calc in info?.CalculatedProperties?.Values ?? Enumerable.Empty<CalculatedProperty>())
                {
                    IEdmTypeReference type = EdmCoreModel.Instance.GetPrimitive(calc.PublicType, true);
                    calc.EdmStructuralProperty = entityType.AddStructuralProperty(calc.PublicName, calc.IsCollection ? EdmCoreModel.GetCollection(type) : type);
                }

                // Complex fields: the subfields that go together, one entity per subfield index.
                foreach (var complex in fileEntry.ComplexFields.Values)
                {
                    // Each complex field becomes its own entity type. Its Int32 "Index" key is
                    // non-nullable and tells apart the entries of one record.
                    var complexType = new EdmEntityType(ModelNamespace, complex.TypeName);
                    complexType.AddKeys(complexType.AddStructuralProperty("Index", EdmPrimitiveTypeKind.Int32, false));
                    // The subfields are added as single values, since each complex entity holds
                    // one index's values.
                    foreach (var def in fileEntry.ElasticProperties.Values.Where(d => d.ComplexField == complex.FieldName))
                        complexType.AddStructuralProperty(def.PublicName, ElasticEdmType(def, false));
                    complex.EdmType = complexType;
                    model.AddElement(complexType);
                }

                var entity = new FileEntryEntity { FileEntry = fileEntry, EdmEntityType = entityType };
                model.AddElement(entityType);
                // The same entity is registered under its name, its file entry and its EDM type,
                // so each later step and lookup reaches the same object.
                entityTypes[fileEntry.Name] = entity;
                entriesToEntities[fileEntry] = entity;
                EntityToFileEntry[entityType] = entity;
            }
            return this;
        }

        /// <summary>Relations become navigation properties to the file they point at (by its DAD name).</summary>
        public ODataBuilder BuildEntityRelations()
        {
            // This walks every entity in the shared dictionary, including any the caller put there
            // before BuildEntities.
            foreach (var entity in entityTypes.Values)
            {
                var fileEntry = entity.FileEntry;
                foreach (var relation in fileEntry.RelationProperties.Values)
                {
                    // A relation with no target name, or whose target file was not built, gets no
                    // navigation property. BuildSets then skips it.
                    if (relation.DADNameOfRelation == null || !entityTypes.TryGetValue(relation.DADNameOfRelation, out var target))
                        continue;
                    relation.TargetFileEntry = target.FileEntry;

                    // A relation on a complex field starts from that field's entity type. If the
                    // complex field is unknown, the source is null and the relation is dropped.
                    var source = string.IsNullOrEmpty(relation.ComplexField) ? entity.EdmEntityType
                        : fileEntry.ComplexFields.TryGetValue(relation.ComplexField, out var complex) ? complex.EdmType : null;
                    // The relation is skipped if its name is already taken by a property on the
                    // source, so a field and a relation of the same public name never clash.
                    if (source == null || source.FindProperty(relation.PublicName) != null)
                        continue;
                    // Many is chosen only for a collection relation on the main entity. A relation
                    // from a complex entity points to at most one record, because the complex
                    // entity already stands for one index.
                    relation.EdmNavigationProperty = source.AddUnidirectionalNavigation(new EdmNavigationPropertyInfo
                    {
                        Name = relation.PublicName,
                        Target = target.EdmEntityType,
                        TargetMultiplicity = relation.IsCollection == RelationCollectionFlag.Collection && source == entity.EdmEntityType
                            ? EdmMultiplicity.Many : EdmMultiplicity.ZeroOrOne,
                    });
                }

                // Each complex field gets a navigation from its file's entity, named by the field.
                // It is Many when the complex field is a collection.
                foreach (var complex in fileEntry.ComplexFields.Values)
                {
                    complex.EdmNavigationProperty = entity.EdmEntityType.AddUnidirectionalNavigation(new EdmNavigationPropertyInfo
                    {
                        Name = complex.FieldName,
                        Target = complex.EdmType,
                        TargetMultiplicity = complex.IsCollection ? EdmMultiplicity.Many : EdmMultiplicity.ZeroOrOne,
                    });
                }
            }
            return this;
        }

        public ODataBuilder BuildSets()
        {
            foreach (var entity in entityTypes.Values)
            {
                // The set is named after the file. Each complex type gets its own set named file,
                // underscore, field; for example, file "A" with field "B" gives "A_B".
                entity.EntitySet = container.AddEntitySet(entity.FileEntry.Name, entity.EdmEntityType);
                SetsToFileEntry[entity.EntitySet] = entity;
                foreach (var complex in entity.FileEntry.ComplexFields.Values)
                    complex.EntitySet = container.AddEntitySet(entity.FileEntry.Name + "_" + complex.FieldName, complex.EdmType);
            }

            // This second pass runs only after every set exists, because a relation's target set
            // may belong to an entity that comes later in the loop.
            foreach (var entity in entityTypes.Values)
            {
                foreach (var complex in entity.FileEntry.ComplexFields.Values)
                    entity.EntitySet.AddNavigationTarget(complex.EdmNavigationProperty, complex.EntitySet);
                foreach (var relation in entity.FileEntry.RelationProperties.Values.Where(r => r.EdmNavigationProperty != null))
                {
                    // The complex field lookup cannot miss here, because BuildEntityRelations
                    // created a navigation property only when it found the complex field.
                    var source = string.IsNullOrEmpty(relation.ComplexField) ? entity.EntitySet : entity.FileEntry.ComplexFields[relation.ComplexField].EntitySet;
                    // The target set is found through the target's file entry, which BuildEntities
                    // registered in entriesToEntities.
                    source.AddNavigationTarget(relation.EdmNavigationProperty, entriesToEntities[relation.TargetFileEntry].EntitySet);
                }
            }
            return this;
        }

        /// <summary>
        /// The model's functions came from WebServices.Services.OData.Functions, which is lost; no path translator
        /// answers a function segment, so the model declares none.
        /// </summary>
        public ODataBuilder BuildFunctions()
        {
            return this;
        }

        public IEdmModel GetModel()
        {
            // Returns the model as built so far, so it is complete only after the other steps have
            // run.
            return model;
        }

        private IEdmTypeReference ElasticEdmType(ElasticFieldDef def, bool collection)
        {
            // An enum type wins over the primitive type. Either one is nullable unless the field
            // is the key.
            IEdmTypeReference type = def.EnumType != null
                ? new EdmEnumTypeReference(def.EnumType, !def.IsKey)
                : EdmCoreModel.Instance.GetPrimitive(def.PublicType, !def.IsKey);
            return collection ? EdmCoreModel.GetCollection(type) : type;
        }

        /// <summary>The Edm type of what FixedFieldDef.GetValue gives for a field type code.</summary>
        private static EdmPrimitiveTypeKind FixedEdmType(int fieldType)
        {
            // Only the data bits of the type code choose the kind, and pairs of codes share one
            // kind. For example, data bits 3 or 15 give Int32. Any code not listed falls to
            // String.
            switch (fieldType & Belrelor.Format.FMT_DATA)
            {
                case 1:
                case 13:
                    return EdmPrimitiveTypeKind.SByte;
                case 2:
                case 14:
                    return EdmPrimitiveTypeKind.Int16;
                case 3:
                case 15:
                    return EdmPrimitiveTypeKind.Int32;
                case 4:
                case 20:
                    return EdmPrimitiveTypeKind.Int64;
                case 5:
                    return EdmPrimitiveTypeKind.Single;
                case 6:
                    return EdmPrimitiveTypeKind.Double;
                case 10:
                    return EdmPrimitiveTypeKind.Date;
                default:
                    return EdmPrimitiveTypeKind.String;
            }
        }

        private void ApplyOverrides(FileEntry fileEntry, TableOverrideInfo info)
        {
            // With no override, the definitions stay as the host gave them.
            if (info == null)
                return;

            // Complex types from the override are added, or replace a complex type of the same
            // field name.
            foreach (var complex in info.ComplexTypes?.Values ?? Enumerable.Empty<ComplexTypeDef>())
                fileEntry.ComplexFields[complex.FieldName] = complex;

            // Overrides are keyed by the field's current name, and one naming no existing field is
            // ignored. The field is removed first and re-added under its public name. With Skip,
            // it is just removed.
            foreach (var pair in info.FixedOverrides ?? new Dictionary<string, FixedOverride>())
            {
                if (!fileEntry.FixedProperties.TryGetValue(pair.Key, out var def))
                    continue;
                fileEntry.FixedProperties.Remove(pair.Key);
                if (pair.Value.Skip)
                    continue;
                // An enum type is used only if BuildCommonTypes registered it. Otherwise a
                // primitive type other than None is used. If neither applies, the type stays
                // unchanged.
                if (pair.Value.EnumType != null && enumTypes.TryGetValue(pair.Value.EnumType, out var enumType))
                    def.PublicType = new EdmEnumTypeReference(enumType, true);
                else if (pair.Value.PublicType != EdmPrimitiveTypeKind.None)
                    def.PublicType = EdmCoreModel.Instance.GetPrimitive(pair.Value.PublicType, true);
                // Accessors the override leaves null keep the field's existing ones.
                def.CustomGetValue = pair.Value.GetValue ?? def.CustomGetValue;
                def.CustomSetValue = pair.Value.SetValue ?? def.CustomSetValue;
                def.PublicName = string.IsNullOrEmpty(pair.Value.PublicName) ? def.PublicName : pair.Value.PublicName;
                // The field is re-keyed under its public name. If that name matches another
                // field's key, this entry replaces it.
                fileEntry.FixedProperties[def.PublicName] = def;
            }

            foreach (var pair in info.ElasticOverrides ?? new Dictionary<string, ElasticOverride>())
            {
                if (!fileEntry.ElasticProperties.TryGetValue(pair.Key, out var def))
                    continue;
                fileEntry.ElasticProperties.Remove(pair.Key);
                var o = pair.Value;
                if (o.Skip)
                    continue;
                // Unlike fixed overrides, the collection kind and public type are always taken
                // from the override.
                def.IsCollection = o.IsCollection;
                def.PublicType = o.PublicType;
                def.ComplexField = o.ComplexField ?? def.ComplexField;
                if (o.EnumType != null && enumTypes.TryGetValue(o.EnumType, out var enumType))
                    def.EnumType = enumType;
                // Each pair of accessors is replaced only when the override gives at least one of
                // the two.
                if (o.GetValue != null || o.SetValue != null)
                    def.SetGetSetValue(o.GetValue, o.SetValue);
                if (o.GetCollectionValue != null || o.SetCollectionValue != null)
                    def.SetGetSetCollectionValue(o.GetCollectionValue, o.SetCollectionValue);
                if (o.GetCollection != null || o.SetCollection != null)
                    def.SetGetSetCollection(o.GetCollection, o.SetCollection);
                def.PublicName = string.IsNullOrEmpty(o.PublicName) ? def.PublicName : o.PublicName;
                // As with fixed fields, the elastic field is re-keyed under its possibly new
                // public name.
                fileEntry.ElasticProperties[def.PublicName] = def;
            }

            foreach (var pair in info.RelationOverrides ?? new Dictionary<string, RelationOverride>())
            {
                if (!fileEntry.RelationProperties.TryGetValue(pair.Key, out var def))
                    continue;
                fileEntry.RelationProperties.Remove(pair.Key);
                if (pair.Value.Skip)
                    continue;
                // The override is kept on the relation, and its collection flag is always applied.
                def.Override = pair.Value;
                def.IsCollection = pair.Value.IsCollection;
                // A table name in the override retargets the relation, and BuildEntityRelations
                // resolves the target by this name.
                def.DADNameOfRelation = pair.Value.TableDADName ?? def.DADNameOfRelation;
                def.ComplexField = pair.Value.ComplexField ?? def.ComplexField;
                def.PublicName = string.IsNullOrEmpty(pair.Value.PublicName) ? def.PublicName : pair.Value.PublicName;
                fileEntry.RelationProperties[def.PublicName] = def;
            }
        }
    }
}
