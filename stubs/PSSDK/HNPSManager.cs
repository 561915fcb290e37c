// Stand-in for the microOLAP.PSSDK packet-capture SDK, whose drivers can't be installed here. It
// installs nothing: each call writes one line naming the kind of driver and its identifier.
using System;

namespace microOLAP.PSSDK
{
    public class HNPSManager
    {
        public void InstallLoopBack(string id)
        {
            Console.WriteLine("install loopback driver: " + id);
        }

        public void InstallProtocol(string id)
        {
            Console.WriteLine("install protocol driver: " + id);
        }
    }
}
