// Stand-in for the company-information web service, not the service itself: hosts CisServiceStub
// over BasicHttpBinding at the address given as the first argument.
using System;
using System.ServiceModel;
using System.Threading;
using CompanyInformationservices.CISServiceReference;

namespace CisService
{
    static class Program
    {
        static void Main(string[] args)
        {
            string cim = args.Length > 0 ? args[0] : "http://localhost:8731/cis";
            ServiceHost host = new ServiceHost(typeof(CisServiceStub));
            host.AddServiceEndpoint(typeof(Icis), new BasicHttpBinding(), cim);
            host.Open();
            Console.WriteLine("A céginformációs szolgálat helyettesítője figyel: " + cim);
            // Stays up until it is ended, also in the background with no standard input.
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
