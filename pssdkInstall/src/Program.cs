/*
 * Creates one HNPSManager and calls its loopback install, then its protocol install, each with a
 * fixed identifier; arguments are ignored.
 */
using microOLAP.PSSDK;

namespace pssdkInstall
{
    class Program
    {
        static void Main(string[] args)
        {
            HNPSManager pssdk = new HNPSManager();
            pssdk.InstallLoopBack("Taltenia.Extension.Garnero.dh4e.pssdk.lp");
            pssdk.InstallProtocol("Taltenia.Extension.Garnero.dh4e.pssdk.p");
        }
    }
}
