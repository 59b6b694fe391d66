/*
 * Turns parsed OData paths into reads and writes against the native record store. The root
 * translator maps an entity set to its file entry. That translator lists the set by walking the
 * file's master list from MasterLinkDMA along ML_fwdDMA, applying skip, top, skip token and a
 * fixed page size, or it creates a record from posted JSON. A key segment resolves to one record
 * address through the file's index, and that address drives single-entity GETs. The select
 * translators share a file entry, context and record container and hand navigation and property
 * segments to their own translators.
 */
using Microsoft.OData;
using Microsoft.OData.Edm;
using Microsoft.OData.UriParser;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Belrelor;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using WebServices.Models.OData;
using WebServices.Native;
using WebServices.Services.OData;

namespace WebServices.Services.OData
{
  /// <summary>
  /// Base type for path results that can run a request: GET streams into the given writer, while
  /// POST builds records from JSON and returns the response body.
  /// </summary>
  internal abstract class RootPathTranslator : PathSegmentTranslator<RootPathTranslator>
  {
    public abstract void RunGetInContext(ODataUri oDataUri, ODataMessageWriter writer);

    public abstract JObject RunPostInContext(ODataUri oDataUri, JObject content);
  }

  internal class StartPathTranslator : RootPathTranslator
  {
    protected readonly PilotODataContext context;

    public StartPathTranslator(PilotODataContext context)
    {
      this.context = context;
    }

    /// <summary>
    /// The starting translator stands for the service root, so it cannot execute anything until a
    /// segment has been translated.
    /// </summary>
    public override void RunGetInContext(ODataUri oDataUri, ODataMessageWriter writer)
      => throw new InvalidOperationException("Can not run with no context.");

    public override JObject RunPostInContext(ODataUri oDataUri, JObject content)
      => throw new InvalidOperationException("Can not run with no context.");

    /// <summary>
    /// Only entity sets registered in SetsToFileEntry get a translator; any other set falls back to
    /// the base behaviour.
    /// </summary>
    public override RootPathTranslator Translate(EntitySetSegment segment)
    {
      if (context.SetsToFileEntry.TryGetValue(segment.EntitySet, out var fileEntity))
        return new EntitySetPathTranslator(context, segment, fileEntity);
      return base.Translate(segment);
    }
  }

  internal class EntitySetPathTranslator : RootPathTranslator, IEntityTypePath
  {
    private EntitySetSegment segment;
    private readonly PilotODataContext context;
    private readonly FileEntryEntity currentFileEntry;
    private readonly EntityBuilder entityBuilder;
    public FileEntry FileEntry => currentFileEntry.FileEntry;
    public FileEntryEntity FileEntryEntity => currentFileEntry;

    public EntitySetPathTranslator(PilotODataContext context, EntitySetSegment segment, FileEntryEntity fileEntry)
    {
      this.segment = segment;
      this.context = context;
      currentFileEntry = fileEntry;
      entityBuilder = new EntityBuilder(context, currentFileEntry.FileEntry);
    }

    /// <summary>
    /// Page limit for one response: once this many entities have been written, a next-page link is
    /// emitted instead of more entities.
    /// </summary>
    private static readonly int MaxPageSize = 30;

    public override void RunGetInContext(ODataUri odataUri, ODataMessageWriter writer)
    {
      // For $count the records are filtered but not written. rCount starts at minus $skip, so
      // skipped matches bring it up to zero before any are counted. For example, with skip 5, top
      // 10 and 12 matches, rCount goes from -5 to 0 and then stops at 10.
      if (odataUri.QueryCount == true)
      {
        var countEntity = new EntityItem();
        countEntity.SetProcessors(odataUri.Filter, odataUri.Search, context);
        long rCount = -(odataUri.Skip ?? 0);
        for (ulong dma = FileEntry.MasterLinkDMA; dma != 0;)
        {
          if (odataUri.Top is long top && rCount >= top)
            break;

          var linkInfo = MasterListElement.GetMLE(context.DBcur, dma);
          // Master-list elements whose record address is zero are stepped over without being
          // filtered or counted.
          if (linkInfo.ML_rcdDMA != 0)
          {
            using (var recordMMD = RefMMD.GetMMD(context.DBcur, dma))
            {
              if (recordMMD.Native != IntPtr.Zero && entityBuilder.FilterEntity(countEntity, dma, recordMMD))
              {
                rCount++;
              }
            }
          }

          dma = linkInfo.ML_fwdDMA;
        }

        // If fewer matches exist than $skip, rCount is still negative here, so it is clamped to
        // zero.
        writer.WriteValue(rCount < 0 ? 0 : rCount);
      }
      else
      {
        var rootEntity = new EntityItem
        {
          SelectExpand = odataUri.SelectAndExpand
        };
        rootEntity.SetProcessors(odataUri.Filter, odataUri.Search, context);
        var edmEntitySet = FileEntryEntity.EntitySet;

        var odataWriter = writer.CreateODataResourceSetWriter(edmEntitySet);
        var odataSet = new ODataResourceSet();

        odataSet.SetSerializationInfo(new ODataResourceSerializationInfo
        {
          NavigationSourceName = segment.Identifier,
          NavigationSourceEntityTypeName = FileEntry.Name,
        });

        var nextDMA = FileEntry.MasterLinkDMA;
        // A skip token moves the start to the first record whose link id matches it. If no record
        // matches, nextDMA ends at zero and the set is written empty.
        if (!string.IsNullOrWhiteSpace(odataUri.SkipToken))
        {
          while (nextDMA != 0)
          {
            var linkInfo = MasterListElement.GetMLE(context.DBcur, nextDMA);
            if (linkInfo.ML_rcdDMA != 0)
            {
              if (entityBuilder.MatchesId(odataUri.SkipToken, currentFileEntry.FileEntry, context.DBcur, nextDMA))
              {
                break;
              }
            }

            nextDMA = linkInfo.ML_fwdDMA;
          }
        }

        {
          odataWriter.Write(odataSet, () =>
          {
            // As in the count branch, a negative rCount means skipped matches are only filtered.
            // Entities are written only once rCount reaches zero.
            var rCount = -(odataUri.Skip ?? 0);
            while (nextDMA != 0)
            {
              if (odataUri.Top is long top && rCount >= top)
                break;

              var linkInfo = MasterListElement.GetMLE(context.DBcur, nextDMA);
              if (linkInfo.ML_rcdDMA != 0)
              {
                // This check runs before the current record is filtered, so the link is emitted
                // whenever another record element follows, even if that record would not match.
                // The next URI carries no $skip because skipping has already been done. Its Top is
                // reduced by what was written: top 100 after 30 entities becomes 70, and a missing
                // Top stays null.
                if (rCount >= MaxPageSize)
                {
                  // The current, not yet written record becomes the skip token, so the next page
                  // begins exactly at it.
                  var linkId = entityBuilder.GetLinkId(currentFileEntry.FileEntry, context.DBcur, nextDMA);
                  var nextUri = new ODataUri { ServiceRoot = ODataService.serviceRoot, Path = odataUri.Path, SelectAndExpand = odataUri.SelectAndExpand,
                    Filter = odataUri.Filter, Search = odataUri.Search, Top = odataUri.Top - rCount, SkipToken = linkId };
                  odataSet.NextPageLink = nextUri.BuildUri(ODataUrlKeyDelimiter.Parentheses);
                  break;
                }

                if (rCount < 0)
                {
                  using (var recordMMD = RefMMD.GetMMD(context.DBcur, nextDMA))
                    if (recordMMD.Native != IntPtr.Zero && entityBuilder.FilterEntity(rootEntity, nextDMA, recordMMD))
                      rCount++;
                }
                else if (entityBuilder.HandleEntity(odataWriter, currentFileEntry, rootEntity, context.DBcur, nextDMA))
                  rCount++;
              }

              nextDMA = linkInfo.ML_fwdDMA;
            }
          });
        }
      }
    }

    /// <summary>
    /// Fills a new record container from JSON, recursing into related objects, and returns a
    /// deferred step that saves it and yields its address. The deferred step must be invoked once,
    /// because it disposes the container. Property names not found in any of the file entry's maps
    /// are ignored.
    /// </summary>
    private Func<ulong> HandleObject(JObject valueObject, FileEntry fileEntry)
    {
      var recordMMD = RefMMD.MakeMMD(context.DBcur, fileEntry.Id);
      var finishers = new List<Action>();
      var odataProps = new List<ODataProperty>();
      foreach (var item in valueObject.Properties())
      {
        if (fileEntry.ElasticProperties.TryGetValue(item.Name, out ElasticFieldDef elasticDef))
        {
          if (item.Value is JValue value)
          {
            // A scalar elastic value goes into sub-index 0. Array items go into sub-indexes 1..n,
            // and the same values are kept for the OData collection.
            elasticDef.SetValue(recordMMD, 0, value);
            odataProps.Add(new ODataProperty
            {
              Name = item.Name,
              Value = value.Value,
            });
          }
          else if (item.Value is JArray arrayValue)
          {
            var stringValues = new object[arrayValue.Count];
            var odataProp = new ODataProperty
            {
              Name = item.Name,
              Value = new ODataCollectionValue { Items = stringValues },
            };

            var subIndex = 1;
            // Every array element must be a JValue; a nested object or array here throws
            // InvalidCastException.
            foreach (JValue singleValue in arrayValue)
            {
              elasticDef.SetValue(recordMMD, subIndex, singleValue);
              stringValues[subIndex - 1] = singleValue.Value;
              subIndex++;
            }

            odataProps.Add(odataProp);
          }
        }
        else if (fileEntry.FixedProperties.TryGetValue(item.Name, out FixedFieldDef fixedDef))
        {
          fixedDef.SetValue(recordMMD, (JValue)item.Value);
        }
        else if (fileEntry.RelationProperties.TryGetValue(item.Name, out RelationDef relationDef))
        {
          // Relations require a JSON object. The related record is built now, but it is saved only
          // when the finisher runs, so its address exists before PutRelation stores it.
          var valueJObject = (JObject)item.Value;
          var dmaFunc = HandleObject(valueJObject, relationDef.TargetFileEntry);
          finishers.Add(() =>
          {
            var dma = dmaFunc();
            recordMMD.PutRelation(relationDef.Index, dma);
          });
        }
        else if (fileEntry.ComplexFields.TryGetValue(item.Name, out ComplexTypeDef complexDef))
        {
          // Complex fields are arrays of objects. Item k (from 1) writes its elastic values and
          // relations at sub-index k, looked up in the owning file entry's maps. subIndex copies
          // the counter so each finisher keeps its own item's index.
          var valueArray = (JArray)item.Value;
          var arrayItemIndex = 1;
          foreach (JObject valueObj in valueArray)
          {
            foreach (var valueProp in valueObj.Properties())
            {
              if (fileEntry.ElasticProperties.TryGetValue(valueProp.Name, out elasticDef))
              {
                if (valueProp.Value is JValue value)
                {
                  elasticDef.SetValue(recordMMD, arrayItemIndex, value);
                }
              }
              else if (fileEntry.RelationProperties.TryGetValue(valueProp.Name, out relationDef))
              {
                var valueJObject = (JObject)valueProp.Value;
                var dmaFunc = HandleObject(valueJObject, relationDef.TargetFileEntry);
                var subIndex = arrayItemIndex;
                finishers.Add(() =>
                {
                  var dma = dmaFunc();
                  recordMMD.PutRelation(relationDef.Index, subIndex, dma);
                });
              }
            }
            arrayItemIndex++;
          }
        }
      }

      return () =>
      {
        // Finishers run first so that related records are saved and linked before this record is
        // saved.
        foreach (var finsher in finishers)
          finsher();

        // When the file has indexes and the first index's field is an elastic property, that field
        // is given the next document number from the modscreen counter for this file and station,
        // and the counter is advanced with IncDoc.
        if (fileEntry.IndexDefs.Count > 0)
        {
          var indexDef = fileEntry.IndexDefs.Values.First();
          if (fileEntry.ElasticProperties.Values.FirstOrDefault(d => d.FieldName == indexDef.FieldName) is ElasticFieldDef elasticdef)
          {
            var newDoc = ModScrn.GetModscreenCounter(context.DBcur, fileEntry.Name.ToLower(), "no", 0, ManagedGlobal.StationIdP, "");
            recordMMD.PutField(elasticdef.Index, 0, newDoc);
            ModScrn.PutModscreenCounter(context.DBcur, fileEntry.Name.ToLower(),
                "no", 0, ManagedGlobal.StationIdP, Acstuf.IncDoc(newDoc));
            recordMMD.PutField(elasticdef.Index, 0, newDoc);
          }
        }

        var dma = recordMMD.SaveMMDAndDump(context.DBcur);
        recordMMD.Dispose();
        return dma;
      };
    }

    public override JObject RunPostInContext(ODataUri oDataUri, JObject content)
    {
      var dma = HandleObject(content, currentFileEntry.FileEntry)();

      var newContent = (JObject)content.DeepClone();
      newContent.Remove("@odata.type");
      newContent.Add("@odata.context", ODataService.serviceRoot + "$metadata#" + currentFileEntry.EntitySet.Name + "/$entity");
      if (currentFileEntry.FileEntry.IndexDefs.Count > 0)
      {
        var indexDef = currentFileEntry.FileEntry.IndexDefs.Values.First();
        if (currentFileEntry.FileEntry.ElasticProperties.Values.FirstOrDefault(d => d.FieldName == indexDef.FieldName) is ElasticFieldDef elasticdef)
        {
          // The saved record is read back so the id reflects the key value assigned during saving,
          // such as a generated document number, giving for example root + "Set('X')".
          using (var recordcontainer = RefMMD.GetMMD(context.DBcur, dma))
          {
            var newDoc = elasticdef.GetValue(recordcontainer, 0)!.ToString();
            var idPath = ODataService.serviceRoot + currentFileEntry.EntitySet.Name + "('" + newDoc + "')";
            newContent.Add("@odata.id", idPath);
            newContent.Add("@odata.editLink", idPath);
          }
        }
      }

      return newContent;
    }

    /// <summary>
    /// Only the first key is used. It must name one of the file's indexes and hold a string value.
    /// Any failed step, including a null index handle or a zero address from the lookup, returns
    /// null rather than throwing.
    /// </summary>
    public override RootPathTranslator Translate(KeySegment segment)
    {
      var first = segment.Keys.First();
      if (FileEntry.IndexDefs.TryGetValue(first.Key, out IndexDef indexDef))
      {
        if (first.Value is string lookup)
        {
          var index = Native.Index.OpenIndex(context.DBcur, (ushort)FileEntry.Id, indexDef.IndexNum);
          if (index != IntPtr.Zero)
          {
            var dma = Native.Record.IndexBest(context.DBcur, index, lookup);
            if (dma != 0)
            {
              return new EntityKeyPathTranslator(context, dma, segment, FileEntryEntity);
            }
          }
        }
      }

      return null;
    }
  }

  /// <summary>
  /// Rebuilds a path string: entity sets map to their identifier, and key segments map to null.
  /// </summary>
  internal class ToUriPathWalker : PathSegmentTranslator<string>
  {
    public ToUriPathWalker()
    {
    }

    public override string Translate(EntitySetSegment segment) => segment.Identifier;

    public override string Translate(KeySegment segment) => null;
  }

  /// <summary>
  /// Stands for one record, already resolved to its address in DMA by the entity-set translator.
  /// </summary>
  internal class EntityKeyPathTranslator : RootPathTranslator, ISpecificEntity
  {
    private readonly KeySegment segment;
    private readonly PilotODataContext context;
    private readonly FileEntryEntity currentFileEntry;
    private readonly EntityBuilder entityBuilder;
    public FileEntry FileEntry => currentFileEntry.FileEntry;
    public ulong DMA { get; }

    public EntityKeyPathTranslator(PilotODataContext context, ulong dma, KeySegment segment, FileEntryEntity fileEntry)
    {
      DMA = dma;
      this.segment = segment;
      this.context = context;
      currentFileEntry = fileEntry;
      entityBuilder = new EntityBuilder(context, currentFileEntry.FileEntry);
    }

    /// <summary>
    /// Navigation from a single entity is handed on to the base translator.
    /// </summary>
    public override RootPathTranslator Translate(NavigationPropertySegment segment)
    {
      if (segment.EdmType is IEdmEntityType entity)
      {
        _ = context.EntityToFileEntry.TryGetValue(entity, out FileEntryEntity entityTarget);
      }

      return base.Translate(segment);
    }

    public override void RunGetInContext(ODataUri odataUri, ODataMessageWriter writer)
    {
      // Filter and search processors are attached here too, so the single entity is written
      // through the same HandleEntity path as items in a set listing.
      var rootEntity = new EntityItem
      {
        SelectExpand = odataUri.SelectAndExpand
      };
      rootEntity.SetProcessors(odataUri.Filter, odataUri.Search, context);
      var odataWriter = writer.CreateODataResourceWriter(segment.NavigationSource);
      entityBuilder.HandleEntity(odataWriter, currentFileEntry, rootEntity, context.DBcur, DMA);
    }

    /// <summary>
    /// Posting to a single entity is rejected.
    /// </summary>
    public override JObject RunPostInContext(ODataUri oDataUri, JObject content)
    {
      throw new NotSupportedException();
    }
  }

  /// <summary>
  /// Base for translating select or expand paths relative to one loaded record. Derived translators
  /// share the file entry, context and record container passed in here.
  /// </summary>
  internal abstract class SelectPathTranslator : PathSegmentTranslator<SelectPathTranslator>
  {
    protected readonly FileEntry fileEntry;
    protected readonly PilotODataContext context;
    protected readonly Belrelor.IMMD recordMMD;

    public SelectPathTranslator(FileEntry fileEntry, PilotODataContext context, Belrelor.IMMD recordMMD)
    {
      this.fileEntry = fileEntry;
      this.context = context;
      this.recordMMD = recordMMD;
    }

    public abstract EntityProperty RunInContext(SelectExpandClause selectExpand, FilterClause filter, SearchClause search, int? subIndex);
  }

  internal class StartSelectPathTranslator : SelectPathTranslator
  {
    public StartSelectPathTranslator(FileEntry fileEntry, PilotODataContext context, Belrelor.IMMD recordMMD) : base(fileEntry, context, recordMMD)
    {
    }

    /// <summary>
    /// The start translator only dispatches to other translators, so it cannot produce a property
    /// itself.
    /// </summary>
    public override EntityProperty RunInContext(SelectExpandClause selectExpand, FilterClause filter, SearchClause search, int? subIndex)
        => throw new NotSupportedException();

    /// <summary>
    /// Navigation segments and property segments each get their own translator, built from the same
    /// record state.
    /// </summary>
    public override SelectPathTranslator Translate(NavigationPropertySegment segment)
    {
      return new NavPropPathTranslator(segment, fileEntry, context, recordMMD);
    }

    public override SelectPathTranslator Translate(PropertySegment segment)
    {
      return new PropertyPathTranslator(segment, fileEntry, context, recordMMD);
    }
  }
}
