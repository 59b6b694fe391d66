/*
 * Turns one record's field definitions into OData output, for fixed, elastic, calculated, relation
 * and complex fields. The first three helpers read a value from the record handle and return an
 * ODataProperty. Collection fields read with no sub-index come back as one ODataCollectionValue;
 * with a sub-index they come back as a single element. Relation and complex fields are written
 * straight to an ODataWriter instead, and the entity-level work is handed to EntityBuilder, which
 * shares the same PilotODataContext.
 */
using Microsoft.OData;
using Microsoft.OData.Edm;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using WebServices.Models.OData;

namespace WebServices.Services.OData
{
  internal static class FieldBuilder
  {

    public static ODataProperty MakeFixedField(FixedFieldDef fixedFieldDef, Belrelor.IMMD recordMMD)
    {
      return new ODataProperty
      {
        Name = fixedFieldDef.PublicName,
        PrimitiveTypeKind = fixedFieldDef.PublicType is Microsoft.OData.Edm.IEdmPrimitiveTypeReference primitive ? primitive.PrimitiveKind() : Microsoft.OData.Edm.EdmPrimitiveTypeKind.None,
        Value = fixedFieldDef.GetValue(recordMMD)
      };
    }

    public static ODataProperty MakeElasticField(ElasticFieldDef elasticFieldDef, Belrelor.IMMD recordMMD, int? subIndex)
    {
      // A null subIndex on a collection field means "the whole collection", so every item is
      // returned at once. A given subIndex falls through and reads that one element.
      if (elasticFieldDef.IsCollection == ElasticCollectionType.Collection && subIndex is null)
        return new ODataProperty
        {
          Name = elasticFieldDef.PublicName,
          Value = new ODataCollectionValue
          {
            Items = elasticFieldDef.GetCollection(recordMMD)
          }
        };

      var value = elasticFieldDef.GetValue(recordMMD, subIndex);

      if (elasticFieldDef.EnumType is not null)
      {
        // For flags enums, a string[] of member names is joined with commas, so ["A","B"] becomes
        // "A,B". Any other value drops to the single-value branch below.
        if (elasticFieldDef.EnumType.IsFlags)
        {
          if (value is string[] multiple)
            return new ODataProperty
            {
              Name = elasticFieldDef.PublicName,
              PrimitiveTypeKind = elasticFieldDef.PublicType,
              Value = new ODataEnumValue(string.Join(",", multiple), elasticFieldDef.EnumType.FullName)
            };
        }

        return new ODataProperty
        {
          Name = elasticFieldDef.PublicName,
          PrimitiveTypeKind = elasticFieldDef.PublicType,
          Value = new ODataEnumValue((string)value, elasticFieldDef.EnumType.FullName)
        };
      }

      return new ODataProperty
      {
        Name = elasticFieldDef.PublicName,
        PrimitiveTypeKind = elasticFieldDef.PublicType,
        Value = value
      };
    }

    public static ODataProperty MakeCalculatedField(CalculatedProperty calcProp, Belrelor.IMMD recordMMD, int? subIndex)
    {
      if (calcProp.IsCollection && subIndex is null)
        return new ODataProperty
        {
          Name = calcProp.PublicName,
          Value = new ODataCollectionValue
          {
            Items = calcProp.GetCollection(recordMMD)
          }
        };
      // Collection calculated properties with a sub-index reach here and yield one element.
      var value = calcProp.GetValue(recordMMD, subIndex);

      return new ODataProperty
      {
        Name = calcProp.PublicName,
        PrimitiveTypeKind = calcProp.PublicType,
        Value = value
      };
    }

    public static void MakeRelationProp(ODataWriter odataWriter, PilotODataContext context, Belrelor.IMMD recordMMD, RelationDef prop, IEntityItem relEntityItem, int? subIndex)
    {
      // Write opens the nested resource info, runs the callback and then closes it, so everything
      // written in the callback lands inside this navigation property.
      odataWriter.Write(new ODataNestedResourceInfo
      {
        Name = prop.PublicName,
        IsCollection = prop.IsCollection == RelationCollectionFlag.Collection
      }, () =>
      {
        var entityBuilder = new EntityBuilder(context, prop.TargetFileEntry);
        // The lookup result is discarded, so targetEntity stays null when the target entry has no
        // entity mapping.
        _ = context.EntriesToEntities.TryGetValue(prop.TargetFileEntry, out FileEntryEntity targetEntity);
        if (prop.IsCollection == RelationCollectionFlag.Collection && subIndex is null)
        {
          odataWriter.Write(new ODataResourceSet(), () =>
          {
            var index = prop.Index;
            var count = recordMMD.RelationCount(index);
            // Relations are numbered from 1 to count, so a count of 3 writes relations 1, 2 and 3,
            // and a count of 0 writes an empty resource set.
            for (int relationIndex = 1; relationIndex <= count; relationIndex++)
            {
              var relationDMA = recordMMD.GetRelation(index, relationIndex);

              _ = entityBuilder.HandleEntity(odataWriter, targetEntity, relEntityItem, context.DBcur, relationDMA);
            }
          });
        }
        else
        {
          var index = prop.Index;
          // A null subIndex on a single relation reads relation number 0.
          var relationDMA = recordMMD.GetRelation(index, subIndex ?? 0);
          _ = entityBuilder.HandleEntity(odataWriter, targetEntity, relEntityItem, context.DBcur, relationDMA);
        }
      });
    }

    public static void MakeComplexProp(ODataWriter odataWriter, PilotODataContext context, Belrelor.IMMD recordMMD, FileEntry fileEntry, ComplexTypeDef prop, IEntityItem entityItem)
    {
      // The builder is made for the owning record's fileEntry, not a relation target, because the
      // complex value belongs to this record.
      var entityBuilder = new EntityBuilder(context, fileEntry);

      entityBuilder.HandleComplexType(odataWriter, entityItem, prop, recordMMD);
    }
  }
}
