/*
 * Empty PathSegmentTranslator subclass over Entity, adding no behavior of its own.
 */
using Microsoft.OData.UriParser;

namespace WebServices.Services.OData.SelectPathBuilder
{
    internal class SelectPathBuilder : PathSegmentTranslator<Entity>
    {
    }
}
