/*
 * Three values with implicit ints 0, 1 and 2, so default(RelationCollectionFlag) is Singular.
 */
using System.Dynamic;
using Newtonsoft.Json.Linq;
using Belrelor;
using WebServices.Native;

namespace WebServices.Models.OData
{
    public enum RelationCollectionFlag
    {
        Singular,
        Collection,
        ComplexType
    }
}
