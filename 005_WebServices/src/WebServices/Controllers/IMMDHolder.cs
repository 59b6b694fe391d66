/*
 * Disposable interface exposing a 64-bit DMA value and a RefMMD, so implementers can be used in a
 * using block.
 */
using Newtonsoft.Json.Linq;
using Belrelor;
using System;
using System.Dynamic;
using System.Security.Claims;
using WebServices.Models;
using WebServices.Models.Mapping;
using WebServices.Models.OData;
using WebServices.Native;
using WebServices.Services;

namespace WebServices.Controllers
{
    internal interface IMMDHolder : IDisposable
    {
        ulong DMA { get; }
        RefMMD Mmd { get; }
    }
}
