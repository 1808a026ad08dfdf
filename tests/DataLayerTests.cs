using RentaNia.DataAccess;
using Xunit;

namespace Tests
{
    [Collection("Backend")]
    public class DataLayerTests
    {
        [Fact]
        public void LoginAcceptsASeededUserAndRefusesAWrongPassword()
        {
            var ok = new DataAcessLayer().Login("a@office-a.test", "a-secret");
            Assert.Equal(200, ok.status);
            Assert.Contains("successfully", ok.message);

            var wrong = new DataAcessLayer().Login("a@office-a.test", "wrong");
            Assert.True(wrong == null || wrong.status != 200);
        }
    }
}
