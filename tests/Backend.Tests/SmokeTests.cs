using Xunit;
namespace Backend.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Strlen() => Assert.Equal(2, WebServices.Native.Helpers.Strlen(new byte[] { 65, 66, 0, 67 }));
    }
}
