/*
 * Dispatches pallet and lot requests by method name to handlers that turn the JSON data into
 * request objects, find records by exact index lookups on the pallet or lot index of pws.dbapl,
 * and return JSON response strings. GetPalletInfo follows a pallet record to its linked inventory
 * and lot records to build one combined answer. SetPalletLocation hands the move to a native
 * routine through P/Invoke and turns its integer result code into a message. Every handler calls
 * ManagedPWS.SetCurrent(pws) in a finally block, so the shared current PWS is restored after each
 * handler whether it returns or throws.
 */
using System;
using Belrelor;
using WebServices.Models.Mapping;
using WebServices.Services;
using System.Runtime.InteropServices;
using System.Security.Claims;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pilot.Shared.Messages.PalletLocation;

namespace WebServices.Controllers
{
    class PalletController : IWebService
    {
        /// <summary>
        /// Method names are matched by exact, case-sensitive string comparison; an unknown name is
        /// logged through OutProbe and answered with an error response rather than an exception.
        /// </summary>
        public string Route(ManagedPWS pws, string method, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            if (method == "CheckLotExists") return this.CheckLotExists(pws, data, claimsPrincipal);
            if (method == "ReserveQuantityFromLotForPallet") return this.ReserveQuantityFromLotForPallet(pws, data, claimsPrincipal);
            if (method == "GetPalletInfo") return this.GetPalletInfo(pws, data, claimsPrincipal);
            if (method == "CheckPalletLocationValid") return this.CheckPalletLocationValid(pws, data, claimsPrincipal);
            if (method == "SetPalletLocation") return this.SetPalletLocation(pws, data, claimsPrincipal);
            if (method == "CheckPalletExists") return this.CheckPalletExists(pws, data, claimsPrincipal);

            WebServices.Native.Tile0.OutProbe("Pallet Service, No Known Function Given. Method is " + method);
            return Responses.CreateError("Incorrect function given.");
        }

        public void CloseService(ManagedPWS mainPWs)
        {
        }

        /// <summary>
        /// A lot number is found when the exact index lookup returns a nonzero record address;
        /// ToObject runs before the try, so unparsable data throws without reaching the finally.
        /// </summary>
        private string CheckLotExists(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<CheckLotExistsRequest>();
            var user = claimsPrincipal.Identity.Name;

            try
            {
                // The key goes to the index as a fixed 30-byte buffer, zero-padded: for "A12"
                // bytes 0 to 2 hold the characters and the other 27 stay zero. A lot number longer
                // than 30 characters makes GetBytes throw, and nothing here catches it.
                var numberBuffer = new byte[30];
                System.Text.Encoding.ASCII.GetBytes(request.LotNumber, 0, request.LotNumber.Length, numberBuffer, 0);
                var lotDMA = WebServices.Native.Record.IndexExact(pws.dbapl, ManagedGlobalDatabases.LotIx1(pws.dbapl).Native, numberBuffer);
                var exists = lotDMA != 0;

                // The two responses differ only in the exists flag.
                if (!exists) return Responses.CreateResponse(JObject.FromObject(new CheckLotExistsResponse(request.LotNumber, false, 0)));
                return Responses.CreateResponse(JObject.FromObject(new CheckLotExistsResponse(request.LotNumber, true, 0)));
            }
            finally
            {
                ManagedPWS.SetCurrent(pws);
            }
        }

        private string ReserveQuantityFromLotForPallet(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<ReserveQuantityFromLotForPalletRequest>();
            var user = claimsPrincipal.Identity.Name;

            try
            {
                // Answers with a fixed failure and touches no database record.
                return Responses.CreateResponse(JObject.FromObject(
                    new ReserveQuantityFromLotForPalletResponse()
                    {
                        Success = false,
                        Message = "Not implemented"
                    }));
            }
            finally
            {
                ManagedPWS.SetCurrent(pws);
            }
        }

        /// <summary>
        /// The pallet id is passed straight to the lookup, unlike the padded byte buffer used for
        /// lot numbers. Missing records are reported as normal responses carrying a message, not as
        /// error responses.
        /// </summary>
        private string GetPalletInfo(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<GetPalletInfoRequest>();
            var user = claimsPrincipal.Identity.Name;

            try
            {
                var palletDMA = WebServices.Native.Record.IndexExact(pws.dbapl, ManagedGlobalDatabases.PalletIx1(pws.dbapl).Native, request.PalletId);
                if (palletDMA == 0) return Responses.CreateResponse<GetPalletInfoResponse>(new GetPalletInfoResponse($"Could not find pallet '{request.PalletId}'"));

                using (var pallet = RefMMD.GetMMD(pws.dbapl, palletDMA))
                {
                    // Relations yield the record addresses of the linked inventory and lot, with 0
                    // meaning no linked record.
                    var invDMA = pallet.GetRelation((int)PALLETMapping.Relations.Inventory);
                    var lotDMA = pallet.GetRelation((int)PALLETMapping.Relations.Lot);
                    var currentQty = (decimal)PALLETMapping.Fields.GetCurrentQuantity(pallet);
                    var originalQty = (decimal)PALLETMapping.Fields.GetOriginalQuantity(pallet);
                    var uom = PALLETMapping.Fields.GetUom(pallet, 0);
                    var packaging = PALLETMapping.Fields.GetPackaging(pallet, 0);
                    var placard = PALLETMapping.Fields.GetLocation(pallet, 0);
                    var aisle = PALLETMapping.Fields.GetAisle(pallet, 0);
                    var shelf = PALLETMapping.Fields.GetShelf(pallet, 0);

                    // All pallet fields are read before this check; returning here still disposes
                    // the pallet record through its using block.
                    if (invDMA == 0) return Responses.CreateResponse<GetPalletInfoResponse>(new GetPalletInfoResponse($"Pallet inventory does not exist."));

                    using (var inv = RefMMD.GetMMD(pws.dbapl, invDMA))
                    {
                        var productId = INVENTORYMapping.Fields.GetNumber(inv);
                        var specie = INVENTORYMapping.Fields.GetSpecie(inv);
                        var variety = INVENTORYMapping.Fields.GetVariety(inv);

                        // For a pallet with an inventory link but a lot address of 0, the
                        // inventory record is already open and is disposed as this return leaves
                        // its using block, giving "Pallet lot does not exist."
                        if (lotDMA == 0) return Responses.CreateResponse<GetPalletInfoResponse>(new GetPalletInfoResponse($"Pallet lot does not exist."));

                        using (var lot = RefMMD.GetMMD(pws.dbapl, lotDMA))
                        {
                            var lotId = LOTMapping.Fields.GetNumber(lot);
                            // The id echoed back is the requested PalletId, not a field read from
                            // the record.
                            return Responses.CreateResponse<GetPalletInfoResponse>(new GetPalletInfoResponse(new PalletInfo(request.PalletId, placard, productId, currentQty, originalQty, uom, packaging, specie, variety, aisle, shelf, lotId)));
                        }
                    }
                }
            }
            finally
            {
                ManagedPWS.SetCurrent(pws);
            }
        }

        /// <summary>
        /// Unlike the lot check, exceptions from the lookup are caught and returned as an error
        /// response, though parse failures in ToObject still happen outside the try.
        /// </summary>
        private string CheckPalletExists(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<CheckPalletExistsRequest>();
            try
            {
                var number = request.PalletId;
                var palletDMA = WebServices.Native.Record.IndexExact(pws.dbapl, ManagedGlobalDatabases.PalletIx1(pws.dbapl).Native, request.PalletId);
                // Success is true whether or not the pallet is found; Exists carries the lookup
                // result.
                return Responses.CreateResponse(JObject.FromObject(new CheckPalletExistsResponse { Exists = palletDMA != 0, Success = true }));

            }
            catch (Exception e)
            {
                return Responses.CreateError(e.Message);
            }
            finally
            {
                ManagedPWS.SetCurrent(pws);
            }
        }

        private string CheckPalletLocationValid(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            try
            {
                // Parsing sits inside the try, so bad request data becomes an error response; any
                // request that parses is answered as valid.
                var request = data.ToObject<CheckPalletLocationValidRequest>();
                var user = claimsPrincipal.Identity.Name;
                return Responses.CreateResponse(JObject.FromObject(new CheckPalletLocationValidResponse { Success = true, IsValid = true }));
            }
            catch (Exception e)
            {
                return Responses.CreateError(e.Message);
            }
            finally
            {
                ManagedPWS.SetCurrent(pws);
            }
        }

        /// <summary>
        /// Values match the integer codes returned by the native RelocatePallet; the cast keeps any
        /// other code as an unnamed enum value.
        /// </summary>
        private enum RelocatePalletResult
        {
            Ok = 0,
            NoCostGl = 1,
            CouldNotGetPallet = 2
        }
        /// <summary>
        /// Creates an operation PWS named for the task, gives it the request's database handle,
        /// checks that the pallet exists, then asks native code to move it and maps the result code
        /// to a response.
        /// </summary>
        private string SetPalletLocation(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<SetPalletLocationRequest>();
            var user = claimsPrincipal.Identity.Name;
            ManagedPWS operationPWS = null;
            
            try
            {
               
                operationPWS = WebResponder.SetupOperationPWS(pws, "Set Pallet Location");
                operationPWS.dbapl = pws.dbapl;
                var dbapl = pws.dbapl;
                var palletDbA = ManagedGlobalDatabases.PalletIx1(pws.dbapl);
                var palletDMA = WebServices.Native.Record.IndexExact(dbapl, palletDbA.Native, request.PalletId);

                if (palletDMA == 0) return Responses.CreateResponse(JObject.FromObject(new SetPalletLocationResponse { Success = false, Message = "Not a valid pallet id" }));

                // The request's pws, not operationPWS, is handed to the native routine.
                var result = Native.RelocatePallet(pws, palletDMA, request.LocationId, request.FacilityLocation, request.Distance);

                if (result == RelocatePalletResult.Ok)
                {
                    return Responses.CreateResponse(JObject.FromObject(new SetPalletLocationResponse { Success = true }));
                }

                var response = new SetPalletLocationResponse
                {
                    Success = false,
                    Message = result switch
                    {
                        RelocatePalletResult.NoCostGl => "Internal error, no cost GL",
                        RelocatePalletResult.CouldNotGetPallet => "Could not find the pallet, possible it was deleted.",
                        _ => $"Unknown error ({(int)result}), please contact Brirero Research"
                    }
                };
                return Responses.CreateResponse(JObject.FromObject(response));

            }
            finally
            {
                // The operation PWS is cleaned up only when setup produced a nonzero native
                // handle, and only after the response has been built.
                if(operationPWS.Native != IntPtr.Zero)
                    WebResponder.CleanupOperationPWS(pws, operationPWS);
                ManagedPWS.SetCurrent(pws);
            }
        }

        /// <summary>
        /// Turns managed strings and the optional distance into the pointer arguments the native
        /// relocation routine expects.
        /// </summary>
        private class Native
        {
            /// <summary>
            /// StdCall must match how the exported function was built, or the stack is left
            /// unbalanced after the call.
            /// </summary>
            [DllImport("_sedpallet.dll", EntryPoint = "RelocatePallet", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall )]
            private static extern unsafe int RelocatePalletNative(IntPtr pws, ulong palletDMA, byte* placardNumber, byte* facilityLocation, int* distance);

            /// <summary>
            /// Strings are copied into ASCII buffers one byte longer than the text, so the last
            /// byte stays zero as a terminator: "P100" becomes five bytes ending in 0. Characters
            /// outside ASCII are encoded as '?'.
            /// </summary>
            public static unsafe RelocatePalletResult RelocatePallet(ManagedPWS pws, ulong palletDMA, string placardNumber, string facilityLocation, int? distance)
            {

                var placardBuffer = new byte[placardNumber.Length + 1];
                System.Text.Encoding.ASCII.GetBytes(placardNumber, 0, placardNumber.Length, placardBuffer, 0);
                // distanceBuffer is a local, so its address can be taken without pinning; passing
                // null instead of a pointer lets native code tell an absent distance from a
                // distance of 0.
                int distanceBuffer = distance ?? 0;
                int* distancePtr = null;
                if(distance != null)
                { 
                    distancePtr = &distanceBuffer;
                }

                // fixed pins the buffer for the call; an empty placard still gives a one-byte
                // buffer, so element 0 exists.
                fixed (byte* placardPtr = &placardBuffer[0])
                {
                    // A null or empty facility location is sent as a null pointer rather than an
                    // empty string.
                    if (facilityLocation == null || facilityLocation == string.Empty)
                    {
                        return (RelocatePalletResult)RelocatePalletNative(pws.Native, palletDMA, placardPtr, null, distancePtr);
                    }
                    var facilityLocationBuffer = new byte[facilityLocation.Length + 1];
                    System.Text.Encoding.ASCII.GetBytes(facilityLocation, 0, facilityLocation.Length, facilityLocationBuffer, 0);
                    fixed (byte* facilityLocationPtr = &facilityLocationBuffer[0])
                    {
                        return (RelocatePalletResult)RelocatePalletNative(pws.Native, palletDMA, placardPtr, facilityLocationPtr, distancePtr);
                    }
                }
            }
        }
        private static class NativeCalls
        { 
            [DllImport("_sedso.dll", EntryPoint = "CheckPalletValid", CallingConvention= CallingConvention.StdCall)]
            private static extern void CheckPalletValidNative();
        }
    }   
}
