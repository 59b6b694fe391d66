/*
 * Takes an IMMD, a value and an optional subIndex defaulting to null.
 */
using System.Dynamic;
using Newtonsoft.Json.Linq;
using Belrelor;
using WebServices.Native;

namespace WebServices.Models.OData
{
    internal delegate void SetCalculatedValue(IMMD recordMMD, object value, int? subIndex = null);
}
