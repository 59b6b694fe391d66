/*
 * Handles name-record requests routed by method string: inserting a name, looking up matching
 * names, and linking or unlinking a name to a customer's AR record as a ship-to or an end user.
 * Each handler deserializes the JSON payload into one of the nested request classes and rejects it
 * when IsValid fails. It then resolves textual IDs to DMA numbers through DmaManagement, treating
 * 0 as not found, and works on an MMD record obtained from RefMMD. A Type of "shipTo", matched
 * case-insensitively, selects the ship-to path, and any other non-empty Type selects the end-user
 * path.
 */
using Newtonsoft.Json.Linq;
using Belrelor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using WebServices.Models;

namespace WebServices.Services
{
    class NameService : IWebService
    {
        /// <summary>
        /// Matching is exact and case-sensitive, so "Insert_Name" or a null method falls through to
        /// the "No function given" error.
        /// </summary>
        public string Route(ManagedPWS pws, string method, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            if(method == "insert_name")
            {
                return InsertName(pws, data);
            }
            else if (method == "check_name")
            {
                return CheckName(pws, data);
            }
            else if(method == "associate_name")
            {
                return AssociateName(pws, data);
            }
            else if (method == "disassociate_name")
            {
                return DisassociateName(pws, data);
            }

            return Responses.CreateError("No function given");
        }

        public void CloseService(ManagedPWS mainPWs)
        {
        }

        /// <summary>
        /// Creates a name under a customer. The customer ID is resolved first to its name DMA and
        /// then to that name's AR DMA, and a result of 0 at either step returns the same "Customer
        /// ID required." error.
        /// </summary>
        public string InsertName(ManagedPWS pws, JToken data)
        {
            var request = data.ToObject<InsertRequest>();
            if(request == null || !request.IsValid())
            {
                return Responses.CreateError("Bad Request"); 
            }

            var CustomerNameDMA = DmaManagement.GetNameDMA(pws, request.CustomerID);
            if(CustomerNameDMA == 0)
            {
                return Responses.CreateError("Customer ID required.");
            }

            var CustomerARDMA = DmaManagement.GetARDMA(pws, CustomerNameDMA);
            if(CustomerARDMA == 0)
            {
                return Responses.CreateError("Customer ID required.");
            }

            // Declared outside the try so the finally block can tell whether setup succeeded; if
            // SetupOperationPWS throws, this stays null and no cleanup is attempted.
            ManagedPWS operationPWS = null;
            try
            {
                // Everything from here on, including the early "Could not add name" return and the
                // success return, runs before the finally block hands the operation PWS back
                // through CleanupOperationPWS.
                operationPWS = WebResponder.SetupOperationPWS(pws, "Insert Name");

                var isShipTo = request.Type.Equals("shipTo", StringComparison.InvariantCultureIgnoreCase);

                // Fields are written at subfield 0 with field numbers 1 to 8, and the nickname is
                // always blank rather than taken from the request.
                using(var ret = RefMMD.MakeMMD())
                {
                    //id
                    ret.PutField(1, 0, request.Name.Name);
                    //nickname
                    ret.PutField(2, 0, "");
                    //address1
                    ret.PutField(3, 0, request.Name.Address1);
                    //address2
                    ret.PutField(4, 0, request.Name.Address2);
                    //city
                    ret.PutField(5, 0, request.Name.City);
                    //state
                    ret.PutField(6, 0, request.Name.State);
                    //zip
                    ret.PutField(7, 0, request.Name.Zip);
                    //phone
                    var numberPhone = new string(request.Name.Phone.Where(c => Char.IsDigit(c) || c == '.' || c == '-').ToArray());
                    // The phone keeps only digits, dots and hyphens, so "(555) 123-4567" is stored
                    // as "555123-4567" and "555.123.4567 x89" as "555.123.456789".
                    ret.PutField(8, 0, numberPhone);

                    ulong resultDma = 0;
                    // The native call receives the ship-to flag and the customer's AR DMA and
                    // reports the new record's DMA through resultDma; a value that is still 0
                    // afterwards is treated as failure.
                    Native.Names.AddEndUserShipTo(ret.Native, isShipTo, ref resultDma, CustomerARDMA);
                    if(resultDma == 0)
                    {
                        return Responses.CreateError<ServiceStatusCode>(ServiceStatusCode.GeneralError, "Could not add name");
                    }

                    // The response is field 1 read back from the same record after the native
                    // call, not the request's Name value.
                    return Responses.CreateResponse(new JValue(ret.GetFieldString(1, 0)));
                }
            }
            finally
            {
                if(operationPWS != null)
                    WebResponder.CleanupOperationPWS(pws, operationPWS);
            }
        }

        /// <summary>
        /// Searches existing names: criteria go into subfield 1 of fields 1 to 4, but results are
        /// read with a different layout (field 2 is the name, 3 the first address line, and so on),
        /// so input and output field numbers do not line up.
        /// </summary>
        public string CheckName(ManagedPWS pws, JToken data)
        {
            var request = data.ToObject<CheckRequest>();
            if (request == null || !request.IsValid()) {
                return Responses.CreateError("Bad Request");
            }

            var name = request.Name;
            using(var ret = RefMMD.MakeMMD())
            {
                //id
                ret.PutField(1, 1, name.Name);
                //city
                ret.PutField(2, 1, name.City);
                //state
                ret.PutField(3, 1, name.State);
                //zip
                ret.PutField(4, 1, name.Zip);

                Native.Names.LookupEnduserShipto(ret.Native);

                var responses = new List<SimpleEntity>();
                // Subfields are 1-based, so the loop runs from 1 through the count inclusive; with
                // 3 matches it reads subfields 1, 2 and 3, and with none it returns an empty JSON
                // array.
                var numResults = ret.SubfieldCount(1);
                for(int i = 1; i <=numResults; i++)
                {
                    // Only Id, Name, Address1, City, State and Zip are filled; other SimpleEntity
                    // properties keep their defaults.
                    var result = new SimpleEntity() {
                        Id = ret.GetFieldString(1, i),
                        Name = ret.GetFieldString(2, i),
                        Address1 = ret.GetFieldString(3, i),
                        City = ret.GetFieldString(4, i),
                        State = ret.GetFieldString(5, i),
                        Zip = ret.GetFieldString(6, i),
                    };
                    responses.Add(result);
                }
                return Responses.CreateResponse(JArray.FromObject(responses));
            }
        }

        /// <summary>
        /// Links an existing name to a customer's AR record. Both IDs must resolve to a non-zero
        /// name DMA, and each failure message echoes the ID that did not resolve.
        /// </summary>
        public string AssociateName(ManagedPWS pws, JToken data)
        {
            var request = data.ToObject<AssociateRequest>();
            if(request == null || !request.IsValid())
            {
                return Responses.CreateError("Bad Request");
            }

            var nameId = DmaManagement.GetNameDMA(pws, request.NameID);
            if(nameId == 0)
            {
                return Responses.CreateError("Could not find name " + request.NameID);
            }
            var customerNameId = DmaManagement.GetNameDMA(pws, request.CustomerID);
            if(customerNameId == 0)
            {
                return Responses.CreateError("Could not find name " + request.CustomerID);
            }

            var isShipTo = request.Type.Equals("shipTo", StringComparison.InvariantCultureIgnoreCase);
            var arDma = DmaManagement.GetARDMA(pws, customerNameId);

            // Adding ship to on customer record
            using(var ret = RefMMD.GetMMD(pws.dbapl, arDma))
            {
                // The relation list is scanned first, with indices 1 through count inclusive. An
                // existing link returns a warning-style success, and the record is neither changed
                // nor saved.
                if(isShipTo)
                {
                    // Check if already has the ship to
                    var count = ret.RelationCount((int)REL.SHIPTO_ENDUSER__AR_DATA);
                    for(int i = 1; i <= count; i++)
                    {
                        if (ret.GetRelation((int)REL.SHIPTO_ENDUSER__AR_DATA, i) == nameId)
                            return Responses.CreateSuccessMessage("warning: Already has ship to.");
                    }
                    ret.AddRelation((int)REL.SHIPTO_ENDUSER__AR_DATA, 1, nameId);
                }
                else
                {
                    // Check if already has the end user
                    var count = ret.RelationCount((int)REL.END_USER_NAMES__AR_DATA_);
                    for(int i = 1; i <= count; i++)
                    {
                        if (ret.GetRelation((int)REL.END_USER_NAMES__AR_DATA_, i) == nameId)
                            return Responses.CreateSuccessMessage("warning: Already has end user.");
                    }

                    ret.AddRelation((int)REL.END_USER_NAMES__AR_DATA_, 1, nameId);
                }

                // Only reached after a new relation was added, because both duplicate branches
                // return before this point.
                ret.SaveMMDAndDump((int)pws.dbapl);
                return Responses.Success;
            }
        }

        /// <summary>
        /// Unlinks a name from a customer's AR record. Only the customer ID is checked for
        /// resolution; a name ID that does not resolve matches no relation and ends in the warning
        /// reply.
        /// </summary>
        public string DisassociateName(ManagedPWS pws, JToken data)
        {
            var request = data.ToObject<DisassociateRequest>();
            if (request == null || !request.IsValid())
                return Responses.CreateError("Bad request.");

            var nameIdStr = request.NameID;
            var nameId = DmaManagement.GetNameDMA(pws, nameIdStr);

            var customerID = request.CustomerID;
            var customerDma = DmaManagement.GetNameDMA(pws, customerID);

            if (customerDma == 0)
                return Responses.CreateError("Customer ID required.");

            var isShipTo = request.Type.Equals("shipTo", StringComparison.InvariantCultureIgnoreCase);
            var arDma = DmaManagement.GetARDMA(pws, customerDma);

            // Removing the name from the customer record
            using (var ret = RefMMD.GetMMD(Order.DBAR, arDma))
            {
                // Only the first matching relation is deleted, and the record is saved to
                // Order.DBAR immediately before returning.
                if (isShipTo)
                {
                    // Find the ship to
                    var count = ret.RelationCount((int)REL.SHIPTO_ENDUSER__AR_DATA);
                    for (int i = 1; i <= count; i++)
                    {
                        if (ret.GetRelation((int)REL.SHIPTO_ENDUSER__AR_DATA, i) == nameId) {
                            ret.DeleteRelation((int)REL.SHIPTO_ENDUSER__AR_DATA, i);
                            ret.SaveMMDAndDump(Order.DBAR);
                            return Responses.Success;
                        }
                    }
                }
                else
                {
                    // Find the end user
                    var count = ret.RelationCount((int)REL.END_USER_NAMES__AR_DATA_);
                    for (int i = 1; i <= count; i++)
                    {
                        if (ret.GetRelation((int)REL.END_USER_NAMES__AR_DATA_, i) == nameId)
                        {
                            ret.DeleteRelation((int)REL.END_USER_NAMES__AR_DATA_, i);
                            ret.SaveMMDAndDump(Order.DBAR);
                            return Responses.Success;
                        }
                    }
                }

                // Reached when no relation matched, including when the list is empty; nothing is
                // saved in that case.
                return Responses.CreateSuccessMessage("warning: Does not have name associated.");
            }
        }

        #region Requests
        /// <summary>
        /// Payload for insert_name: CustomerID and Type must be non-empty, and Name must be present
        /// and pass its own IsValid. A null Name yields false through the ?? fallback.
        /// </summary>
        class InsertRequest
        {
            public SimpleEntity Name { get; set; }
            public string CustomerID { get; set; }
            public string Type { get; set; }

            public bool IsValid() {
                return !string.IsNullOrEmpty(CustomerID) && !string.IsNullOrEmpty(Type) && (Name?.IsValid() ?? false);
            }
        }
        /// <summary>
        /// Payload for check_name; only the nested Name is validated, so a missing Name fails.
        /// </summary>
        class CheckRequest
        {
            public SimpleEntity Name { get; set; }

            public bool IsValid(){
                return Name?.IsValid() ?? false;
            }
        }
        /// <summary>
        /// Payload for associate_name. All three strings must be non-empty, but Type is not limited
        /// to known values, so anything other than "shipTo" is handled as an end user.
        /// </summary>
        class AssociateRequest
        {
            public string NameID { get; set; }
            public string CustomerID { get; set; }
            public string Type { get; set; }

            public bool IsValid()
            {
                return !string.IsNullOrEmpty(NameID) && !string.IsNullOrEmpty(CustomerID) && !string.IsNullOrEmpty(Type);
            }
        }
        /// <summary>
        /// Uses the same three non-empty strings as AssociateRequest; an empty Type produces the
        /// "Bad request." error before any lookup runs.
        /// </summary>
        class DisassociateRequest
        {
            public string NameID { get; set; }
            public string CustomerID { get; set; }
            public string Type { get; set; }

            internal bool IsValid()
            {
                return !string.IsNullOrEmpty(NameID) && !string.IsNullOrEmpty(CustomerID) && !string.IsNullOrEmpty(Type);
            }
        }
        #endregion
    }
}
