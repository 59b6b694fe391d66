/*
 * Serves the dealer portal's sales-order calls. Route picks a handler by method name, and each
 * handler reads its JSON request into a fresh web sales-order record. The handler then calls the
 * matching SedSO dealer function and answers in JSON through Responses. An order's lines go into
 * the record, and come back out, as subfields numbered from 1. Field names sent by clients are
 * turned into record field indices by reflection over WebSalesOrderFields. Insert, update, add
 * lines, finalize and void run inside an operation PWS made from the caller's and cleaned up in
 * finally; the list and get calls set none up.
 */
using Newtonsoft.Json.Linq;
using Pilot.Shared.Models.SalesOrders;
using Belrelor;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Security.Claims;
using WebServices.Models;
using WebServices.Native;

namespace WebServices.Services {
	/// <summary>
	/// The dealer portal's sales orders: the dealer calls of _sedso.dll (SedSO), each handed a web sales-order
	/// record laid out by <see cref="WebSalesOrderFields"/> (an order's lines are the subfields of its line fields;
	/// a list holds one order or end user per subfield).
	/// </summary>
	internal class SalesOrderService : IWebService {
		/// <summary>
		/// Method names are matched exactly and with case; "insert" and "post" lead to the same
		/// call.
		/// </summary>
		public string Route(ManagedPWS pws, string method, JToken data, ClaimsPrincipal claimsPrincipal) {
			if (method == "insert" || method == "post") {
				return Insert(pws, data);
			}
			if (method == "get") {
				return Get(pws, data);
			}
			if (method == "update") {
				return Update(pws, data);
			}
			if (method == "add_line_items") {
				return AddLineItems(pws, data);
			}
			if (method == "finalize") {
				return Finalize(pws, data);
			}
			if (method == "void") {
				return Void(pws, data);
			}
			if (method == "list") {
				return List(pws, data);
			}
			if (method == "list_all") {
				return ListAll(pws, data);
			}
			if (method == "list_endusers") {
				return ListEndusers(pws, data);
			}

			// An unknown method name gets this error answer rather than an exception.
			return Responses.CreateError("No function given");
		}

		public void CloseService(ManagedPWS mainPWs) { }

		/* A new order of the customer; answers its number and how the filed lines differ from those sent. */
		public string Insert(ManagedPWS pws, JToken data) {
			// A missing body leaves request null, and that is answered as a request error.
			var request = data?.ToObject<NewSalesOrder>();
			if (request == null || !request.IsValid()) {
				return Responses.CreateError(ServiceStatusCode.RequestError, "No customer given");
			}
			// One bad line rejects the whole order before anything is written; an empty line list
			// passes, since TrueForAll holds when there are no items.
			if (!request.LineItems.TrueForAll(LineItemExtensions.IsValid)) {
				return Responses.CreateError(ServiceStatusCode.RequestError, "A line has no item");
			}

			// This is declared outside the try so that finally knows whether setup made one; a
			// throw in SetupOperationPWS leaves it null, and then nothing is cleaned up.
			ManagedPWS operationPWS = null;
			try {
				operationPWS = WebResponder.SetupOperationPWS(pws, "Create Sales Order");
				using (var mmd = RefMMD.MakeMMD()) {
					// The customer goes in subfield 0, and the lines follow from subfield 1 (see
					// PutLineItems).
					mmd.PutField(WebSalesOrderFields.SO_customer, 0, request.CustomerID);
					PutLineItems(mmd, request.LineItems);
					// This dealer call reports success as 0, while the other dealer calls here
					// return a bool.
					if (SedSO.DealerCreateSalesorder(mmd) != 0) {
						return Responses.CreateError("The sales order could not be created.");
					}

					// ReadOrder runs on the same record after the call, so it sees the order
					// number and lines as the call left them.
					return Responses.CreateResponse(request.GetDiff(ReadOrder(mmd)));
				}
			} finally {
				if (operationPWS != null) {
					WebResponder.CleanupOperationPWS(pws, operationPWS);
				}
			}
		}

		public string Get(ManagedPWS pws, JToken data) {
			var request = data?.ToObject<GetIdRequest>();
			// A missing request and an empty id get the same error.
			if (string.IsNullOrEmpty(request?.Id)) {
				return Responses.CreateError(ServiceStatusCode.RequestError, "No order given");
			}

			using (var mmd = RefMMD.MakeMMD()) {
				// Only the number is written; ReadOrder then reads whatever DealerGetSalesorder
				// has put in the record.
				mmd.PutField(WebSalesOrderFields.SO_number, 0, request.Id);
				if (!SedSO.DealerGetSalesorder(mmd)) {
					return Responses.CreateError(ServiceStatusCode.DoesNotExist, "Sales order '" + request.Id + "' could not be found.");
				}

				var result = JObject.FromObject(ReadOrder(mmd));
				// With RequiredFields, the answer also holds a Fields object that maps each known
				// name to all of its subfield values; unknown names are left out without an error.
				if (request.RequiredFields != null) {
					var fields = new JObject();
					foreach (var name in request.RequiredFields) {
						var index = FieldIndex(name);
						if (index.HasValue) {
							// The key is the name as sent, and FieldIndex ignores case, so
							// "so_status" is answered under "so_status".
							fields.Add(name, new JArray(mmd.GetSubfieldArray(index.Value)));
						}
					}
					result.Add("Fields", fields);
				}
				return Responses.CreateResponse(result);
			}
		}

		/* The order's lines are replaced by those sent; answers what the filed order does with each line. */
		public string Update(ManagedPWS pws, JToken data) {
			// Update and AddLineItems bind the same SalesOrder shape; a failed IsValid is reported
			// as no order given.
			var request = data?.ToObject<SalesOrder>();
			if (request == null || !request.IsValid()) {
				return Responses.CreateError(ServiceStatusCode.RequestError, "No order given");
			}
			if (!request.LineItems.TrueForAll(LineItemExtensions.IsValid)) {
				return Responses.CreateError(ServiceStatusCode.RequestError, "A line has no item");
			}

			ManagedPWS operationPWS = null;
			try {
				operationPWS = WebResponder.SetupOperationPWS(pws, "Update Sales Order");
				using (var mmd = RefMMD.MakeMMD()) {
					// Only the order number and the sent lines are written for the update call.
					mmd.PutField(WebSalesOrderFields.SO_number, 0, request.OrderId);
					PutLineItems(mmd, request.LineItems);
					if (!SedSO.DealerUpdateSalesorder(mmd)) {
						return Responses.CreateError("Sales order '" + request.OrderId + "' could not be updated.");
					}
				}

				// The stored order is read into a fresh record, so the diff is taken against what
				// was filed, not against the record given to the update.
				using (var full = RefMMD.MakeMMD()) {
					full.PutField(WebSalesOrderFields.SO_number, 0, request.OrderId);
					// If this read fails, the update call has already succeeded, yet the caller
					// gets a does-not-exist error.
					if (!SedSO.DealerGetSalesorder(full)) {
						return Responses.CreateError(ServiceStatusCode.DoesNotExist, "Sales order '" + request.OrderId + "' could not be found.");
					}
					return Responses.CreateResponse(request.GetDiff(ReadOrder(full)));
				}
			} finally {
				if (operationPWS != null) {
					WebResponder.CleanupOperationPWS(pws, operationPWS);
				}
			}
		}

		public string AddLineItems(ManagedPWS pws, JToken data) {
			var request = data?.ToObject<SalesOrder>();
			if (request == null || !request.IsValid()) {
				return Responses.CreateError(ServiceStatusCode.RequestError, "No order given");
			}
			if (!request.LineItems.TrueForAll(LineItemExtensions.IsValid)) {
				return Responses.CreateError(ServiceStatusCode.RequestError, "A line has no item");
			}

			ManagedPWS operationPWS = null;
			try {
				operationPWS = WebResponder.SetupOperationPWS(pws, "Add Sales Order Lines");
				using (var mmd = RefMMD.MakeMMD()) {
					mmd.PutField(WebSalesOrderFields.SO_number, 0, request.OrderId);
					PutLineItems(mmd, request.LineItems);
					if (!SedSO.DealerAddLineItems(mmd)) {
						return Responses.CreateError("Lines could not be added to sales order '" + request.OrderId + "'.");
					}
					// Unlike Update, no diff is returned here; the success answer carries no data.
					return Responses.Success;
				}
			} finally {
				if (operationPWS != null) {
					WebResponder.CleanupOperationPWS(pws, operationPWS);
				}
			}
		}

		public string Finalize(ManagedPWS pws, JToken data) {
			var request = data?.ToObject<FinalizeRequest>();
			// The order number is first turned into its DMA; a result of 0 is answered as
			// does-not-exist before any operation PWS is made.
			var orderDMA = DmaManagement.GetOrderDMA(pws, request?.Id);
			if (orderDMA == 0) {
				return Responses.CreateError(ServiceStatusCode.DoesNotExist, "Sales order '" + request?.Id + "' could not be found.");
			}

			ManagedPWS operationPWS = null;
			try {
				operationPWS = WebResponder.SetupOperationPWS(pws, "Finalize Sales Order");
				// Flag goes straight to the dealer call; a request without it binds to false.
				if (!SedSO.DealerFinalizeSalesorder(orderDMA, request.Flag)) {
					return Responses.CreateError("Sales order '" + request.Id + "' could not be finalized.");
				}
				return Responses.Success;
			} finally {
				if (operationPWS != null) {
					WebResponder.CleanupOperationPWS(pws, operationPWS);
				}
			}
		}

		public string Void(ManagedPWS pws, JToken data) {
			var request = data?.ToObject<GetIdRequest>();
			if (string.IsNullOrEmpty(request?.Id)) {
				return Responses.CreateError(ServiceStatusCode.RequestError, "No order given");
			}

			ManagedPWS operationPWS = null;
			try {
				operationPWS = WebResponder.SetupOperationPWS(pws, "Void Sales Order");
				using (var mmd = RefMMD.MakeMMD()) {
					mmd.PutField(WebSalesOrderFields.SO_number, 0, request.Id);
					if (!SedSO.DealerVoidSalesorder(mmd)) {
						return Responses.CreateError("Sales order '" + request.Id + "' could not be voided.");
					}
					return Responses.Success;
				}
			} finally {
				if (operationPWS != null) {
					WebResponder.CleanupOperationPWS(pws, operationPWS);
				}
			}
		}

		/* The orders of the customer whose id is given. */
		public string List(ManagedPWS pws, JToken data) {
			var request = data?.ToObject<GetIdRequest>();
			if (string.IsNullOrEmpty(request?.Id)) {
				return Responses.CreateError(ServiceStatusCode.RequestError, "No customer given");
			}

			using (var mmd = RefMMD.MakeMMD()) {
				mmd.PutField(WebSalesOrderFields.SO_customer, 0, request.Id);
				// A failed list call is answered as an empty array rather than an error, so no
				// orders and a failed call look the same to the client.
				if (!SedSO.DealerListSalesOrders(mmd)) {
					return Responses.CreateResponse(new JArray());
				}
				return Responses.CreateResponse(ReadList(mmd, request.RequiredFields));
			}
		}

		public string ListAll(ManagedPWS pws, JToken data) {
			// No filter is taken here; a missing body still works, and with no required fields it
			// gives the plain list of numbers.
			var request = data?.ToObject<GetRequest>() ?? new GetRequest();
			using (var mmd = RefMMD.MakeMMD()) {
				if (!SedSO.DealerListAll(mmd)) {
					return Responses.CreateResponse(new JArray());
				}
				return Responses.CreateResponse(ReadList(mmd, request.RequiredFields));
			}
		}

		/* The end users of the customer whose id is given. */
		public string ListEndusers(ManagedPWS pws, JToken data) {
			var request = data?.ToObject<GetIdRequest>();
			if (string.IsNullOrEmpty(request?.Id)) {
				return Responses.CreateError(ServiceStatusCode.RequestError, "No customer given");
			}

			using (var mmd = RefMMD.MakeMMD()) {
				mmd.PutField(WebSalesOrderFields.SO_customer, 0, request.Id);
				if (!SedSO.DealerListEndusers(mmd)) {
					return Responses.CreateResponse(new JArray());
				}
				// End users come back as a plain array of the SO_enduser subfields; required
				// fields play no part here.
				return Responses.CreateResponse(new JArray(mmd.GetSubfieldArray(WebSalesOrderFields.SO_enduser)));
			}
		}

		/* Internal */
		private static void PutLineItems(RefMMD mmd, List<LineItem> lineItems) {
			// Line i goes to subfield i + 1, so the third line (i = 2) fills subfield 3 of
			// SO_inventory, SO_qty_ordered and SO_unit_price.
			for (int i = 0; i < lineItems.Count; i++) {
				// A line with no inventory item still writes an empty id, so the three fields stay
				// lined up by subfield.
				mmd.PutField(WebSalesOrderFields.SO_inventory, i + 1, lineItems[i].InventoryItem?.Id ?? "");
				// The invariant culture keeps the decimal point a dot, giving 12.5 rather than
				// 12,5 whatever the server culture.
				mmd.PutField(WebSalesOrderFields.SO_qty_ordered, i + 1, lineItems[i].Quantity.ToString(CultureInfo.InvariantCulture));
				mmd.PutField(WebSalesOrderFields.SO_unit_price, i + 1, lineItems[i].UnitPrice.ToString(CultureInfo.InvariantCulture));
			}
		}

		private static SalesOrder ReadOrder(RefMMD mmd) {
			// The number of lines follows SO_inventory; the prices and quantities are taken by
			// position in their own arrays.
			var order = new SalesOrder { OrderId = mmd.GetFieldString(WebSalesOrderFields.SO_number, 0) };
			var inventory = mmd.GetSubfieldArray(WebSalesOrderFields.SO_inventory);
			var prices = mmd.GetSubfieldArray(WebSalesOrderFields.SO_unit_price);
			var quantities = mmd.GetSubfieldArray(WebSalesOrderFields.SO_qty_ordered);
			for (int i = 0; i < inventory.Length; i++) {
				// TryParse on null fails and leaves 0, so a shorter price or quantity array gives
				// 0 for the later lines instead of throwing.
				decimal.TryParse(i < prices.Length ? prices[i] : null, NumberStyles.Number, CultureInfo.InvariantCulture, out var price);
				decimal.TryParse(i < quantities.Length ? quantities[i] : null, NumberStyles.Number, CultureInfo.InvariantCulture, out var quantity);
				order.LineItems.Add(new LineItem { InventoryItem = new LineItemInventory { Id = inventory[i] }, Quantity = quantity, UnitPrice = price });
			}
			return order;
		}

		/* A list: the order numbers, or for each order the required fields' values at its subfield. */
		private static JArray ReadList(RefMMD mmd, string[] requiredFields) {
			// The order numbers set the number of rows; row i reads each required field at
			// subfield i + 1, so order 0 reads subfield 1.
			var numbers = mmd.GetSubfieldArray(WebSalesOrderFields.SO_number);
			if (requiredFields == null || requiredFields.Length == 0) {
				// With no fields asked for, the answer is only the array of order numbers.
				return new JArray(numbers);
			}

			var list = new JArray();
			for (int i = 0; i < numbers.Length; i++) {
				var item = new JObject();
				foreach (var name in requiredFields) {
					var index = FieldIndex(name);
					if (index.HasValue) {
						// Names that FieldIndex does not know are left out of every row, so all
						// rows have the same keys.
						item.Add(name, mmd.GetFieldString(index.Value, i + 1));
					}
				}
				list.Add(item);
			}
			return list;
		}

		/* The index of a web sales-order field by its name in WebSalesOrderFields (SO_number, SO_status...). */
		private static int? FieldIndex(string name) {
			// Public static fields are matched without regard to case, and a null name is searched
			// as an empty one.
			var field = typeof(WebSalesOrderFields).GetField(name ?? "", BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
			// The static field's boxed value is cast to int?; when no field is found, ?. gives
			// null, which callers treat as an unknown name.
			return (int?)field?.GetValue(null);
		}

		/// <summary>
		/// Bound from the finalize body; Id is the order number that GetOrderDMA looks up.
		/// </summary>
		private class FinalizeRequest {
			public string Id { get; set; }
			public bool Flag { get; set; }
		}
	}
}
