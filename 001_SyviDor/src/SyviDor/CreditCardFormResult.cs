/*
 * Turns the text returned by the card form into typed properties. TryParse first splits the whole
 * reply into a key-value dictionary through ParseMultiLineKeyValues, inherited from DataContainer.
 * It then copies each known key into a property, converting integers, decimals and enum names
 * where it can. The RECEIPTGROUP1 value is split again with ParsePipedKeyValues into a
 * ReceiptGroup. All setters are private, so TryParse is the only place values are assigned, and
 * any key that is missing or fails to convert leaves its property at the type's default.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace SyviDor
{
    public class CreditCardFormResult : DataContainer
    {
        /// <summary>
        /// Stays None, the zero member, when RESULT is missing or is not a CreditResult name; name
        /// matching ignores case, so "declined" gives Declined.
        /// </summary>
        public CreditResult Result { get; private set; }
        public int Account { get; private set; }
        /// <summary>
        /// Zero both when AMOUNT is absent or unparsable and when it is really 0, since a
        /// non-nullable decimal cannot tell these apart; compare Balance.
        /// </summary>
        public decimal Amount { get; private set; }
        public string Expiration { get; private set; }
        public string ApprovalCode { get; private set; }
        public string Name { get; private set; }
        public int TransactionId { get; private set; }
        public int OrderId { get; private set; }
        public TransactionType Detail { get; private set; }
        public string AccountType { get; private set; }
        /// <summary>
        /// Null when PARTIAL_APPROVAL is missing or is not an integer; otherwise true only for 1,
        /// so 0 or 2 both give false.
        /// </summary>
        public bool? PartialApproval { get; private set; }
        public string TermId { get; private set; }
        public string MerchantId { get; private set; }
        /// <summary>
        /// Nullable, so a missing or unparsable balance stays null instead of reading as zero.
        /// </summary>
        public decimal? Balance { get; private set; }
        public string Terms { get; private set; }
        public string Token { get; private set; }
        public string Last4Digits { get; private set; }
        /// <summary>
        /// Defaults to Swiped, the zero member, whenever the EntryMethod key is missing or does not
        /// name a member.
        /// </summary>
        public EntryMethod EntryMethod { get; private set; }
        public string Address1 { get; private set; }
        public string Address2 { get; private set; }
        public string City { get; private set; }
        public string State { get; private set; }
        public string Zipcode { get; private set; }
        public string Phone { get; private set; }
        public string Email { get; private set; }
        /// <summary>
        /// Null unless the reply contains RECEIPTGROUP1.
        /// </summary>
        public ReceiptGroup ReceiptGroup { get; private set; }
        public string ReceiptGroup2 { get; private set; }
        public string ReceiptGroup3 { get; private set; }
        public string Signature { get; private set; }

        /// <summary>
        /// Set only when RESULT parsed as Declined and DETAIL is present and is not the
        /// update-in-progress text.
        /// </summary>
        public string DeclineReasion { get; private set; }
        /// <summary>
        /// True only when DETAIL equals "Update in progress" exactly, with matching case; in that
        /// case neither Detail nor DeclineReasion is set.
        /// </summary>
        public bool UpdateInProgress { get; private set; }

        /// <summary>
        /// Its only return hands back a new instance, so it never returns null and does not reject
        /// input; callers check Result instead.
        /// </summary>
        public static CreditCardFormResult TryParse(string values)
        {
            CreditCardFormResult result = new CreditCardFormResult();

            // Every lookup below reads from this one dictionary, so each key must match the
            // spelling and case the dictionary holds for the reply.
            Dictionary<string, string> dictionary = ParseMultiLineKeyValues(values, "Credit Card Form");

            if (dictionary.TryGetValue("RESULT", out string value) && Enum.TryParse(value, ignoreCase: true, out CreditResult parsedResult))
            {
                result.Result = parsedResult;
            }

            // Account is an int, so a value that has non-digit characters or does not fit Int32
            // leaves it at 0.
            if (dictionary.TryGetValue("ACCOUNT", out value) && int.TryParse(value, out int num))
            {
                result.Account = num;
            }

            // decimal.TryParse without a culture uses the current culture, so the decimal
            // separator follows the machine's settings; the same holds for Balance.
            if (dictionary.TryGetValue("AMOUNT", out value) && decimal.TryParse(value, out decimal num2))
            {
                result.Amount = num2;
            }

            // Text fields such as EXPIRATION are copied verbatim with no format check.
            if (dictionary.TryGetValue("EXPIRATION", out string value2))
            {
                result.Expiration = value2;
            }

            if (dictionary.TryGetValue("APROVALCODE", out value))
            {
                result.ApprovalCode = value;
            }

            if (dictionary.TryGetValue("NAME", out value))
            {
                result.Name = value;
            }

            if (dictionary.TryGetValue("TRANSACTIONID", out value) && int.TryParse(value, out int num3))
            {
                result.TransactionId = num3;
            }

            if (dictionary.TryGetValue("ORDERID", out value) && int.TryParse(value, out int num4))
            {
                result.OrderId = num4;
            }

            // Must stay before the DETAIL block, which reads PartialApproval to decide whether to
            // strip the partial suffix.
            if (dictionary.TryGetValue("PARTIAL_APPROVAL", out value) && int.TryParse(value, out int num5))
            {
                result.PartialApproval = num5 == 1;
            }

            // Read after RESULT and PARTIAL_APPROVAL because its meaning depends on both; moving
            // it earlier would send a decline reason to the enum parse instead.
            if (dictionary.TryGetValue("DETAIL", out value))
            {
                if (value == "Update in progress")
                {
                    result.UpdateInProgress = true;
                }
                else if (result.Result == CreditResult.Declined)
                {
                    result.DeclineReasion = value;
                }
                else
                {
                    // Only a true PartialApproval triggers stripping; with null or false, a
                    // suffixed value goes to the enum parse unchanged.
                    if (result.PartialApproval == true && value.EndsWith("-PARTIAL"))
                    {
                        // "-PARTIAL" is 8 characters, so "SALE-PARTIAL" (12 characters) becomes
                        // Substring(0, 4), which is "SALE".
                        value = value.Substring(0, value.Length - "-PARTIAL".Length);
                    }

                    // An unrecognised name leaves Detail at its default rather than failing the
                    // whole parse.
                    if (Enum.TryParse(value, ignoreCase: true, out TransactionType parsedResult2))
                    {
                        result.Detail = parsedResult2;
                    }
                }
            }

            if (dictionary.TryGetValue("ACCOUNTTYPE", out value))
            {
                result.AccountType = value;
            }

            if (dictionary.TryGetValue("TERMID", out value))
            {
                result.TermId = value;
            }

            if (dictionary.TryGetValue("MERCHANTID", out value))
            {
                result.MerchantId = value;
            }

            if (dictionary.TryGetValue("Balance", out value) && decimal.TryParse(value, out decimal num6))
            {
                result.Balance = num6;
            }

            if (dictionary.TryGetValue("TERMS", out value))
            {
                result.Terms = value;
            }

            if (dictionary.TryGetValue("TOKEN", out value))
            {
                result.Token = value;
            }

            if (dictionary.TryGetValue("LAST4DIGITS", out string value3))
            {
                result.Last4Digits = value3;
            }

            if (dictionary.TryGetValue("EntryMethod", out value) && Enum.TryParse(value, ignoreCase: true, out EntryMethod parsedResult3))
            {
                result.EntryMethod = parsedResult3;
            }

            // Address, City, State, Zip, Phone and Email are stored as received; the Zip key fills
            // Zipcode.
            if (dictionary.TryGetValue("Address1", out value))
            {
                result.Address1 = value;
            }

            if (dictionary.TryGetValue("Address2", out value))
            {
                result.Address2 = value;
            }

            if (dictionary.TryGetValue("City", out value))
            {
                result.City = value;
            }

            if (dictionary.TryGetValue("State", out value))
            {
                result.State = value;
            }

            if (dictionary.TryGetValue("Zip", out value))
            {
                result.Zipcode = value;
            }

            if (dictionary.TryGetValue("Phone", out value))
            {
                result.Phone = value;
            }

            if (dictionary.TryGetValue("Email", out value))
            {
                result.Email = value;
            }

            // Only this group is split into fields; groups 2 and 3 below are kept as single raw
            // strings.
            if (dictionary.TryGetValue("RECEIPTGROUP1", out value))
            {
                ReceiptGroup receiptGroup = new ReceiptGroup();
                // The lookups here reuse value, which does no harm because each later outer
                // TryGetValue assigns it again.
                Dictionary<string, string> dictionary2 = ParsePipedKeyValues(value);
                if (dictionary2.TryGetValue("TransactionType", out value))
                {
                    receiptGroup.TransactionType = value;
                }

                if (dictionary2.TryGetValue("TransactionResult", out value))
                {
                    receiptGroup.TransactionResult = value;
                }

                if (dictionary2.TryGetValue("Timestamp", out value))
                {
                    receiptGroup.Timestamp = value;
                }

                if (dictionary2.TryGetValue("MerchantOrderNumber", out value))
                {
                    receiptGroup.MerchantOrderNumber = value;
                }

                if (dictionary2.TryGetValue("MerchantId", out value))
                {
                    receiptGroup.MerchantId = value;
                }

                if (dictionary2.TryGetValue("TermId", out value))
                {
                    receiptGroup.TermId = value;
                }

                if (dictionary2.TryGetValue("Amount", out value))
                {
                    receiptGroup.Amount = value;
                }

                if (dictionary2.TryGetValue("Cashback", out value))
                {
                    receiptGroup.Cashback = value;
                }

                if (dictionary2.TryGetValue("EntryMethod", out value))
                {
                    receiptGroup.EntryMethod = value;
                }

                if (dictionary2.TryGetValue("Name", out value))
                {
                    receiptGroup.Name = value;
                }

                if (dictionary2.TryGetValue("AccountType", out value))
                {
                    receiptGroup.AccountType = value;
                }

                if (dictionary2.TryGetValue("Account", out value))
                {
                    receiptGroup.Account = value;
                }

                if (dictionary2.TryGetValue("OrderId", out value))
                {
                    receiptGroup.OrderId = value;
                }

                if (dictionary2.TryGetValue("TransactionId", out value))
                {
                    receiptGroup.TransactionId = value;
                }

                if (dictionary2.TryGetValue("AuthCode", out value))
                {
                    receiptGroup.AuthCode = value;
                }

                if (dictionary2.TryGetValue("DeclineCode", out value))
                {
                    receiptGroup.DeclineCode = value;
                }

                if (dictionary2.TryGetValue("DeclineMessage", out value))
                {
                    receiptGroup.DeclineMessage = value;
                }

                if (dictionary2.TryGetValue("BatchNumber", out value))
                {
                    receiptGroup.BatchNumber = value;
                }

                if (dictionary2.TryGetValue("AvsResult", out value))
                {
                    receiptGroup.AvsResult = value;
                }

                if (dictionary2.TryGetValue("Cvv2Result", out value))
                {
                    receiptGroup.Cvv2Result = value;
                }

                if (dictionary2.TryGetValue("OdometerReading", out value))
                {
                    receiptGroup.OdometerReading = value;
                }

                if (dictionary2.TryGetValue("VechileId", out value))
                {
                    receiptGroup.VechileId = value;
                }

                if (dictionary2.TryGetValue("PurchaseDevSequenceNumber", out value))
                {
                    receiptGroup.PurchaseDevSequenceNumber = value;
                }

                if (dictionary2.TryGetValue("Balance", out value))
                {
                    receiptGroup.Balance = value;
                }

                // Assigned only after every nested field is copied, so ReceiptGroup is either null
                // or holds everything the group contained.
                result.ReceiptGroup = receiptGroup;
            }

            // Kept as raw text, unlike group 1.
            if (dictionary.TryGetValue("RECEIPTGROUP2", out value))
            {
                result.ReceiptGroup2 = value;
            }

            if (dictionary.TryGetValue("RECEIPTGROUP3", out value))
            {
                result.ReceiptGroup3 = value;
            }

            if (dictionary.TryGetValue("SIGNATURE", out value))
            {
                result.Signature = value;
            }

            return result;
        }
    }
}
