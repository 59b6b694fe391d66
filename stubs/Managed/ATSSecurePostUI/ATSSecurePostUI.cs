// Stand-in for the vendor's card-payment control ATSSecurePostUILib.ATSSecurePostUI (the "ATS SecurePost" COM/ActiveX
// card form), which can't be had here. It takes the control's "/KEY:value" parameters and answers in its "KEY=value"
// CR-LF reply format. There is no payment service behind it: every charge is answered DECLINED (nothing is paid).
// Only a test may have it approve, by setting the private ApprovalCode through reflection: the program can't, nor can
// the host (stubs/Host), which sees Backend's internals.
using System;
using System.Collections.Generic;
using System.Text;

namespace ATSSecurePostUILib
{
    public class ATSSecurePostUI
    {
        /// <summary>Set by tests only: while null every charge is declined; else charges are approved with this code.</summary>
        private static string ApprovalCode;

        private static string settings = "";
        private static int lastTransactionId;

        public string CheckForUpdate() => Reply(("RESULT", "NONE"), ("DETAIL", "No update available"));

        public string CheckForUpdates(bool install) => CheckForUpdate();

        public string ShowConfigDialog(string parameters = null)
        {
            if (parameters != null)
                settings = parameters;
            return settings;
        }

        public string ShowCreditCardForm(string parameters)
        {
            var request = Parse(parameters);
            request.TryGetValue("Amount", out var amount);
            request.TryGetValue("CCName", out var name);

            if (ApprovalCode == null)
                return Reply(("RESULT", "DECLINED"), ("AMOUNT", amount), ("NAME", name),
                    ("DETAIL", "No card payment service is connected (stand-in); nothing was charged"));

            request.TryGetValue("TransactionType", out var transactionType);
            request.TryGetValue("Token", out var token);
            request.TryGetValue("Last4Digits", out var last4);
            int transactionId = ++lastTransactionId;

            return Reply(("RESULT", "SUCCESS"), ("AMOUNT", amount), ("APROVALCODE", ApprovalCode), ("NAME", name),
                ("TRANSACTIONID", transactionId.ToString()), ("ORDERID", (100000 + transactionId).ToString()),
                ("PARTIAL_APPROVAL", "0"), ("DETAIL", transactionType), ("ACCOUNTTYPE", ""), ("EXPIRATION", ""),
                ("TERMS", ""), ("TOKEN", token), ("LAST4DIGITS", last4));
        }

        private static Dictionary<string, string> Parse(string parameters)
        {
            var result = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
            foreach (var pair in (parameters ?? "").Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int separator = pair.IndexOf(':');
                if (separator > 0)
                    result[pair.Substring(0, separator).Trim()] = pair.Substring(separator + 1).Trim();
            }
            return result;
        }

        private static string Reply(params (string Key, string Value)[] pairs)
        {
            var sb = new StringBuilder();
            foreach (var (key, value) in pairs)
                sb.Append(key).Append('=').Append(value ?? "").Append("\r\n");
            return sb.ToString();
        }
    }
}
