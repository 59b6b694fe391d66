/*
 * Tests how a card charge of a sales order is reported in a new host record. A declined charge
 * writes the result word and a reason, and leaves no approval code. An approved charge is forced
 * by setting the payment control's private static approval code through reflection. It then writes
 * that code, the amount, the token, the last four digits and the customer's name. ChargeSalesOrder
 * returns true in both cases. A third test parses a raw reply directly.
 */
using ATSSecurePostUILib;
using System.Reflection;
using Belrelor;
using SyviDor;
using Xunit;
using Record = WebServices.Native.Record;

namespace Backend.Tests
{
    // A sales order charged by card through SalesOrderService.ChargeSalesOrder: the payment control is the stand-in
    // of stubs/Managed/ATSSecurePostUI (declines every charge unless a test sets its private approval code), the customer is
    // a NAME record of the engine stand-in's database 1, and the result goes into a temporary host record.
    public class CardPaymentTests
    {
        /// <summary>
        /// Database number that every index lookup in Request uses.
        /// </summary>
        const ushort Db = 1;

        /// <summary>
        /// Builds the charge for one order. CustomerRelation is the record address that an exact
        /// lookup of C100 on the first name index returns, cast from ulong to uint. Token and last4
        /// default to null, as the declined case sends them.
        /// </summary>
        static ChargeRequest Request(string token = null, string last4 = null) => new ChargeRequest
        {
            OrderId = "SO1001",
            CreditAmount = "12345",
            CustomerRelation = (uint)Record.IndexExact(Db, ManagedGlobalDatabases.NameIx1(Db).Native, "C100"),
            Token = token,
            Last4Digits = last4,
        };

        [Fact]
        public void DeclinedChargeWritesTheResultAndTheReason()
        {
            using (var result = RefMMD.MakeMMD())
            {
                // True here only means the result record was written, not that the card was
                // charged.
                Assert.True(SalesOrderService.ChargeSalesOrder(Request(), result));
                Assert.Equal("Declined", result.GetFieldString(1, 0));
                // On a decline, field 2 carries the reason. On approval, the same field carries
                // the amount.
                Assert.Contains("nothing was charged", result.GetFieldString(2, 0));
                // Field 3 holds the approval code when there is one, so a decline leaves it empty.
                Assert.Equal("", result.GetFieldString(3, 0));
            }
        }

        [Fact]
        public void ApprovedChargeWritesTheApprovalCodeLastFourDigitsAndAmount()
        {
            // The field is private and static, so it is reached by reflection with a null target.
            // The finally block sets it back to null so later tests start from a decline again.
            var approvalCode = typeof(ATSSecurePostUI).GetField("ApprovalCode", BindingFlags.NonPublic | BindingFlags.Static);
            approvalCode.SetValue(null, "AP7731");
            try
            {
                using (var result = RefMMD.MakeMMD())
                {
                    // The fields read back are 1 result, 2 amount, 3 approval code, 7 token, 8
                    // last four digits and 12 the customer's name.
                    Assert.True(SalesOrderService.ChargeSalesOrder(Request("40001234567890123", "0123"), result));
                    Assert.Equal("Success", result.GetFieldString(1, 0));
                    Assert.Equal("12345", result.GetFieldString(2, 0));
                    Assert.Equal("AP7731", result.GetFieldString(3, 0));
                    Assert.Equal("40001234567890123", result.GetFieldString(7, 0));
                    Assert.Equal("0123", result.GetFieldString(8, 0));
                    Assert.Equal("Acme Farms", result.GetFieldString(12, 0));
                }
            }
            finally
            {
                approvalCode.SetValue(null, null);
            }
        }

        [Fact]
        public void MalformedReplyIsReportedNotThrown()
        {
            // The reply ends in a lone carriage return with no line feed. The parse must still
            // yield the result and its detail rather than throw.
            var result = CreditCardFormResult.TryParse("RESULT=DECLINED\r\nDETAIL=Card expired\r");
            Assert.Equal(CreditResult.Declined, result.Result);
            Assert.Equal("Card expired", result.DeclineReasion);
        }
    }
}
