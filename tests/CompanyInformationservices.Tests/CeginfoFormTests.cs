using System;
using System.Linq;
using System.Windows.Forms;
using CisService;
using Xunit;

namespace CompanyInformationservices.Tests
{
    [Collection("cis")]
    public class CeginfoFormTests
    {
        private static Button Gomb(Form form, string nev)
        {
            // A missing name gives null, and the caller's Visible or PerformClick then throws.
            return (Button)form.Controls[nev];
        }

        [Fact]
        public void GetCeginfoWindAtadasa()
        {
            CisServiceStub.Elofizet("ABL1", 7, 10);
            Ceginfo ci = new Ceginfo { Adoszam = "11223346-2-09", Regkod = "ABL1", Licenszkod = 7, Prgkod = 1, Atadkell = true };
            // Starts as null so the lambda can refer to itself and unsubscribe.
            EventHandler kattint = null;
            kattint = (s, e) =>
            {
                CeginfoForm form = Application.OpenForms.OfType<CeginfoForm>().FirstOrDefault();
                if (form != null && form.Visible)
                {
                    // Unsubscribes before clicking so the button is pressed only once.
                    Application.Idle -= kattint;
                    Gomb(form, "button2").PerformClick();
                }
            };
            Application.Idle += kattint;
            // The test expects this to return only after the dialog closes, so the assertions read
            // what the Átadás click left in ci.
            CompanyServiceController.GetCeginfoWind(ci);
            Assert.True(ci.Atad);
            Assert.Equal(0, ci.Errorcode);
            Assert.Equal("Alföldi Szolgáltató Korlátolt Felelősségű Társaság", ci.Name);
            Assert.Equal("Felszámolás alatt", ci.Allapotstring);
        }

        // Adatoldal: Átadás az Atadkell-t, Díjbekérő a szolgálat Dijbekerokell-jét követi;
        // 101: csak Díjbekérő és Mégse; 100: csak Mégse.
        [Theory]
        [InlineData("24680132-2-13", "ABL2", 1, false, true)]
        [InlineData("24680132-2-13", "ABL3", 0, true, true)]
        [InlineData("1234", "ABL4", 0, true, false)]
        public void GombokBetoltesUtan(string adoszam, string regkod, int maxdb, bool atadkell, bool dijbekero)
        {
            if (maxdb > 0)
            {
                CisServiceStub.Elofizet(regkod, 7, maxdb);
            }
            Ceginfo ci = new Ceginfo { Adoszam = adoszam, Regkod = regkod, Licenszkod = 7, Prgkod = 1, Atadkell = atadkell };
            using (CeginfoForm form = new CeginfoForm(ci))
            {
                form.Show();
                Assert.False(Gomb(form, "button2").Visible);
                Assert.Equal(dijbekero, Gomb(form, "button3").Visible);
                Assert.True(Gomb(form, "button1").Visible);
            }
        }

        [Fact]
        public void DijbekeroEsMegse()
        {
            CisServiceStub.Elofizet("ABL5", 7, 1);
            Ceginfo ci = new Ceginfo { Adoszam = "98765434-2-41", Regkod = "ABL5", Licenszkod = 7, Prgkod = 1, Atadkell = true };
            using (CeginfoForm form = new CeginfoForm(ci))
            {
                form.Show();
                Assert.Equal("98765434-2-41 céginformációs szolgálat", form.Text);
                Gomb(form, "button2").PerformClick();
                Gomb(form, "button3").PerformClick();
                Assert.True(ci.Dijbekerokell);
                Assert.True(ci.Atad);
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
                // Cleared so the Cancel asserted after the Mégse click comes from that click and
                // not from the earlier one.
                form.DialogResult = DialogResult.None;
                Gomb(form, "button1").PerformClick();
                Assert.False(ci.Atad);
                Assert.False(ci.Dijbekerokell);
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
            }
        }
    }
}
