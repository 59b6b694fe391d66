using Belrelor;
using Belrelor.Records;
using Belrelor.Records.FieldIndices;
using System;
using System.Text;
using WebServices.Native;

namespace WebServices.Services {
	internal partial class CustomerService {
		/// <summary>
		/// Whether a customer account (an A/R record, found by its user name on A/R index 1) already has the e-mail
		/// address as its user name, as Insert stores it.
		/// </summary>
		private bool DoesCustomerExist(ManagedPWS pws, string email) {
			if (string.IsNullOrEmpty(email)) return false;

			ushort dbapl = pws.dbapl != 0 ? pws.dbapl : (ushort)1;
			byte[] key = new byte[40];
			Encoding.ASCII.GetBytes(email, 0, Math.Min(10, email.Length), key, 0);

			ulong index;
			short step = 0;
			while ((index = Record.IndexStep(dbapl, ManagedGlobalDatabases.ArIx1(dbapl).Native, key, step)) != 0 &&
						 string.Compare(email, 0, Encoding.ASCII.GetString(key, 0, Native.Helpers.Strlen(key)), 0, Math.Min(10, email.Length), true) == 0) {
				using (var ar = RefMMD.GetMMD(dbapl, index)) {
					if (ar == null || ar.Native == IntPtr.Zero) break;
					step = 1;

					if (string.Equals(ar.GetFieldString(AccountsReceivableFields.Fields.UserName, 1), email, StringComparison.InvariantCultureIgnoreCase))
						return true;
				}
			}

			return false;
		}
	}
}
