/*
 * Delegate signature that derives a sequence of objects from one IMMD record.
 */
using System.Collections.Generic;
using System.Dynamic;
using Newtonsoft.Json.Linq;
using Belrelor;
using WebServices.Native;

namespace WebServices.Models.OData
{
    internal delegate IEnumerable<object> GetCalculatedCollection(IMMD recordMMD);
}
