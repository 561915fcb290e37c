/*
 * Starts the extensions service from ExtensionsWS.exe under mono on a free loopback port, then
 * uses the generated client to check the core version and the filtering of extensions by api
 * version against that service's catalogue.xml.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Taltenia.Api;
using Taltenia.Core.WS;
using Xunit;

namespace Taltenia.Tests
{
    public class ExtensionsWSTests
    {
        [Fact]
        public void clientGetsCoreVersionAndExtensionsOfItsApiVersion()
        {
            // Port 0 lets the system pick a free port. The listener stops at once so the service
            // process can bind the same port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/beService.php";
            free.Stop();
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExtensionsWS.exe") + "\" " + address);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            Process ws = Process.Start(start);
            try
            {
                // The service prints its listening line only after host.Open, so reading it first
                // means the endpoint already takes calls.
                Assert.StartsWith("listening", ws.StandardOutput.ReadLine());
                TalteniaExtensionsPortTypeClient client = new TalteniaExtensionsPortTypeClient(new BasicHttpBinding(), new EndpointAddress(address));
                Assert.Equal("1.3.0.0", client.coreVersion());
                Extension[] found = client.listExtensions(AppInfo.version);
                Assert.Equal(new[] { "notes.dll", "search.dll" }, Array.ConvertAll(found, e => e.dll));
                Extension search = found[1];
                Assert.Equal(
                    new[] { "Search box", "http://127.0.0.1/search", "Nikozen", "Adds a search box to the toolbar.", "1.0.0.0", "2.0.1", "false", "false", "true", "" },
                    new[] { search.name, search.url, search.author, search.description, search.api, search.version, search.probe, search.bhoservice, search.toolbarservice, search.tag });
                // A version that no entry carries yields no extensions.
                Assert.Empty(client.listExtensions("9.9.9.9"));
            }
            finally
            {
                // The service sleeps forever and never exits by itself, so it must be killed even
                // when an assertion fails.
                ws.Kill();
            }
        }
    }
}
