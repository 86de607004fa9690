using Xunit;

namespace CompanyInformationservices.Tests
{
    public class CompanyServiceControllerTests
    {
        [Theory]
        [InlineData("")]
        [InlineData("12345678-2-42")]
        public void HibasAdoszamotNemKerdezLe(string adoszam)
        {
            Ceginfo ci = new Ceginfo { Adoszam = adoszam };
            Assert.True(CompanyServiceController.GetCegInfo(ci));
            Assert.Equal(100, ci.Errorcode);
            Assert.Equal("Hibás adószám", ci.Error);
        }

        [Fact]
        public void Md5AddSecretKisbetusHex()
        {
            // The expected value is the plain MD5 of "abc" in lowercase hex.
            Assert.Equal("9098b617171e5464c43a69093fed6963", CompanyServiceController.Md5AddSecret("abc"));
        }
    }
}
