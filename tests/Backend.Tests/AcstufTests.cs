using WebServices.Native;
using Xunit;

namespace Backend.Tests
{
    public class AcstufTests
    {
        // The next document number (customer, name, shipment and record ids) comes from the station's counter through IncDoc.
        [Theory]
        [InlineData("1041", "1042")]
        [InlineData("SH-099", "SH-100")]
        [InlineData("WEB", "WEB2")]
        public void IncDocGivesTheNextDocumentNumber(string current, string next)
        {
            Assert.Equal(next, Acstuf.IncDoc(current));
        }
    }
}
