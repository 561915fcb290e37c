// Stand-in for the extensions web service whose address the settings hold (extensionsWS). It
// hosts the TalteniaExtensionsPortType contract on BasicHttpBinding at the address given as its
// argument, answering from catalogue.xml beside it, until the process is stopped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Xml.Serialization;
using Taltenia.Core.WS;

namespace Taltenia.Stubs.ExtensionsWS
{
    /// <summary>
    /// What the service answers: the core version and the extensions of every api version.
    /// </summary>
    public class catalogue
    {
        public string coreVersion;
        public List<Extension> extensions;
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    class service : TalteniaExtensionsPortType
    {
        catalogue data;

        public service(catalogue c)
        {
            data = c;
        }

        public Extension[] listExtensions(string version)
        {
            return data.extensions.Where(e => e.api == version).ToArray();
        }

        public string coreVersion()
        {
            return data.coreVersion;
        }
    }

    class Program
    {
        static void Main(string[] args)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.xml");
            catalogue c;
            using (StreamReader reader = new StreamReader(file))
            {
                c = (catalogue)new XmlSerializer(typeof(catalogue)).Deserialize(reader);
            }
            ServiceHost host = new ServiceHost(new service(c), new Uri(args[0]));
            host.AddServiceEndpoint(typeof(TalteniaExtensionsPortType), new BasicHttpBinding(), "");
            host.Open();
            Console.WriteLine("listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
