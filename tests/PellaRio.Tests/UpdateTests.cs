/*
 * Checks the version comparison in WelmeLia against the local Python stub server and CheckJava's
 * Java lookup in Mono's registry. The static constructor points http_proxy at one loopback port,
 * so the update request reaches the stub listening there. Each theory case writes its own
 * Versions.xml, starts the stub on that port, waits for it to accept connections, asserts, then
 * stops it and deletes the files. The Java tests share CheckJava's static Jversion, so each test
 * resets it first.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using ValreNex;
using Xunit;

namespace PellaRio.Tests
{
    /// <summary>
    /// The update check against stubs/updateserver, and the Java lookup in Mono's registry.
    /// Mono builds the default proxy from http_proxy and finds its registry folder from
    /// MONO_REGISTRY_PATH once, on first use, so both are set before any test here runs.
    /// </summary>
    public class UpdateTests
    {
        /// <summary>
        /// Field initializers run before the static constructor body, so Port is set when it is put
        /// into http_proxy.
        /// </summary>
        private static readonly int Port = FreePort();
        private const string JavaKey = @"SOFTWARE\JavaSoft\Java Runtime Environment";

        static UpdateTests()
        {
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + Port);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "PellaRio.Tests.registry"));
        }

        private static int FreePort()
        {
            // Port 0 makes the system pick a free port; stopping the listener frees it for the
            // stub.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Theory]
        [InlineData("1.0.1", 1)]
        [InlineData("1.0.0", 3)]
        [InlineData("0.9", 4)]
        public void CompareXML_ComparesTheServerVersion(string serverVersion, int expected)
        {
            string site = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(site, "versioning"));
            File.WriteAllText(Path.Combine(site, "versioning", "Versions.xml"),
                "<versions><app name=\"PellaRio\" version=\"" + serverVersion + "\" url=\"http://updates.example/files/PellaRio_Update.exe\"/></versions>");
            string repo = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output folder until it reaches the folder that holds
            // stubs/updateserver.
            while (!Directory.Exists(Path.Combine(repo, "stubs", "updateserver")))
                repo = Path.GetDirectoryName(repo);
            var server = Process.Start("python3", "\"" + Path.Combine(repo, "stubs", "updateserver", "updateserver.py") + "\" \"" + site + "\" " + Port);
            try
            {
                // Polls up to 50 times at 100 ms, about five seconds; if no connection succeeds,
                // the assertion still runs.
                for (int i = 0; i < 50; i++)
                {
                    try { new TcpClient("127.0.0.1", Port).Close(); break; }
                    catch (SocketException) { Thread.Sleep(100); }
                }
                // The local version is always 1.0.0: server "1.0.1" expects 1, "1.0.0" expects 3,
                // "0.9" expects 4.
                Assert.Equal(expected, new WelmeLia().CompareXML("PellaRio", "1.0.0", false, false, false));
            }
            finally
            {
                // Waiting for the exit lets the process end before its site folder is deleted.
                server.Kill();
                server.WaitForExit();
                Directory.Delete(site, true);
            }
        }

        [Fact]
        public void CompareXML_WithoutServer_ReturnsMinus4()
        {
            // No stub is started here, so nothing listens on the proxy port.
            Assert.Equal(-4, new WelmeLia().CompareXML("PellaRio", "1.0.0", false, false, false));
        }

        [Fact]
        public void CompareVersions_ComparesAsVersions()
        {
            // Expects "1,2" to compare like 1.2, below 1.10 because 2 < 10, and the non-numeric
            // "beta" to compare equal.
            Assert.True(WelmeLia.CompareVersions("1,2", "1.10") < 0);
            Assert.Equal(0, WelmeLia.CompareVersions("beta", "1.0"));
        }

        [Fact]
        public void CheckJavaInstallation_WithoutJavaKey_StaysNotInstalled()
        {
            CheckJava.Jversion = "Not Installed";
            // The No answers the first prompt; the OK answers the error that follows it.
            using (var answerer = new DialogAnswerer(DialogResult.No, DialogResult.OK))
            {
                CheckJava.CheckJavaInstallation();
                Assert.Equal(new[] { "Java Installation", "Java Error" }, answerer.Captions);
            }
            Assert.Equal("Not Installed", CheckJava.Jversion);
        }

        [Fact]
        public void CheckJavaInstallation_With16Key_Sets16()
        {
            CheckJava.Jversion = "Not Installed";
            // Goes into the file registry under MONO_REGISTRY_PATH.
            Registry.LocalMachine.CreateSubKey(JavaKey + @"\1.6").SetValue("JavaHome", Path.GetTempPath());
            try
            {
                using (var answerer = new DialogAnswerer(new DialogResult[0]))
                {
                    CheckJava.CheckJavaInstallation();
                    Assert.Empty(answerer.Captions);
                }
                Assert.Equal("1.6", CheckJava.Jversion);
            }
            finally
            {
                // Removes the whole JavaSoft tree so later tests again find no Java key.
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\JavaSoft");
            }
        }
    }
}
