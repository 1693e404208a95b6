/*
 * Calls the program's non-public static Main by reflection from a chosen working folder, and
 * checks that in an empty folder, where the device library is absent, Main shows exactly one
 * dialog, captioned PellaRio.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PellaRio.Tests
{
    public class ProgramTests
    {
        private static void RunMain(string workingFolder, params string[] args)
        {
            string before = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(workingFolder);
            try
            {
                typeof(Specer).Assembly.GetType("PellaRio.Program")
                    .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { args });
            }
            finally
            {
                // This runs in finally, so the working directory is restored even when Main throws
                // (Invoke wraps that in TargetInvocationException), and later tests start in the
                // original folder.
                Directory.SetCurrentDirectory(before);
            }
        }

        [Fact]
        public void ConfigurationWindowRefusesToStartWithoutTheDeviceLibrary()
        {
            string empty = Path.Combine(Path.GetTempPath(), "pellario-nodevice");
            Directory.CreateDirectory(empty);
            using (var answers = new DialogAnswerer(DialogResult.OK))
            {
                RunMain(empty);
                Assert.Equal(new[] { "PellaRio" }, answers.Captions);
            }
        }
    }
}
