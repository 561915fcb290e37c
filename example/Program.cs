using System;
using System.ServiceModel;
using Taltenia.Api;
using Taltenia.Core;
using Taltenia.Core.WS;

namespace Taltenia.Example
{
    /// <summary>
    /// The host's part: asks the extensions web service for the extensions of this api version,
    /// merges them into the settings file and prints those that stay.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            config c = configXML.getConfig();
            if (args.Length > 0)
            {
                c.extensionsWS = args[0];
                configXML.saveConfig(c);
            }
            TalteniaExtensionsPortTypeClient client = new TalteniaExtensionsPortTypeClient(new BasicHttpBinding(), new EndpointAddress(c.extensionsWS));
            Console.WriteLine("core version: " + client.coreVersion());
            c.extensions.AddRange(client.listExtensions(AppInfo.version));
            configXML.update();
            configXML.setLastExtensionsCheck();
            foreach (Extension ext in configXML.getConfig().extensions)
            {
                Console.WriteLine(ext.name + " " + ext.version + " " + ext.dll + " " + ext.tag);
            }
        }
    }
}
