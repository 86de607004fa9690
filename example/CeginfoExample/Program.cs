using System;
using System.Windows.Forms;
using CompanyInformationservices;

// példa: így hívja egy program a céginformációs ablakot
namespace CeginfoExample
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("CeginfoExample adoszam regkod licenszkod prgkod");
                return;
            }
            Ceginfo ci = new Ceginfo();
            ci.Adoszam = args[0];
            ci.Regkod = args[1];
            ci.Licenszkod = Convert.ToInt32(args[2]);
            ci.Prgkod = Convert.ToInt32(args[3]);
            ci.Atadkell = true;
            // Under Mono the HTTP client would post its continuations to the forms' context of
            // this thread, which waits for the reply in the dialog's Load.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            CompanyServiceController.GetCeginfoWind(ci);
            // Az ablak bezárása után a választás a ci-ben jön vissza.
            Console.WriteLine("Errorcode: " + ci.Errorcode);
            Console.WriteLine("Error: " + ci.Error);
            Console.WriteLine("Atad: " + ci.Atad);
            Console.WriteLine("Dijbekerokell: " + ci.Dijbekerokell);
            Console.WriteLine("Name: " + ci.Name);
            Console.WriteLine("Address: " + ci.Address);
            Console.WriteLine("Allapotstring: " + ci.Allapotstring);
            Console.WriteLine("RegistrationNumber: " + ci.RegistrationNumber);
        }
    }
}
