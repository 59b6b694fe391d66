using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pilot.Shared.Models;
using Belrelor;
using Belrelor.Records;
using Belrelor.Records.FieldIndices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Text;
using WebServices.Models;
using WebServices.Native;

namespace WebServices.Services {
	internal partial class CustomerService : IWebService {
		public string Route(ManagedPWS pws, string method, JToken data, ClaimsPrincipal claimsPrincipal) {
			if (method == "insert" || method == "post") {
				return Insert(pws, data, claimsPrincipal);
			}
			if (method == "get") {
				return Get(pws, data, claimsPrincipal);
			}
			if (method == "login") {
				return Login(pws, data);
			}
			if (method == "update") {
				return Update(pws, data, claimsPrincipal);
			}

			return Responses.CreateError("No function given");
		}

		public void CloseService(ManagedPWS mainPWs) { }

		public string Insert(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal) {
			NameEntity entity = data.ToObject<NameEntity>();

			/* Make sure customer doesn't already exist */
			if (DoesCustomerExist(pws, entity.Email)) {
				return Responses.CreateError(CustomerStatusCode.AlreadyACustomer, "You are already a customer. Please log in.");
			}

			var dbapl = pws.dbapl;
			using (var mmd = RefMMD.MakeMMD(dbapl, ManagedGlobalDatabases.NameFile(dbapl))) {
				string id = Native.ModScrn.GetModscreenCounter(dbapl, "ar", "s4", 0, ManagedGlobal.StationIdP, "");
				if (!string.IsNullOrEmpty(id)) {
					id = FindUniqueId(pws, id);
					mmd.PutField(NameFields.Fields.IdNumber, 0, id);
					Native.ModScrn.PutModscreenCounter(dbapl, "ar", "s4", 0, ManagedGlobal.StationIdP, Native.Acstuf.IncDoc(id));
				} else {
					id = Native.ModScrn.GetModscreenCounter(dbapl, "name", "id", 0, ManagedGlobal.StationIdP, id);
					id = FindUniqueId(pws, id);
					mmd.PutField(NameFields.Fields.IdNumber, 0, id);
					Native.ModScrn.PutModscreenCounter(dbapl, "name", "id", 0, ManagedGlobal.StationIdP, Native.Acstuf.IncDoc(id));
				}

				mmd.PutField(NameFields.Fields.Email, 0, entity.Email);
				for (int i = 0; i < entity.Names.Length; i++) {
					string name = entity.Names[i];
					mmd.PutField(NameFields.Fields.Name, i + 1, name);
					mmd.PutField(NameFields.Fields.AlphaName, i + 1, Native.Names.MaleAlphaName(name));
				}

				mmd.PutField(NameFields.Fields.AlphaName, entity.Names.Length + 1, entity.Email.Length > 11 ? entity.Email.Substring(0, 11) : entity.Email);

				for (int i = 0; i < entity.Phones.Length; i++) {
					Phone phone = entity.Phones[i];
					mmd.PutField(NameFields.Fields.TelephoneLabel, i + 1, phone.Label);
					mmd.PutField(NameFields.Fields.TelephoneCountry, i + 1, phone.Country);
					mmd.PutField(NameFields.Fields.Telephone, i + 1, phone.Telephone);
					mmd.PutField(NameFields.Fields.TelephoneExtension, i + 1, phone.Extension);
				}

				for (int i = 0; i < entity.Address.Streets.Count; i++) {
					mmd.PutField(NameFields.Fields.Address, i + 1, entity.Address.Streets[i]);
				}

				mmd.PutField(NameFields.Fields.City, 0, entity.Address.City);
				mmd.PutField(NameFields.Fields.State, 0, entity.Address.State);
				mmd.PutField(NameFields.Fields.Zip, 0, entity.Address.Zip);
				mmd.PutField(NameFields.Fields.Country, 0, entity.Address.Country);

				ushort flag = 16;
				NameFields.FixedFields.SetFlag(mmd, flag);

				ulong nameDma = mmd.SaveMMD(dbapl);

				var userName = entity.Email;
				var alphaName = entity.Names.FirstOrDefault() ?? entity.Email;
				using (var ar = RefMMD.MakeMMD(dbapl, ManagedGlobalDatabases.ArFile(dbapl))) {
					if (Native.Acstuf.DatabaseIsSeedCompany())
						ar.PutField(AccountsReceivableFields.Fields.UserName, 0, userName);
					else
						ar.PutField(AccountsReceivableFields.Fields.UserName, 0, userName);

					ar.PutField(AccountsReceivableFields.Fields.Newterms, 0, "COD");
					ar.PutField(AccountsReceivableFields.Fields.OpenedDate, 0, DateTime.Now.ToString("yyyyddMM"));
					ar.PutField(AccountsReceivableFields.Fields.AlphaName, 0, alphaName);
					ar.PutRelation(AccountsReceivableFields.Rels.Name, 1, nameDma);
					ulong arDma = ar.SaveMMD(dbapl);

					mmd.PutRelation(NameFields.Rels.Customer, 1, arDma);
					mmd.SaveMMDAndDump(dbapl);
				}

				return Responses.CreateSuccessMessage(id);
			}
		}

		public string Get(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal) {
			var nameOrId = data.ToObject<string>();
			if (string.IsNullOrEmpty(nameOrId)) {
				return Responses.CreateError("No name given");
			}

			var rec = GetName(pws, nameOrId);
			if (rec != 0) {
				return Responses.CreateResponse(JObject.FromObject(SelectName(pws, DmaManagement.GetARDMA(pws, rec))));
			}

			return Responses.CreateError(ServiceStatusCode.DoesNotExist, "Name '" + nameOrId + "' could not be found.");
		}

		public string Login(ManagedPWS pws, JToken data) {
			var login = data.ToObject<LoginInfo>();
			if (string.IsNullOrEmpty(login.Email) && string.IsNullOrEmpty(login.UserName)) {
				return Responses.CreateError("No username given");
			}

			var userName = string.IsNullOrEmpty(login.Email) ? login.UserName : login.Email;
			var password = data["password"].Value<string>();

			/* Try to confirm a customer */
			var arDMA = ConfirmCustomer(pws, userName, password);
			if (arDMA != 0) {
				var name = SelectName(pws, arDMA);
				name.Email = userName;
				var result = JObject.FromObject(name);
				result.Add("Role", name.IsDealer ? "Dealer" : "Customer");
				result.Add("Mods", new JArray());
				result.Add("Privs", new JArray());
				return Responses.CreateResponse(result);
			}

			/* Check for standard login */
			if (Native.Defusr.GetPriv(userName, password, out var priv)) {
				var result = new JObject();
				result.Add("Id", userName);

				result.Add("Role", "User");
				result.Add("Apl", priv.Apl);

				result.Add("Mods", (int)priv.MainModules);
				result.Add("Extensions", (int)priv.SecondaryModules);

				JArray array = new JArray();
				for (int i = 0; i < priv.Privs.Length; i++) {
					if (priv.Privs[i] == 0) break;
					array.Add(priv.Privs[i]);
				}

				result.Add("Privs", array);

				return Responses.CreateResponse(result);
			}

			return Responses.CreateError(CustomerStatusCode.IncorrectLogin, "Login Failure.");
		}

		/* Internal */
		private NameEntity SelectName(ManagedPWS pws, ulong arDMA) {
			ushort dbapl = pws.dbapl;
			using (RefMMD ar = RefMMD.GetMMD(dbapl, arDMA)) {
				var entity = new NameEntity();

				if (Native.Strings.CheckFlagStringAny(ar.GetFieldString(AccountsReceivableFields.Fields.FlagString, 1), "C")) {
					entity.IsDealer = true;
				} else {
					entity.IsDealer = false;
				}

				ulong nameDMA = ar.GetRelation(AccountsReceivableFields.Rels.Name, 1);
				using (RefMMD name = RefMMD.GetMMD(dbapl, nameDMA)) {
					entity.Id = name.GetFieldString(NameFields.Fields.IdNumber, 0);
					entity.Names = name.GetSubfieldArray(NameFields.Fields.Name);

					List<Phone> phoneList = new List<Phone>();
					for (int i = 0, phoneCount = name.SubfieldCount(NameFields.Fields.Telephone); i < phoneCount; i++) {
						var phone = new Phone {
							Label = name.GetFieldString(NameFields.Fields.TelephoneLabel, i + 1),
							Country = name.GetFieldString(NameFields.Fields.TelephoneCountry, i + 1),
							Telephone = name.GetFieldString(NameFields.Fields.Telephone, i + 1),
							Extension = name.GetFieldString(NameFields.Fields.TelephoneExtension, i + 1)
						};
						phoneList.Add(phone);
					}
					entity.Phones = phoneList.ToArray();

					entity.Address = new Address {
						Streets = new List<string>(),
						City = name.GetFieldString(NameFields.Fields.City, 0),
						State = name.GetFieldString(NameFields.Fields.State, 0),
						Zip = name.GetFieldString(NameFields.Fields.Zip, 0),
						Country = name.GetFieldString(NameFields.Fields.Country, 0)
					};
					for (int i = 0, addressCount = name.SubfieldCount(NameFields.Fields.Address); i < addressCount; i++) {
						entity.Address.Streets.Add(name.GetFieldString(NameFields.Fields.Address, i + 1));
					}
				}

				return entity;
			}
		}

		private ulong ConfirmCustomer(ManagedPWS pws, string userName, string password) {
			ushort dbapl = pws.dbapl != 0 ? pws.dbapl : (ushort)1;
			const int userNameField = 66;
			const int passwordField = 67;
			byte[] key = new byte[40];
			Encoding.ASCII.GetBytes(userName, 0, Math.Min(10, userName.Length), key, 0);

			ulong index;
			short step = 0;
			while ((index = Record.IndexStep(dbapl, ManagedGlobalDatabases.ArIx1(dbapl).Native, key, step)) != 0 &&
						 string.Compare(userName, 0, Encoding.ASCII.GetString(key, 0, Native.Helpers.Strlen(key)), 0, Math.Min(10, userName.Length), true) == 0) {
				using (var ar = RefMMD.GetMMD(dbapl, index)) {
					if (ar == null || ar.Native == IntPtr.Zero) break;
					step = 1;

					if (Native.Acstuf.DatabaseIsSeedCompany()) {
						if (string.Equals(ar.GetFieldString(userNameField, 1), userName, StringComparison.InvariantCultureIgnoreCase) &&
								string.Equals(ar.GetFieldString(passwordField, 1), password))
							return index;

					} else {
						if (string.Equals(ar.GetFieldString(userNameField, 1), userName, StringComparison.InvariantCultureIgnoreCase) &&
								string.Equals(ar.GetFieldString(passwordField, 1), password))
							return index;
					}
				}
			}

			return 0;
		}

		private ulong GetName(ManagedPWS pws, string nameOrId) {
			ushort dbapl = pws.dbapl != 0 ? pws.dbapl : (ushort)1;
			byte[] key = new byte[40];
			Encoding.ASCII.GetBytes(nameOrId, 0, Math.Min(10, nameOrId.Length), key, 0);

			ulong index;
			short step = 0;
			while ((index = Record.IndexStep(dbapl, ManagedGlobalDatabases.NameIx1(dbapl).Native, key, step)) != 0 &&
						 string.Compare(nameOrId, 0, Encoding.ASCII.GetString(key, 0, Native.Helpers.Strlen(key)), 0, Math.Min(10, nameOrId.Length), true) == 0) {
				using (var ar = RefMMD.GetMMD(dbapl, index)) {
					if (ar == null || ar.Native == IntPtr.Zero) break;
					step = 1;

					if (ar.GetFieldString(NameFields.Fields.IdNumber, 0) == nameOrId ||
							ar.GetFieldString(NameFields.Fields.Name, 0) == nameOrId) {
						return index;
					}
				}
			}

			return 0;
		}

		public string Update(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal) {
			const int nameField = 2;
			const int alphaNameField = 3;
			const int addressField = 4;
			const int cityField = 5;
			const int stateField = 6;
			const int zipField = 7;
			const int countryField = 8;
			const int telephoneField = 9;
			const int telephoneLabelField = 21;
			const int telephoneExtensionField = 24;
			const int telephoneCountryField = 25;

			NameEntity request = data.ToObject<NameEntity>();
			if (!request.IsValid())
				return Responses.CreateError(ServiceStatusCode.GeneralError, "Bad Request");

			var userId = DmaManagement.GetNameDMA(pws, request.Id);
			if (userId == 0)
				return Responses.CreateError(ServiceStatusCode.DoesNotExist, "Could not find account with id " + request.Id);

			ushort dbapl = pws.dbapl;
			using (var mmd = RefMMD.GetMMD(dbapl, userId)) {
				mmd.PutField(nameField, 0, "");

				mmd.PutField(alphaNameField, 0, "");
				for (int i = 0; i < request.Names.Length; i++) {
					string name = request.Names[i];
					mmd.PutField(nameField, i + 1, name);
					mmd.PutField(alphaNameField, i + 1, Native.Names.MaleAlphaName(name));
				}

				if (request.Email.Length > 11)
					mmd.PutField(alphaNameField, request.Names.Length + 1, request.Email.Substring(0, 11));
				else
					mmd.PutField(alphaNameField, request.Names.Length + 1, request.Email);

				mmd.PutField(telephoneLabelField, 0, "");
				mmd.PutField(telephoneCountryField, 0, "");
				mmd.PutField(telephoneField, 0, "");
				mmd.PutField(telephoneExtensionField, 0, "");

				int label = 1;
				foreach (var phone in request.Phones) {
					mmd.PutField(telephoneLabelField, label, phone.Label);
					mmd.PutField(telephoneCountryField, label, phone.Country);
					mmd.PutField(telephoneField, label, phone.Telephone);
					mmd.PutField(telephoneExtensionField, label, phone.Extension);
					label++;
				}

				mmd.PutField(addressField, 0, "");
				for (int i = 0; i < request.Address.Streets.Count; i++) {
					mmd.PutField(addressField, i + 1, request.Address.Streets[i]);
				}

				mmd.PutField(cityField, 0, request.Address.City);
				mmd.PutField(stateField, 0, request.Address.State);
				mmd.PutField(zipField, 0, request.Address.Zip);
				mmd.PutField(countryField, 0, request.Address.Country);

				mmd.SaveMMDAndDump(dbapl);
				return Responses.Success;
			}
		}

		private string FindUniqueId(ManagedPWS pws, string value) {
			byte[] key = new byte[40];
			while (true) {
				Array.Clear(key, 0, key.Length);
				Encoding.ASCII.GetBytes(value, 0, value.Length, key, 0);
				Record.IndexBest(pws.dbapl, ManagedGlobalDatabases.NameIx1(pws.dbapl).Native, key);

				string indexValue = Encoding.ASCII.GetString(key, 0, Native.Helpers.Strlen(key));
				if (!value.Equals(indexValue)) {
					break;
				}

				value = Native.Acstuf.IncDoc(value);
			}

			return value;
		}

		private class LoginInfo {
			public string Email { get; set; }
			public string UserName { get; set; }
			public string Password { get; set; }
		}
	}
}
