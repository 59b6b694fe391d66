/*
 * Writes OData output for records of the current FileEntry. HandleEntity(dbcur, dma) opens a
 * record, drops it if FilterEntity rejects it through the ownership override or the item's filter
 * and search, and otherwise writes one resource. MakeProps chooses the properties: the listed
 * $select items when select is explicit, otherwise every fixed, elastic and calculated field plus
 * any expansions. Nested content, such as expansions, is collected as callbacks and run inside the
 * parent resource's Write callback so it nests under that resource. HandleComplexType writes a
 * complex field, and for collections calls MakeProps once per 1-based subitem index.
 */
using System;
using System.Linq;
using WebServices.Models.OData;
using Belrelor;
using Microsoft.OData.UriParser;
using Microsoft.OData;
using WebServices.Services.OData.Filter;

namespace WebServices.Services.OData
{
    class EntityBuilder
    {
        protected readonly PilotODataContext context;
        protected readonly FileEntry currentFileEntry;

        public EntityBuilder(PilotODataContext context, FileEntry currentFileEntry)
        {
            this.context = context;
            this.currentFileEntry = currentFileEntry;
        }

        /// <summary>
        /// Returns the largest subitem count among the relevant fields, which sets how many array
        /// entries HandleComplexType writes. It is 0 when no field has any subitems.
        /// </summary>
        public int SubItemCount(IEntityItem entityItem, FileEntry fileEntry, ComplexTypeDef complexTypeDef, IMMD recordMMD)
        {
            int subItemMax = 0;
            // This is true only when SelectExpand exists and AllSelected is false. A null
            // SelectExpand gives null == false, which is false, so it is handled as select-all.
            if (entityItem.SelectExpand?.AllSelected == false)
            {
                var fieldSizeCounter = new FieldSizeCounter(recordMMD, fileEntry);
                foreach (var item in entityItem.SelectExpand.SelectedItems)
                {
                    int count = item.TranslateWith(fieldSizeCounter);
                    if (count > subItemMax) subItemMax = count;
                }
            }
            else
            {
                // Under select-all, only elastic fields whose ComplexField names this complex type
                // count, so other complex fields' subitems do not inflate the size.
                var elasticProperties = fileEntry.ElasticProperties.Values.Where(d => d.ComplexField == complexTypeDef.FieldName);
                foreach (var fixedProp in elasticProperties)
                {
                    int subindex = recordMMD.SubfieldCount(fixedProp.Index);
                    if (subindex > subItemMax) subItemMax = subindex;
                }
            }
            
            return subItemMax;
        }

        /// <summary>
        /// Returns plain properties ready to attach to an ODataResource, plus callbacks that write
        /// nested content. subIndex is null for a top-level entity and the 1-based array position
        /// for a complex-collection entry. Both are passed through to the translator and field
        /// builders so elastic values come from that subfield.
        /// </summary>
        public (System.Collections.Generic.List<Microsoft.OData.ODataProperty> props, System.Collections.Generic.List<System.Action<Microsoft.OData.ODataWriter>> writeNested) MakeProps(
            IEntityItem entityItem, IMMD recordMMD, int? subIndex = null)
        {
            var props = new System.Collections.Generic.List<Microsoft.OData.ODataProperty>();
            var writeNested = new System.Collections.Generic.List<Action<Microsoft.OData.ODataWriter>>();
            if (entityItem.SelectExpand?.AllSelected == false)
            {
                PropertyTranslator translator = new PropertyTranslator(currentFileEntry, context, recordMMD, subIndex);
                foreach (SelectItem item in entityItem.SelectExpand.SelectedItems)
                {
                    var property = item.TranslateWith(translator);
                    // Translator results that are neither a value nor a deferred property are
                    // dropped without being written.
                    if (property is EntityValueProperty evp)
                    {
                        props.Add(evp.Property);
                    }
                    else if (property is EntityDeferredProperty edp)
                    {
                        // Finish is only stored here. The callers run it inside
                        // odataWriter.Write's callback for the resource, after these props are
                        // attached.
                        writeNested.Add(edp.Finish);
                    }
                }
            }
            else
            {
                foreach(var fixedProp in currentFileEntry.FixedProperties.Values)
                {
                    var field = FieldBuilder.MakeFixedField(fixedProp, recordMMD);
                    props.Add(field);
                }
                foreach (var elasticProp in currentFileEntry.ElasticProperties.Values)
                {
                    var field = FieldBuilder.MakeElasticField(elasticProp, recordMMD, subIndex);
                    props.Add(field);
                }
                if (currentFileEntry.OverrideInfo?.CalculatedProperties != null)
                {
                    foreach (var calcProp in currentFileEntry.OverrideInfo.CalculatedProperties.Values)
                    {
                        var field = FieldBuilder.MakeCalculatedField(calcProp, recordMMD, subIndex);
                        props.Add(field);
                    }
                }
                // Even with all structural fields selected, $expand items still live in
                // SelectedItems, so expansions are picked out here. Without this step, select-all
                // queries would lose their expansions.
                if (entityItem.SelectExpand != null)
                {
                    PropertyTranslator translator = new PropertyTranslator(currentFileEntry, context, recordMMD, subIndex);
                    foreach (var item in entityItem.SelectExpand.SelectedItems.OfType<ExpandedNavigationSelectItem>())
                    {
                        if (item.TranslateWith(translator) is EntityDeferredProperty edp)
                        {
                            writeNested.Add(edp.Finish);
                        }
                    }
                }
            }
            return (props, writeNested);
        }

        /// <summary>
        /// Opens the record at nextDMA and tests each index definition that maps to an elastic
        /// field. It returns true on the first field whose string equals searchId ignoring case, by
        /// lowercasing both sides. Index fields with no elastic property are skipped, and a
        /// FileEntry with no index definitions gives false. The parameter currentFileEntry hides
        /// the field of the same name.
        /// </summary>
        public bool MatchesId(string searchId, FileEntry currentFileEntry, ushort dbcur, ulong nextDMA)
        {
            using (var mmd = RefMMD.GetMMD(dbcur, nextDMA))
            {
                foreach (var index in currentFileEntry.IndexDefs.Values)
                {
                    if (currentFileEntry.ElasticProperties.Values.FirstOrDefault(d => d.FieldName == index.FieldName) is ElasticFieldDef elasticDef)
                    {
                        if (mmd.GetFieldString(elasticDef.Index).ToLower() == searchId.ToLower())
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        public string GetLinkId(FileEntry fileEntry, ushort dbcur, ulong nextDMA)
        {
            using (var mmd = RefMMD.GetMMD(dbcur, nextDMA))
            {
                // First() throws InvalidOperationException when IndexDefs is empty, so fileEntry
                // must define at least one index. Only that first index supplies the link id, and
                // the result is null when it maps to no elastic field.
                var index = fileEntry.IndexDefs.Values.First();
                if (fileEntry.ElasticProperties.Values.FirstOrDefault(d => d.FieldName == index.FieldName) is ElasticFieldDef elasticDef)
                {
                    return mmd.GetFieldString(elasticDef.Index);
                }
            }
            return null;
        }

        public void HandleComplexType(ODataWriter odataWriter, IEntityItem entityItem, ComplexTypeDef complexTypeDef, IMMD recordMMD)
        {
            var odataNestedResourceInfo = new ODataNestedResourceInfo
            {
                Name = complexTypeDef.FieldName,
                IsCollection = complexTypeDef.IsCollection
            };
            // A collection is written as nested-info, then a resource set, then one resource per
            // subitem. For example, a SubItemCount of 3 writes resources built with subIndex 1, 2
            // and 3, while a count of 0 writes an empty set.
            if (complexTypeDef.IsCollection) // is array subitem
            {
                odataWriter.Write(odataNestedResourceInfo, () => // Collection
                {
                    var resourceSet = new ODataResourceSet();
                    odataWriter.Write(resourceSet, () => // Array
                    {
                        var numSubItems = SubItemCount(entityItem, currentFileEntry, complexTypeDef, recordMMD);
                        for (int i = 1; i <= numSubItems; i++)
                        {
                            var odataResource = new ODataResource { TypeName = complexTypeDef.EdmType.FullName };
                            var (props, writeNested) = MakeProps(entityItem, recordMMD, i);
                            odataResource.Properties = props;
                            odataWriter.Write(odataResource, () =>
                            {
                                foreach (var action in writeNested)
                                {
                                    action(odataWriter);
                                }
                            });
                        }
                    });
                });
            }
            else // is single subitem
            {
                odataWriter.Write(odataNestedResourceInfo, () =>
                {
                    var odataResource = new ODataResource { TypeName = complexTypeDef.TypeName };
                    var (props, writeNested) = MakeProps(entityItem, recordMMD);
                    odataResource.Properties = props;
                    odataWriter.Write(odataResource, () =>
                    {
                        foreach (var action in writeNested)
                        {
                            action(odataWriter);
                        }
                    });
                });
            }
        }

        public bool FilterEntity(IEntityItem entityItem, ulong dma, IMMD recordMMD)
        {
            // The check is skipped when there is no OverrideInfo or no OwnershipFilter, because
            // null == false is false. Only an explicit false from the filter rejects the record.
            if (currentFileEntry.OverrideInfo?.OwnershipFilter?.Invoke(currentFileEntry, recordMMD, context) == false) return false;
            // The range variable name is null when there is no $filter. The Entity wraps the
            // already-open record, so predicates read from it through Run instead of reopening it.
            var queryVars = new QueryRangeVariables(entityItem.Filter?.RangeVariable.Name, new Entity(currentFileEntry, dma, recordMMD, context.DBcur));
            return entityItem.Confirm(queryVars);
        }

        public void HandleEntity(ODataWriter odataWriter, FileEntryEntity fileEntry, IEntityItem entityItem, IMMD recordMMD)
        {
            var odataResource = new ODataResource { TypeName = fileEntry.EdmEntityType.FullName };
            var (props, writeNested) = MakeProps(entityItem, recordMMD);
            odataResource.Properties = props;
            odataWriter.Write(odataResource, () =>
            {
                foreach (var action in writeNested)
                {
                    action(odataWriter);
                }
            });
        }

        /// <summary>
        /// Returns true only when the record opened with a non-zero Native handle and passed
        /// FilterEntity, meaning a resource was written. The nested callbacks capture this mmd and
        /// run inside the Write call, so they finish before the using block disposes it.
        /// </summary>
        public bool HandleEntity(ODataWriter odataWriter, FileEntryEntity fileEntry, IEntityItem entityItem, ushort dbcur, ulong dma)
        {
            using (var mmd = RefMMD.GetMMD(dbcur, dma))
            {
                if (mmd.Native != IntPtr.Zero)
                {
                    if (FilterEntity(entityItem, dma, mmd))
                    {
                        HandleEntity(odataWriter, fileEntry, entityItem, mmd);
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Counts subitems per selected item for SubItemCount. Elastic fields report SubfieldCount
        /// and relation fields report RelationCount, both matched by the path's first segment
        /// identifier. Anything unmatched counts as 0, so it never raises the maximum.
        /// </summary>
        class FieldSizeCounter : SelectItemTranslator<int>
        {
            private readonly IMMD recordMMD;
            private readonly FileEntry fileEntry;

            public FieldSizeCounter(IMMD recordMMD, FileEntry fileEntry)
            {
                this.recordMMD = recordMMD;
                this.fileEntry = fileEntry;
            }

            public override int Translate(PathSelectItem item)
            {
                if (fileEntry.ElasticProperties.TryGetValue(item.SelectedPath.FirstSegment.Identifier, out ElasticFieldDef elasticFieldDef))
                {
                    return recordMMD.SubfieldCount(elasticFieldDef.Index);
                }
                else if (fileEntry.RelationProperties.TryGetValue(item.SelectedPath.FirstSegment.Identifier, out RelationDef relationDef))
                {
                    return recordMMD.RelationCount(relationDef.Index);
                }
                else return 0;
            }

            public override int Translate(ExpandedNavigationSelectItem item)
            {
                if (fileEntry.RelationProperties.TryGetValue(item.PathToNavigationProperty.FirstSegment.Identifier, out RelationDef relationDef))
                {
                    return recordMMD.RelationCount(relationDef.Index);
                }
                else return 0;
            }
        }
    }
}
