using SyviDor;
using Xunit;

namespace Backend.Tests
{
    public class CardPaymentTests
    {
        [Fact]
        public void MalformedReplyIsReportedNotThrown()
        {
            var result = CreditCardFormResult.TryParse("RESULT=DECLINED\r\nDETAIL=Card expired\r");
            Assert.Equal(CreditResult.Declined, result.Result);
            Assert.Equal("Card expired", result.DeclineReasion);
        }
    }
}
