using CisService;
using Xunit;

namespace CompanyInformationservices.Tests
{
    [Collection("cis")]
    public class LekerdezesTests
    {
        private static Ceginfo Lekerdez(string adoszam, string regkod)
        {
            // Licenszkod 7 matches the pair each test subscribes with Elofizet.
            Ceginfo ci = new Ceginfo { Adoszam = adoszam, Regkod = regkod, Licenszkod = 7, Prgkod = 1 };
            Assert.True(CompanyServiceController.GetCegInfo(ci));
            return ci;
        }

        [Fact]
        public void FizetettLekerdezesKitoltiACeget()
        {
            CisServiceStub.Elofizet("LEK1", 7, 10);
            Ceginfo ci = Lekerdez("12345676-2-42", "LEK1");
            Assert.Equal(0, ci.Errorcode);
            Assert.Equal("Próba Kereskedelmi Korlátolt Felelősségű Társaság", ci.Name);
            Assert.Equal("1011 Budapest Fő utca 12   2 3", ci.Address);
            Assert.Equal("Működő", ci.Allapotstring);
            Assert.Equal("01-09-123456", ci.RegistrationNumber);
            Assert.Equal("Magyarország", ci.Orszag);
            // A fresh pair's first successful query counts 1 of its 10.
            Assert.Equal(1, ci.UsedDb);
            Assert.Equal(10, ci.MaxDb);
        }

        [Fact]
        public void NemFizetettEsIsmeretlenCegHibakodja()
        {
            Assert.Equal(101, Lekerdez("12345676-2-42", "LEK2").Errorcode);
            CisServiceStub.Elofizet("LEK2", 7, 10);
            Ceginfo ci = Lekerdez("11111111-2-42", "LEK2");
            Assert.Equal(102, ci.Errorcode);
            Assert.Equal("Nincs ilyen adószámú cég.", ci.Error);
        }

        [Fact]
        public void ElfogyoKeretUtanDijbekero()
        {
            CisServiceStub.Elofizet("LEK3", 7, 1);
            Ceginfo ci = Lekerdez("24680132-2-13", "LEK3");
            Assert.Equal(0, ci.Errorcode);
            Assert.True(ci.Dijbekerokell);
            // With Maxdb 1 the first query reached 1 of 1, so the next fails the Felhasznaltdb >=
            // Maxdb check.
            Assert.Equal(101, Lekerdez("24680132-2-13", "LEK3").Errorcode);
        }
    }
}
