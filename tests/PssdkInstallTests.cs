/*
 * Runs the pssdkInstall program in this process through its entry point, with the console
 * captured, and checks it installs the loopback driver before the protocol driver.
 */
using System;
using System.IO;
using Xunit;

namespace Taltenia.Tests
{
    public class PssdkInstallTests
    {
        [Fact]
        public void installsLoopBackThenProtocolDriver()
        {
            StringWriter output = new StringWriter();
            // Console.Out is restored in finally, even if the entry point throws.
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                // The empty string array is wrapped as the one argument of Main, so the program
                // gets no arguments.
                System.Reflection.Assembly.Load("pssdkInstall").EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Equal(
                "install loopback driver: Taltenia.Extension.Garnero.dh4e.pssdk.lp" + Environment.NewLine +
                "install protocol driver: Taltenia.Extension.Garnero.dh4e.pssdk.p" + Environment.NewLine,
                output.ToString());
        }
    }
}
