/*
 * Answers inventory web requests by walking native inventory indexes and turning item and lot
 * records into JSON. Route dispatches on a method name to a keyword search, a quantity listing or
 * a per-facility summary. The search and listings step through an index with IndexStep or look up
 * single keys, open each record with RefMMD.GetMMD inside a using block, and filter on flag
 * strings such as WEB and DRM. Quantity listings go through CheckLots, which groups an item's lots
 * by packaging text and turns on-hand minus committed into sellable counts. The location list read
 * once in the constructor is shared by every CheckLots call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pilot.Shared.Messages.Inventories;
using Pilot.Shared.Models;
using Belrelor;
using Belrelor.Records.FieldIndices;
using WebServices.Models;
using WebServices.Models.Mapping;
using WebServices.Native;
using WebServices.Services;
using WebServices.Utilities;
using static WebServices.Native.Record;

namespace WebServices.Controllers
{
    /// <summary>
    /// Pairs a RefMMD with its DMA value behind IMMDHolder, and owns the RefMMD: disposing the
    /// holder disposes it, so the holder must not outlive other users of that RefMMD.
    /// </summary>
    class TempMMDHolder : IMMDHolder, IDisposable
    {
        public ulong DMA { get; }
        public RefMMD Mmd { get; }

        public TempMMDHolder(RefMMD mmd, ulong dma)
        {
            Mmd = mmd;
            DMA = dma;
        }

        public void Dispose()
        {
            Mmd.Dispose();
        }
    }
    
    class InventoryController : IWebService
    {
        /// <summary>
        /// Lot locations allowed in quantity counts, read once at construction; an empty list means
        /// CheckLots applies no location filter at all.
        /// </summary>
        List<string> locations;

        readonly IFacilityService facilityService;
        readonly IInventoryService inventoryService;

        public InventoryController(IFacilityService facilityService, IInventoryService inventoryService)
        {
            // The preference is a comma-separated list; for " A1, ,B2 " the split, trim and
            // empty-drop steps give ["A1", "B2"]. A missing or empty preference leaves an empty
            // list rather than null, so later Count and Any calls are always valid.
            string locs = Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.LotLocations);
            if (!string.IsNullOrEmpty(locs))
            {
                locations = locs.Split(',')
                    .Select(l => l.Trim())
                    .Where(l => l != "")
                    .ToList();
            }
            else
            {
                locations = new List<string>();
            }

            this.facilityService = facilityService;
            this.inventoryService = inventoryService;
        }

        /// <summary>
        /// Method names are matched exactly and case-sensitively; any other name, including null,
        /// yields a "Bad Request" error instead of an exception.
        /// </summary>
        public string Route(ManagedPWS pws, string method, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            if (method == "select")
                return Select(pws, data);
            if (method == "select_quantities")
                return GetWebInventoryQuantities(pws, data);
            if (method == "GetInventoriesForFacilities")
                return GetInventoriesForFacilities(pws, data, claimsPrincipal);
            return Responses.CreateError("Bad Request");
        }
        
        public void CloseService(ManagedPWS mainPWs)
        {
        }

        /// <summary>
        /// Any exception from binding the Search or reading records is returned as a GeneralError
        /// carrying the exception message, so callers never see a thrown error from this path.
        /// </summary>
        public string Select(ManagedPWS pws, JToken data)
        {
            try
            {
                Search search = data.ToObject<Search>();
                return Responses.CreateResponse(JArray.FromObject(GetRecords(pws, search)));
            }
            catch (Exception ex)
            {
                return Responses.CreateError(ServiceStatusCode.GeneralError, ex.Message);
            }
        }

        /// <summary>
        /// Builds an uppercase, zero-terminated ASCII key of at least 40 bytes; the extra byte past
        /// the text keeps a terminator even for long keywords. The index calls write the found key
        /// back into this buffer, which is why the callers read it again afterwards.
        /// </summary>
        private static byte[] ToKeyBuffer(string keyword)
        {
            string upper = keyword.ToUpper();
            byte[] buffer = new byte[Math.Max(Encoding.ASCII.GetByteCount(upper) + 1, 40)];
            Encoding.ASCII.GetBytes(upper, 0, upper.Length, buffer, 0);
            return buffer;
        }

        /// <summary>
        /// Collects record addresses for every keyword first, then opens each record once to build
        /// the result; a record found by two keywords is added, and returned, twice.
        /// </summary>
        private List<InventoryItem> GetRecords(ManagedPWS pws, Search search)
        {
            ushort db = pws.dbapl;
            List<ulong> records = new List<ulong>();
            var keywords = search.Keywords;
            bool byId = search.ById;
            foreach (string keyword in keywords)
            {
                // By-id lookup uses IndexBest on the first inventory index and keeps the record
                // only if the key written back equals the keyword ignoring case, so a
                // nearest-but-different key is discarded.
                if (byId)
                {
                    ManagedMMD mmd = ManagedGlobalDatabases.InventoryIx1(db);
                    byte[] itemId = ToKeyBuffer(keyword);
                    var record = IndexBest(db, mmd.Native, itemId);

                    string str = Encoding.ASCII.GetString(itemId, 0, Helpers.Strlen(itemId));
                    if (str.Equals(keyword, StringComparison.InvariantCultureIgnoreCase))
                        records.Add(record);
                }
                else
                {
                    // Prefix search compares at most the first eight characters: for keyword
                    // "ROMA" the walk keeps records whose key begins with "ROMA" and stops at the
                    // first key that does not.
                    int ln = Math.Min(keyword.Length, 8);
                    ManagedMMD mmd = ManagedGlobalDatabases.InventoryIx9(db);
                    short opt = 0;
                    byte[] idBytes = ToKeyBuffer(keyword);
                    while (true)
                    {
                        // opt is 0 for the first step and 1 for each later one, so the first call
                        // positions on the key and later calls advance through the index.
                        var record = IndexStep(db, mmd.Native, idBytes, opt);
                        
                        // The walk ends either when IndexStep returns 0 or when the key it wrote
                        // back no longer shares the prefix; this relies on matching keys being
                        // adjacent in index order.
                        if (record == 0 ||
                            String.Compare(Encoding.ASCII.GetString(idBytes, 0, Helpers.Strlen(idBytes)), 0, keyword, 0, ln, true) != 0)
                        {
                            break;
                        }

                        records.Add(record);
                        if (opt == 0)
                            opt = 1;
                    }
                }
            }

            var list = new List<InventoryItem>();
            int matchCount = 0;
            for (int i = 0; i < records.Count; i++)
            {
                using (RefMMD inventory = RefMMD.GetMMD(db, records[i]))
                {
                    var fl = inventory.GetFieldString(InventoryFields.Fields.FlagString);
                    // Only items flagged WEB and not flagged DRM are returned; others are opened
                    // and silently skipped.
                    bool isWeb = fl.CheckFlagStringAny("WEB");
                    bool isDrm = fl.CheckFlagStringAny("DRM");
                    if (isWeb && !isDrm)
                    {
                        InventoryItem item = new InventoryItem();
                        item.ItemId = inventory.GetFieldString(InventoryFields.Fields.Number);
                        item.Specie = inventory.GetFieldString(InventoryFields.Fields.Specie);
                        item.Variety = inventory.GetFieldString(InventoryFields.Fields.Variety);
                        // A missing price reads as 0; stored prices are scaled integers, so
                        // dividing by RecordMultiplierD gives the unit price in normal units.
                        item.UnitPrice = inventory.GetFieldDouble(InventoryFields.Fields.UnitPrice).GetValueOrDefault() / Util.RecordMultiplierD;
                        item.PriceUOM = inventory.GetFieldString(InventoryFields.Fields.PriceUnitOfMeasure);
                        list.Add(item);
                        ++matchCount;
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Property names are matched ignoring case and "since" wins over "for" when both are
        /// present; a body that is not an object, or has neither property in the expected form,
        /// falls back to the full listing.
        /// </summary>
        public string GetWebInventoryQuantities(ManagedPWS pws, JToken data)
        {
            if (data is JObject o)
            {
                if (o.GetValue("since", StringComparison.InvariantCultureIgnoreCase) is JValue jsince)
                {
                    try
                    {
                        // A non-numeric string value throws FormatException here and is turned
                        // into an error response; other conversion failures are not caught.
                        var since = jsince.Value<long>();
                        return GetWebInventoryQuantitiesAsOf(pws, since);
                    }
                    catch (FormatException)
                    {
                        return Responses.CreateError("'since' is not a number");
                    }
                }
                else if (o.GetValue("for", StringComparison.InvariantCultureIgnoreCase) is JArray idsarr)
                {
                    List<string> ids = idsarr.ToObject<List<string>>();
                    return GetWebInventoryQuantitiesFor(pws, ids);
                }
            }
            
            return GetWebInventoryQuantities(pws);
        }

        /// <summary>
        /// Returns true with a JSON entry when at least one lot contributes, false with a null
        /// result otherwise. The entry has the item id, the number parsed from HowSold, HowSold
        /// itself, the quantity for that packaging and, when lots use other packaging texts, an
        /// alternatePackagings array.
        /// </summary>
        private bool CheckLots(ushort curDB, IMMD inventory, out JToken result)
        {
            string inventoryId = inventory.GetFieldString(InventoryFields.Fields.Number);
            string stringUOM = inventory.GetFieldString(InventoryFields.Fields.StringUom);
            string howSold = inventory.GetFieldString(InventoryFields.Fields.HowSold);
            
            double howSoldAmount = 0.0;
            // Takes the first number in the HowSold text, so "25 LB" gives 25 and "12.5 LB" gives
            // 12.5; text without digits leaves the amount at 0.
            Match match = Regex.Match(howSold, @"(\b[0-9]*\.*[0-9]+\b)");
            if (match.Success)
            {
                howSoldAmount = double.Parse(match.Value);
            }

            // This rewrite happens after the number is parsed, so an empty HowSold on an "e" item
            // becomes "Ea" with an amount of 0.
            if (howSold == String.Empty && String.Equals(stringUOM, "e", StringComparison.InvariantCultureIgnoreCase))
            {
                howSold = "Ea";
            }
            
            int lotCount = inventory.RelationCount(InventoryFields.Rels.Lot);
            Dictionary<string, HowSoldWeightCount> howSoldQuantityMap = new Dictionary<string, HowSoldWeightCount>();
            // Relations are numbered from 1, so the loop runs 1..lotCount; with no lots the map
            // stays empty and the method returns false.
            for (int j = 1; j <= lotCount; j++)
            {
                var lot = inventory.GetRelation(InventoryFields.Rels.Lot, j);
                using (var mmd = RefMMD.GetMMD(curDB, lot))
                {
                    var fl = mmd.GetFieldString(LotFields.Fields.FlagString);
                    // Lots carrying any flag in this list are left out of the counts entirely.
                    if (!fl.CheckFlagStringAny("ATQ,BRE,CNS,CUS,DRM,FOU,GRD,HLD,IND,LOQ,NOW,NOX,PMT,PRD,REG,RJT,RTN,STK,STP,TRL,WHL"))
                    {
                        int count = mmd.SubfieldCount(LotFields.Fields.LocationDesc);

                        bool foundAllWeight = false;
                        bool foundSomeWeights = false;
                        
                        List<(string weight, string loc, double weightAmt)> weights = new List<(string weight, string loc, double weightAmt)>();
                        for (int i = 0; i < count; i++)
                        {
                            // Location descriptors are also numbered from 1. Text before the first
                            // colon is the packaging weight and text after it the location, so "25
                            // LB:A1" gives weight "25 LB" at "A1"; without a colon the whole text
                            // is the weight and the location is empty.
                            string locDesc = mmd.GetFieldString(LotFields.Fields.LocationDesc, i + 1);
                            
                            var locDescIdx = locDesc.IndexOf(":");
                            var loc = locDescIdx >= 0 ? locDesc.Substring(locDescIdx + 1) : "";
                            var weight = locDescIdx >= 0 ? locDesc.Substring(0, locDescIdx) : locDesc;

                            double weightAmt = 0.0;
                            match = Regex.Match(weight, @"(\b[0-9]*\.*[0-9]+\b)");
                            if (match.Success)
                            {
                                // A descriptor with no number of its own falls back to the item's
                                // HowSold amount.
                                weightAmt = double.Parse(match.Value);
                            }
                            else
                                weightAmt = howSoldAmount;

                            // Only descriptors at an allowed location are recorded. A descriptor
                            // equal to HowSold ends the scan so the item's own packaging wins; any
                            // other non-empty weight marks that some other packaging exists.
                            if (locations.Count == 0 || locations.Any(l => l.Equals(loc, StringComparison.InvariantCultureIgnoreCase)))
                            {
                                weights.Add((weight, loc, weightAmt));
                                if (String.Equals(weight, howSold, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    foundAllWeight = true;
                                    break;
                                }
                                else if (weight != String.Empty)
                                {
                                    foundSomeWeights = true;
                                }
                            }
                        }

                        if (weights.Count > 0)
                        {
                            long onhand = LotFields.FixedFields.GetOnHand(mmd);
                            // Lots with negative on-hand are skipped before any conversion so they
                            // cannot reduce the item's totals.
                            if (onhand < 0)
                                continue;
                            
                            SedInv.GetLotCommitted(mmd.Native, out double committed);
                            double lotUnitCost = mmd.GetFieldDouble(LotFields.Fields.UnitCost).GetValueOrDefault() / Util.RecordMultiplierD;
                            
                            // Committed is scaled by the same multiplier that later divides the
                            // difference, so on-hand and committed are subtracted in one unit.
                            committed *= Util.RecordMultiplierD;

                            string newHowSold = "";
                            double weight = 0;
                            // Packaging is chosen in order: the item's HowSold if a descriptor
                            // matched it, else the first non-empty descriptor weight, else HowSold
                            // with a weight of 0.
                            if (foundAllWeight)
                            {
                                newHowSold = howSold;
                                weight = weights.First(t => String.Equals(t.weight, howSold, StringComparison.InvariantCultureIgnoreCase)).weightAmt;
                            }
                            else if (foundSomeWeights)
                            {
                                var v = weights.First(t => (t.weight != String.Empty));
                                newHowSold = v.weight;
                                weight = v.weightAmt;
                            }
                            else
                            {
                                newHowSold = howSold;
                            }

                            double os = (onhand - committed);
                            // Converts the available amount from the lot's unit into the chosen
                            // packaging, then it is unscaled and rounded down so partial units are
                            // never offered.
                            SedSI.FromLotUOMf(ref os, stringUOM, ref lotUnitCost, lot, mmd.Native, newHowSold);

                            os = Math.Floor(os / Util.RecordMultiplierD);

                            // Lots with the same packaging text add into one entry; the dictionary
                            // key is case-sensitive, so "25 LB" and "25 lb" from different lots
                            // become separate entries.
                            if (!howSoldQuantityMap.TryGetValue(newHowSold, out HowSoldWeightCount soldQuantityInMetrics_obj))
                            {
                                soldQuantityInMetrics_obj = new HowSoldWeightCount()
                                {
                                    HowSold = newHowSold,
                                    Weight = weight,
                                    Quantity = 0
                                };
                                howSoldQuantityMap[newHowSold] = soldQuantityInMetrics_obj;
                            }
                           
                            // Convert LB and OZ to Ea
                            if (stringUOM == "L" || stringUOM == "O")
                            {
                                // For pound and ounce items the amount is split into whole
                                // packages: 130 available with a weight of 25 gives 5. With
                                // neither a lot weight nor a HowSold amount the count is 0, which
                                // avoids a division by zero.
                                double perUnit = weight > 0 ? weight : howSoldAmount;
                                long n = perUnit > 0 ? (long)Math.Floor((os / perUnit)) : 0;
                                soldQuantityInMetrics_obj.Quantity += n;
                            }
                            else
                            {
                                soldQuantityInMetrics_obj.Quantity += (long)Math.Floor(os);
                            }
                        }
                    }
                }
            }

            if (howSoldQuantityMap.Any())
            {
                JObject o = new JObject(
                    new JProperty("id", inventoryId),
                    new JProperty("weight", howSoldAmount),
                    new JProperty("howSold", howSold));

                // The top-level quantity is the entry keyed by HowSold; when every lot used other
                // packaging it is reported as 0 and those counts appear only under
                // alternatePackagings.
                if (howSoldQuantityMap.TryGetValue(howSold, out var pr_n))
                {
                    o.Add("quantity", pr_n.Quantity);
                }
                else
                {
                    o.Add("quantity", 0);
                }
                
                
                JArray alternatePackagings = new JArray();
                foreach (var value in howSoldQuantityMap.Values)
                {
                    if (value.HowSold != howSold)
                    {
                        alternatePackagings.Add(JObject.FromObject(value));
                    }
                }

                if (alternatePackagings.Count > 0)
                {
                    o.Add("alternatePackagings", alternatePackagings);
                }
                
                result = o;
                return true;
            }

            result = null;
            return false;
        }

        /// <summary>
        /// Lists every item that has at least one sellable lot, with its lots and its pallets. When
        /// the facility service reports facilities, lots are also limited to valid locations.
        /// </summary>
        public string GetInventoriesForFacilities(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            GetInventoriesForFacilitiesRequest req = data.ToObject<GetInventoriesForFacilitiesRequest>();
            var db = pws.dbapl;
            Tile0.OutProbe("Getting inventory quantities");
            byte[] itemId = new byte[Math.Max(40, 40)];
            List<InventorySummary> inventories = new List<InventorySummary>();
            var facilities = this.facilityService.Data;
            bool checkFacility = facilities.HasFacilities;

            ManagedMMD mmd = ManagedGlobalDatabases.InventoryIx1(db);
            short opt = 0;
            while (true)
            {
                // Steps through the first inventory index from the given buffer, first with opt 0
                // and then with opt 1, until IndexStep returns 0.
                ulong record = IndexStep(db, mmd.Native, itemId, opt);
                if (record == 0)
                    break;

                opt = 1;

                using (var mmdInventory = RefMMD.GetMMD(db, record))
                {
                    var fl = mmdInventory.GetFieldString(InventoryFields.Fields.FlagString);
                    bool isDrm = fl.CheckFlagStringAny("DRM");
                    if (isDrm)
                    {
                        // DRM items are skipped before their lots are read; here no WEB flag is
                        // required, unlike the web listings.
                        continue;
                    }
                    
                    var lots = GetLots(mmdInventory);
                    if (lots.Count > 0)
                    {
                        string number = INVENTORYMapping.Fields.GetNumber(mmdInventory);
                        string specie = INVENTORYMapping.Fields.GetSpecie(mmdInventory);
                        string variety = INVENTORYMapping.Fields.GetVariety(mmdInventory);

                        // Pallets are fetched only for items that kept at least one lot.
                        var pallets = GetPallets((DMA)record, mmdInventory, number);

                        // The item total sums each kept lot's Quantity minus QuantityCommitted,
                        // and every kept lot has already passed the positive-availability test.
                        inventories.Add(new InventorySummary(number, specie, variety, lots.Sum(l => l.Quantity - l.QuantityCommitted), lots, pallets));
                    }
                }
            }

            Tile0.OutProbe($"Found {inventories.Count} inventory items");
            
            return Responses.CreateResponse<GetInventoriesForFacilitiesResponse>(new GetInventoriesForFacilitiesResponse {
                Inventories = inventories,
                Success = true
            });

            List<LotSummary> GetLots(RefMMD inventory)
            {
                RelationView lotRelations = INVENTORYMapping.Relations.GetLot(inventory);
                List<LotSummary> lots = new List<LotSummary>();
                foreach (ulong lotDma in lotRelations)
                {
                    using (RefMMD lotMMD = RefMMD.GetMMD(db, lotDma))
                    {
                    // On-hand is stored scaled and is divided by RecordMultiplierM into decimal
                    // units before being compared with the committed amount.
                    decimal onHand = (decimal)LOTMapping.Fields.GetOnHand(lotMMD) / Util.RecordMultiplierM;
                    UnitOfMeasure unitOfMeasure = UnitOfMeasureEx.GetUnitOfMeasure(LOTMapping.Fields.GetStringUom(lotMMD));
                    string howPackaged = LOTMapping.Fields.GetHowPackaged(lotMMD);
                    SedInv.GetLotCommitted(lotDma, lotMMD, out decimal committed, unitOfMeasure, howPackaged);

                    // Lots with nothing left to sell, or flagged as not for sale, are dropped
                    // before the location test.
                    if (onHand - committed <= decimal.Zero ||
                        LOTMapping.Fields.GetFlagString(lotMMD).CheckFlagStringAny(CommonFlags.LotNoSell))
                    {
                        continue;
                    }

                    if (!checkFacility || IsInFacility())
                    {
                        string lotNumber = LOTMapping.Fields.GetNumber(lotMMD);
                        lots.Add(new LotSummary(lotNumber, howPackaged, unitOfMeasure, onHand, committed));
                    }

                    // A lot counts as in a facility when any descriptor has an empty location or
                    // one the facility data accepts; a lot with no descriptors fails when
                    // facilities are being checked.
                    bool IsInFacility()
                    {
                        int count = LOTMapping.Fields.LocationDescCount(lotMMD);
                        for (int i = 0; i < count; i++)
                        {
                            PackagingUtility.SplitLocDesc(LOTMapping.Fields.GetLocationDesc(lotMMD, i), out string packaging, out string location);
                            if (!checkFacility || string.IsNullOrEmpty(location) || facilities.IsValidLocation(location))
                                return true;
                        }

                        return false;
                    }
                    }
                }

                return lots;
            }

            List<PalletSummary> GetPallets(DMA inventoryDMA, RefMMD inventoryMMD, string inventoryId)
            {
                // Maps the service's available pallets one-to-one into summaries, keeping their
                // order.
                List<AvailablePalletInfo> available = inventoryService.GetPallets(pws, inventoryDMA.Value, inventoryId);
                List<PalletSummary> pallets = new List<PalletSummary>(available.Count);
                foreach (AvailablePalletInfo pallet in available)
                {
                    pallets.Add(new PalletSummary(pallet.PalletId, pallet.HowPack, pallet.UnitOfMeasure, pallet.QuantityAvailable, pallet.OriginalQuantity));
                }

                return pallets;
            }
        }
        
        /// <summary>
        /// Walks the whole first inventory index and returns one CheckLots entry per web item that
        /// has sellable lots.
        /// </summary>
        public string GetWebInventoryQuantities(ManagedPWS pws)
        {
            ushort db = pws.dbapl;
            JArray entries = new JArray();

            Tile0.OutProbe("Getting inventory quantities");
            byte[] itemId = new byte[40];

            ManagedMMD mmd = ManagedGlobalDatabases.InventoryIx1(db);
            short opt = 0;
            while (true)
            {
                ulong record = IndexStep(db, mmd.Native, itemId, opt);
                if (record == 0)
                    break;

                opt = 1;

                using (var inventory = RefMMD.GetMMD(db, record))
                {
                    string flagStr = inventory.GetFieldString(InventoryFields.Fields.FlagString);
                    // An item counts as web when either the W or the WEB flag is present; DRM
                    // still excludes it.
                    var isWeb = flagStr.CheckFlagStringAny("W") || flagStr.CheckFlagStringAny("WEB");

                    if (isWeb)
                    {
                        var isDrm = flagStr.CheckFlagStringAny("DRM");
                        if (!isDrm && CheckLots(db, inventory, out JToken o))
                        {
                            entries.Add(o);
                        }
                    }
                }
            }
            
            Tile0.OutProbe($"Found {entries.Count} inventory items");
            return Responses.CreateResponse(entries);
        }

        /// <summary>
        /// Produces the same full listing as the parameterless overload.
        /// </summary>
        public string GetWebInventoryQuantitiesAsOf(ManagedPWS pws, long time)
        {
            return GetWebInventoryQuantities(pws);
        }

        /// <summary>
        /// Looks up each requested id with IndexExact and reuses the same web, DRM and lot rules as
        /// the full listing.
        /// </summary>
        public string GetWebInventoryQuantitiesFor(ManagedPWS pws, List<string> ids)
        {
            ushort db = pws.dbapl;
            Tile0.OutProbe($"Getting inventory quantities for {String.Join(", ", ids)}");
            JArray entries = new JArray();
            foreach (string id in ids)
            {
                ManagedMMD mmd = ManagedGlobalDatabases.InventoryIx1(db);

                // The key is uppercased and zero-terminated in a buffer of at least 40 bytes, like
                // ToKeyBuffer builds.
                byte[] itemId = new byte[Math.Max(Encoding.ASCII.GetByteCount(id) + 1, 40)];
                Encoding.ASCII.GetBytes(id.ToUpper(), 0, id.Length, itemId, 0);

                var record = IndexExact(db, mmd.Native, itemId);

                // An id is skipped unless the key written back matches it ignoring case, so
                // unknown ids simply produce no entry rather than an error.
                if (!id.Equals(Encoding.ASCII.GetString(itemId, 0, Helpers.Strlen(itemId)),
                    StringComparison.InvariantCultureIgnoreCase))
                    continue;

                using (var inventory = RefMMD.GetMMD(db, record))
                {
                    var fl = inventory.GetFieldString(InventoryFields.Fields.FlagString);
                    
                    if (fl.CheckFlagStringAny("W,WEB") && !fl.CheckFlagStringAny("DRM"))
                    {
                        if (CheckLots(db, inventory, out JToken o))
                        {
                            entries.Add(o);
                        }
                    }
                }
            }
            
            Tile0.OutProbe($"Found {entries.Count} inventory items");
            return Responses.CreateResponse(entries);
        }

        /// <summary>
        /// One packaging entry in CheckLots: the packaging text, its per-package weight and the
        /// count accumulated over the lots using it. The JSON names are those emitted under
        /// alternatePackagings.
        /// </summary>
        class HowSoldWeightCount
        {
            [JsonProperty("howSold")]
            public string HowSold { get; set; }
            [JsonProperty("weight")]
            public double Weight { get; set; }
            [JsonProperty("quantity")]
            public long Quantity { get; set; }
        }
    }
}
