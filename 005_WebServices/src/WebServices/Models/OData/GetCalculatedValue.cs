/*
 * Derives one value from an IMMD; an omitted subIndex becomes null.
 */
using System.Dynamic;
using Newtonsoft.Json.Linq;
using Belrelor;
using WebServices.Native;

namespace WebServices.Models.OData
{
    internal delegate object GetCalculatedValue(IMMD recordMMD, int? subIndex = null);
}
