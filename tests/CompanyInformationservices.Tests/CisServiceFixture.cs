using System;
using System.ServiceModel;
using System.Windows.Forms;
using CompanyInformationservices.CISServiceReference;
using CisService;
using Xunit;

namespace CompanyInformationservices.Tests
{
    /// <summary>
    /// Hosts the stand-in at the client endpoint of App.config for the tests of the "cis" collection.
    /// </summary>
    public class CisServiceFixture : IDisposable
    {
        private readonly ServiceHost host;

        public CisServiceFixture()
        {
            host = new ServiceHost(typeof(CisServiceStub));
            host.AddServiceEndpoint(typeof(Icis), new BasicHttpBinding(), "http://localhost:8732/cis");
            host.Open();
            // Under Mono the HTTP client posts its continuations to the forms' context of the
            // thread that waits for the reply in Load, and the call then times out.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        public void Dispose()
        {
            host.Close();
        }
    }

    [CollectionDefinition("cis")]
    public class CisCollection : ICollectionFixture<CisServiceFixture>
    {
    }
}
