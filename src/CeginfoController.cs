/*
 * Holds company data in a mutable Ceginfo object and fills it from a remote service. GetCegInfo
 * reduces Adoszam to its digits, checks the length and a check digit computed by Adoszamcv, then
 * builds an MD5 token from the digits, today's date and Regkod. It passes these to the service
 * client and copies the reply back into the same Ceginfo. Input rejected locally is reported
 * through Errorcode and Error with a true return, while a failed service call aborts the client
 * and rethrows. GetCeginfoWind shows a modal form over a Ceginfo instance.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Windows.Forms;

// adatszerkezet a cégadatok tárolására
namespace CompanyInformationservices
{
    /// <summary>
    /// Plain property bag. GetCegInfo reads Adoszam, Regkod, Licenszkod and Prgkod as inputs and
    /// overwrites most other properties from the service reply; Atad and Atadkell are not set
    /// there.
    /// </summary>
    public class Ceginfo
    {
        private string _nev;
        private string _rnev;
        private string _adoszam;
        private string _cegjegyzekszam;
        private string _orszag;
        private string _irsz;
        private string _telepules;
        private string _utca;
        private string _kozterjell;
        private string _hazszam;
        private string _epulet;
        private string _lepcsohaz;
        private string _emelet;
        private string _email;
        private string _ajto;
        private decimal _alapot;
        private int _alapitaseve;
        private int _errorcode;
        private string _error;
        private int _maxdb;
        private int _felhasznaltdb;
        private DateTime _lejarat;
        private bool _atad;
        private bool _dijbekerokell;
        private bool _atadkell;
        private string _regkod;
        private int _licenszkod;
        private int _prgkod;
        public string Name
        {
            get { return _nev; }
            set { _nev = value; }
        }
        public string Rnev
        {
            get { return _rnev; }
            set { _rnev = value; }
        }
        public string Adoszam
        {
            get { return _adoszam; }
            set { _adoszam = value; }
        }
        public string RegistrationNumber
        {
            get { return _cegjegyzekszam; }
            set { _cegjegyzekszam = value; }
        }
        public string Orszag
        {
            get { return _orszag; }
            set { _orszag = value; }
        }
        public string PostalCode
        {
            get { return _irsz; }
            set { _irsz = value; }
        }
        public string Telepules
        {
            get { return _telepules; }
            set { _telepules = value; }
        }
        public string Utca
        {
            get { return _utca; }
            set { _utca = value; }
        }
        public string PublicArea
        {
            get { return _kozterjell; }
            set { _kozterjell = value; }
        }
        public string HouseNumber
        {
            get { return _hazszam; }
            set { _hazszam = value; }
        }
        public string Epulet
        {
            get { return _epulet; }
            set { _epulet = value; }
        }
        public string Staircase
        {
            get { return _lepcsohaz; }
            set { _lepcsohaz = value; }
        }
        public string Emelet
        {
            get { return _emelet; }
            set { _emelet = value; }
        }
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        public string Door
        {
            get { return _ajto; }
            set { _ajto = value; }
        }
        public decimal Alapot
        {
            get { return _alapot; }
            set { _alapot = value; }
        }
        /// <summary>
        /// Convert.ToInt32 rounds the decimal to the nearest integer, with halves going to the even
        /// value, so 1.4 gives 1 and 2.5 gives 2. Values outside 0–8 after rounding return null,
        /// and a value beyond the int range throws OverflowException.
        /// </summary>
        public string Allapotstring
        {
            get
            {
                switch (Convert.ToInt32(this.Alapot))
                {
                    case 0: return ("Törölt");
                    case 1: return ("Működő");
                    case 2: return ("Szünetelő");
                    case 3: return ("Felszámolás alatt");
                    case 4: return ("Felszámolási eljárás megindítása");
                    case 5: return ("Felszámolás");
                    case 6: return ("Végelszámolás");
                    case 7: return ("Csődeljárás alatt");
                    case 8: return ("Végelszámolás");
                    default: return null;
                }
            }
        }
        /// <summary>
        /// Null parts count as empty strings, and Trim removes spaces only at the ends. For
        /// example, PostalCode "1234", Telepules "X", Utca null and PublicArea "ut" give "1234 X
        /// ut" with a double space inside.
        /// </summary>
        public string Address
        {
            get
            {
                return (PostalCode + " " + Telepules + " " + Utca + " " + PublicArea + " "
                    + HouseNumber + " " + Epulet + " " + Staircase + " " + Emelet + " " + Door).Trim();
            }
        }
        public int Alapitaseve
        {
            get { return _alapitaseve; }
            set { _alapitaseve = value; }
        }
        public int Errorcode
        {
            get { return _errorcode; }
            set { _errorcode = value; }
        }
        public string Error
        {
            get { return _error; }
            set { _error = value; }
        }
        public int MaxDb
        {
            get { return _maxdb; }
            set { _maxdb = value; }
        }
        public int UsedDb
        {
            get { return _felhasznaltdb; }
            set { _felhasznaltdb = value; }
        }
        public DateTime Lejarat
        {
            get { return _lejarat; }
            set { _lejarat = value; }
        }
        public bool Atad
        {
            get { return _atad; }
            set { _atad = value; }
        }
        public bool Dijbekerokell
        {
            get { return _dijbekerokell; }
            set { _dijbekerokell = value; }
        }
        public bool Atadkell
        {
            get { return _atadkell; }
            set { _atadkell = value; }
        }
        public string Regkod
        {
            get { return _regkod; }
            set { _regkod = value; }
        }
        public int Licenszkod
        {
            get { return _licenszkod; }
            set { _licenszkod = value; }
        }
        public int Prgkod
        {
            get { return _prgkod; }
            set { _prgkod = value; }
        }
    }

    // különböző formátumú szolgáltatások összerakása
    public static class CompanyServiceController
    {
        /// <summary>
        /// Matches any non-digit, so "12345678-1-23" is reduced to "12345678123", which is 11
        /// digits.
        /// </summary>
        private static Regex nonDigits = new Regex(@"[^\d]");

        /// <summary>
        /// Encodes the text as UTF-8, hashes it with MD5 and returns the hash as lowercase hex. A
        /// null argument makes GetBytes throw ArgumentNullException.
        /// </summary>
        public static string Md5AddSecret(string strChange)
        {
            //a stringet le kell Byte[] erre használjuk a System.Text.Encoding osztályt
            byte[] UTF8encBytes = System.Text.Encoding.UTF8.GetBytes(strChange);
            // a System-mel a MD5-nek létrehozzuk a példányát
            // és meghívjuk rajta a ComputeHash metódust
            System.Security.Cryptography.MD5 MD5 = new MD5CryptoServiceProvider();
            Byte[] baHashValue = MD5.ComputeHash(UTF8encBytes);
            // végigmegyünk a byte tömbön
            // összefűzzük a tartalmát String-ben.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < baHashValue.Length; i++)
            {
                // "x2" writes each byte as two lowercase hex digits and keeps leading zeros, so
                // the 16-byte hash always becomes 32 characters.
                sb.Append(baHashValue[i].ToString("x2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Weights the first seven digits by 9, 7, 3, 1, 9, 7, 3 and returns (10 - sum % 10) % 10.
        /// For example, "1234567" gives 9+14+9+4+45+42+21 = 144, then 10 - 4 = 6, so the result is
        /// 6. The input must have at least seven characters, each a digit, or Substring or Convert
        /// throws.
        /// </summary>
        private static int Adoszamcv(string szamjegyek)
        {
            int sum = 0;
            int szorzo = 0;
            for (int i = 0; i < 7; i++)
            {
                int num = Convert.ToInt32(szamjegyek.Substring(i, 1));
                switch (i)
                {
                    case 0:
                    case 4:
                        szorzo = 9;
                        break;
                    case 1:
                    case 5:
                        szorzo = 7;
                        break;
                    case 2:
                    case 6:
                        szorzo = 3;
                        break;
                    case 3:
                        szorzo = 1;
                        break;
                }
                sum = sum + num * szorzo;
            }
            sum = 10 - (sum % 10);
            // The final modulo turns a result of 10 (when sum % 10 is 0) into 0, so the return
            // value is always a single digit.
            return (sum % 10);
        }

        public static bool GetCegInfo(Ceginfo res)
        {
            CompanyInformationservices.CISServiceReference.IcisClient cis;
            CompanyInformationservices.CISServiceReference.SvcCeginfo valasz;
            string szamot;
            bool bres;
            string token;
            string datum;
            // A null Adoszam makes Regex.Replace throw ArgumentNullException before any check
            // runs.
            szamot = nonDigits.Replace(res.Adoszam, "");
            // Fewer than 11 digits is rejected. Longer strings pass this check, and only their
            // first eight digits are validated below, but the whole digit string goes into the
            // token and the call. A local rejection also returns true, so callers must check
            // Errorcode as well as the return value.
            if (szamot.Length < 11)
            {
                res.Errorcode = 100;
                res.Error = "Hibás adószám";
                return true;
            }
            int szamitott = Adoszamcv(szamot.Substring(0, 7));
            // The eighth digit is the check digit. With the example above, "12345676…" passes and
            // "12345677…" fails.
            int ellenorzo = Convert.ToInt32(szamot.Substring(7, 1));
            if (szamitott != ellenorzo)
            {
                res.Errorcode = 100;
                res.Error = "Hibás adószám";
                return true;
            }
            // The token is the hash of the digits, today's date and Regkod. The date is read once,
            // so the service gets the same "yyyy.MM.dd" text that goes into this hash.
            datum = DateTime.Today.ToString("yyyy.MM.dd");
            token = Md5AddSecret(szamot + datum + res.Regkod);
            // The client is created only after validation has passed, so rejected input never
            // opens a connection.
            cis = new CompanyInformationservices.CISServiceReference.IcisClient();
            // Every field below comes from the service's reply.
            try
            {
                // valasz is assigned by the call through an out parameter, and the result of every
                // copy below depends on it.
                bres = cis.ciservice(out valasz, szamot, res.Regkod, datum, token, res.Licenszkod, res.Prgkod);
            }
            catch
            {
                // A faulted client is aborted rather than closed. The bare throw then rethrows the
                // original exception with its stack trace.
                cis.Abort();
                throw;
            }
            res.Name = valasz.Nev;
            res.Telepules = valasz.Telepules;
            res.Utca = valasz.Utca;
            res.HouseNumber = valasz.Hazszam;
            res.PostalCode = valasz.Irsz;
            res.Alapot = valasz.Alapot;
            res.RegistrationNumber = valasz.Cegjegyzekszam;
            // Adoszam is overwritten with the value the service returns, so the caller's original
            // formatting is replaced.
            res.Adoszam = valasz.Adoszam;
            res.Door = valasz.Ajto;
            res.Alapitaseve = valasz.Alapitaseve;
            res.Emelet = valasz.Emelet;
            res.Epulet = valasz.Epulet;
            res.Email = valasz.Email;
            // Error and Errorcode come from the reply and replace any values the caller had set
            // before the call.
            res.Error = valasz.Error;
            res.Errorcode = valasz.Errorcode;
            res.UsedDb = valasz.Felhasznaltdb;
            res.PublicArea = valasz.Kozterjell;
            res.Lejarat = valasz.Lejarat;
            res.Staircase = valasz.Lepcsohaz;
            res.MaxDb = valasz.Maxdb;
            res.Orszag = valasz.Orszag;
            res.Rnev = valasz.RNev;
            res.Dijbekerokell = valasz.Dijbekerokell;
            // The client is closed only after the out object has been read. If the call throws,
            // it is aborted above instead.
            cis.Close();
            // Returns the service's own boolean result, unlike the local rejections above, which
            // return true.
            return bres;
        }

        public static void GetCeginfoWind(Ceginfo ci)
        {
            CeginfoForm cif;
            cif = new CeginfoForm(ci);
            // ShowDialog blocks until the form closes, and the form works on the same Ceginfo
            // instance that was passed in.
            cif.ShowDialog();
            if (cif.DialogResult == DialogResult.OK)
            {
            }
            // Forms shown with ShowDialog are not disposed when they close, so this explicit
            // Dispose releases the form's resources.
            cif.Dispose();
        }


    }
}
