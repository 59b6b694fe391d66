/*
 * Turns OData select and expand items into EntityProperty results for one record. An item's path
 * is folded segment by segment, starting from a StartSelectPathTranslator. Each segment's
 * TranslateWith returns the translator for the next step. The last translator then runs with the
 * item's nested select/expand, filter and search options and the record's sub-index.
 */
using Microsoft.OData.Edm;
using Microsoft.OData.UriParser;
using System;
using System.Collections.Concurrent;
using WebServices.Models.OData;

namespace WebServices.Services.OData
{
  internal abstract class EntityProperty
  {
  }

  /// <summary>
  /// Carries a property value that is already built and can be written as it stands.
  /// </summary>
  internal class EntityValueProperty : EntityProperty
  {
    public Microsoft.OData.ODataProperty Property { get; set; }
  }

  /// <summary>
  /// Carries a callback that writes the content later, given the writer.
  /// </summary>
  internal class EntityDeferredProperty : EntityProperty
  {
    public Action<Microsoft.OData.ODataWriter> Finish { get; set; }
  }

  internal class PropertyTranslator : Microsoft.OData.UriParser.SelectItemTranslator<EntityProperty>
  {
    private readonly FileEntry fileEntry;
    private readonly PilotODataContext context;
    private readonly Belrelor.IMMD recordMMD;
    /// <summary>
    /// A null subIndex means the whole record rather than one element of a collection. It is passed
    /// on only at the final RunInContext step.
    /// </summary>
    private readonly int? subIndex;

    public PropertyTranslator(FileEntry fileEntry, PilotODataContext context, Belrelor.IMMD recordMMD, int? subIndex)
    {
      this.fileEntry = fileEntry;
      this.context = context;
      this.recordMMD = recordMMD;
      this.subIndex = subIndex;
    }

    public override EntityProperty Translate(ExpandedNavigationSelectItem item)
    {
      SelectPathTranslator pathTranslator = new StartSelectPathTranslator(fileEntry, context, recordMMD);
      foreach (var currentNode in item.PathToNavigationProperty)
      {
        pathTranslator = currentNode.TranslateWith(pathTranslator);
      }

      // When the final translator is null, the null-conditional call makes Translate return null
      // instead of an EntityProperty.
      return pathTranslator?.RunInContext(item.SelectAndExpand, item.FilterOption, item.SearchOption, subIndex);
    }

    public override EntityProperty Translate(PathSelectItem item)
    {
      SelectPathTranslator pathTranslator = new StartSelectPathTranslator(fileEntry, context, recordMMD);
      // This uses the same fold as the expand case, but walks SelectedPath instead of the path to
      // the navigation property.
      foreach (var currentNode in item.SelectedPath)
      {
        pathTranslator = currentNode.TranslateWith(pathTranslator);
      }

      return pathTranslator?.RunInContext(item.SelectAndExpand, item.FilterOption, item.SearchOption, subIndex);
    }
  }
}
