/*
 * Delegate taking an IMMD and an object sequence, returning nothing.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Belrelor;

namespace WebServices.Models.OData
{
    internal delegate void SetCalculatedCollection(IMMD recordMMD, IEnumerable<object> value);
}
