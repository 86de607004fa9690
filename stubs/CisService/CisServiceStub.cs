// Stand-in for the company-information web service (the Icis contract), not the service itself:
// it checks the request's token, keeps the billing of each Regkod and Licenszkod pair, and looks
// the company up in cegek.tsv beside the program.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using CompanyInformationservices;
using CompanyInformationservices.CISServiceReference;

namespace CisService
{
    public class CisServiceStub : Icis
    {
        private class Elofizetes
        {
            public int Maxdb;
            public int Felhasznaltdb;
        }

        private static readonly Dictionary<string, Elofizetes> elofizetesek = new Dictionary<string, Elofizetes>();

        /// <summary>
        /// Records a paid subscription of the pair with its allowance of queries. Nothing but a
        /// caller's own call makes a pair paid: every other pair is answered as unpaid.
        /// </summary>
        public static void Elofizet(string regkod, int licenszkod, int maxdb)
        {
            lock (elofizetesek)
            {
                elofizetesek[regkod + "/" + licenszkod] = new Elofizetes { Maxdb = maxdb };
            }
        }

        /// <summary>
        /// a: the tax number's digits, b: Regkod, d: the date as yyyy.MM.dd, m: the token,
        /// l: Licenszkod, p: Prgkod.
        /// </summary>
        public bool ciservice(out SvcCeginfo x, string a, string b, string d, string m, int l, int p)
        {
            x = new SvcCeginfo();
            if (d != DateTime.Today.ToString("yyyy.MM.dd") || m != CompanyServiceController.Md5AddSecret(a + d + b))
            {
                return false;
            }
            x.Adoszam = a;
            lock (elofizetesek)
            {
                Elofizetes e;
                if (!elofizetesek.TryGetValue(b + "/" + l, out e) || e.Felhasznaltdb >= e.Maxdb)
                {
                    x.Errorcode = 101;
                    x.Error = "Nincs érvényes előfizetés a lekérdezéshez.";
                    return true;
                }
                string[] ceg = Keres(a);
                if (ceg == null)
                {
                    x.Errorcode = 102;
                    x.Error = "Nincs ilyen adószámú cég.";
                    return true;
                }
                e.Felhasznaltdb++;
                x.Felhasznaltdb = e.Felhasznaltdb;
                x.Maxdb = e.Maxdb;
                x.Dijbekerokell = e.Felhasznaltdb == e.Maxdb;
                x.Adoszam = ceg[0];
                x.Nev = ceg[1];
                x.RNev = ceg[2];
                x.Cegjegyzekszam = ceg[3];
                x.Irsz = ceg[4];
                x.Telepules = ceg[5];
                x.Utca = ceg[6];
                x.Kozterjell = ceg[7];
                x.Hazszam = ceg[8];
                x.Epulet = ceg[9];
                x.Lepcsohaz = ceg[10];
                x.Emelet = ceg[11];
                x.Ajto = ceg[12];
                x.Email = ceg[13];
                x.Alapot = decimal.Parse(ceg[14], CultureInfo.InvariantCulture);
                x.Alapitaseve = int.Parse(ceg[15], CultureInfo.InvariantCulture);
                x.Orszag = ceg[16];
                x.Lejarat = DateTime.Now;
                x.Errorcode = 0;
                x.Error = "";
            }
            return true;
        }

        // A line of cegek.tsv whose tax number has the same digits, or null.
        private static string[] Keres(string szamok)
        {
            string fajl = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cegek.tsv");
            return File.ReadAllLines(fajl)
                .Where(sor => !sor.StartsWith("#"))
                .Select(sor => sor.Split('\t'))
                .FirstOrDefault(ceg => new string(ceg[0].Where(char.IsDigit).ToArray()) == szamok);
        }
    }
}
