/*
 * Checks that a Java runtime is registered under the local machine registry, offers to run a
 * bundled installer if it is not, and then walks each version subkey. For version 1.6 or 1.7 it
 * records the version in Jversion and replaces the installed local_policy.jar and
 * US_export_policy.jar with bundled copies when the installed file's SHA-1 does not match the
 * expected value but the bundled file's does. The flags PolicyUpdated and IsSupported accumulate
 * across all subkeys and drive the messages shown after or during the loop. getSHAhash supplies
 * the hashes used in every comparison.
 */
using System;
using System.Text;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;
using System.Windows.Forms;
using System.Security.Cryptography;


namespace PellaRio
{
    [System.Reflection.Obfuscation(Feature = "renaming", ApplyToMembers = true)]
    public class CheckJava
    {
        /// <summary>
        /// Ends with a directory separator, which is why the installer path below is appended
        /// without a leading backslash.
        /// </summary>
        public static string baseDir = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Stays "Not Installed" unless a 1.6 or 1.7 subkey with a readable JavaHome is found. When
        /// several qualify, the last one processed wins.
        /// </summary>
        public static string Jversion = "Not Installed";

        public static void CheckJavaInstallation()
        {
            // Get The Jav Installation Folder
            string key = @"SOFTWARE\JavaSoft\Java Runtime Environment";
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(key);

            // Test Whether The Java Is Installed - If Not - Install It
            if (rk == null)
            {
                // Start throws if the bundled installer file is missing; the empty catch swallows
                // that. The registry is then re-read below, which reports the failure.
                Process javaInstall = new Process();
                string javaExec = baseDir + @"JRE\jre-7-windows-i586.exe";
                javaInstall.StartInfo = new ProcessStartInfo(javaExec);
                try
                {
                    if (MessageBox.Show("Java 1.7 32bit Installation Is About To Start\rWould You Like To Continue?", "Java Installation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        javaInstall.Start();
                        javaInstall.WaitForExit();
                    }
                }
                catch { }
                javaInstall.Dispose();
                // This re-read runs even when the user answered No. In that case the key is
                // normally still absent, and the method returns after the error message.
                rk = Registry.LocalMachine.OpenSubKey(key);
                if (rk == null)
                {
                    MessageBox.Show("Java Is Not Installed\rPlease Install Java 1.7 or 1.6 (32bit)", "Java Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("Java Installation Succeeded", "Java Installation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            // Neither flag is reset per subkey. Once a supported subkey has been handled, later
            // unsupported subkeys show no message. Each unsupported subkey seen before that shows
            // the message once.
            bool PolicyUpdated = false;
            bool IsSupported = false;
            // Read Versions And Sub-Keys And Check/Update If it Is Necessary
            foreach (string skName in rk.GetSubKeyNames())
            {
                using RegistryKey sk = Registry.LocalMachine.OpenSubKey(key + "\\" + skName);
                string javaKeyValue = null;
                try
                {
                    // GetValue returns null when JavaHome is absent, so ToString throws and the
                    // subkey is skipped. The same happens if sk itself is null.
                    javaKeyValue = sk.GetValue("JavaHome").ToString();
                }
                catch { continue; } // Continue To Next Key If There Is No Value

              
                if (javaKeyValue != null)
                {

                    // Expected SHA-1 values of the policy jars, in the same upper-case hex form
                    // getSHAhash returns, so plain string comparison works.
                    string local_hash_v7_old = "997568B7A8E907F00A2A5BAEE7CC5970C3064870";
                    string US_hash_v7_old = "D463CAD77A9F7CA30D2EEE449D151FFEC7209A6B";
                    string local_hash_v6 = "C557A5DA9075F41EDE10829E9FF562B132B3246D";
                    string US_hash_v6 = "1B5EB80BD3699DE9B668D5F7B1A1D89681A91190";
                    string javaLocalPolicy = javaKeyValue + @"\lib\security\local_policy.jar";
                    string javaUSExportPolicy = javaKeyValue + @"\lib\security\US_export_policy.jar";
                    try
                    {
                        string version = skName;
                        // Registry names "1.7.0" and "1.6.0" are folded onto the case labels.
                        // "1.7" and "1.6" already match. Names such as "1.7.0_80" match no case
                        // and leave the file untouched.
                        if (skName == "1.7.0")
                        {
                            version = "1.7";
                        }
                        if (skName == "1.6.0")
                        {
                            version = "1.6";
                        }
                        switch (version)
                        {
                            case "1.7":
                                Jversion = version;
                                IsSupported = true;
                                if (File.Exists(javaLocalPolicy)) // Check If Java Is Installed
                                {
                                    if (File.Exists(baseDir + @"\JRE\1.7\local_policy.jar"))
                                    {
                                        // A copy happens only when the installed jar differs from
                                        // the expected hash and the bundled jar matches it. If
                                        // getSHAhash fails on either file it returns null: for the
                                        // installed jar, null != hash is true but the bundled
                                        // check still gates the copy; for the bundled jar, null ==
                                        // hash is false, so nothing is copied.
                                        if (getSHAhash(javaLocalPolicy) != local_hash_v7_old && getSHAhash(baseDir + @"\JRE\1.7\local_policy.jar") == local_hash_v7_old)
                                        {
                                            // The overwrite flag is needed because the target
                                            // already exists, as checked above. Failures such as
                                            // denied access land in the catch below as a message
                                            // box.
                                            File.Copy(baseDir + @"\JRE\1.7\local_policy.jar", javaLocalPolicy, true);
                                            PolicyUpdated = true;
                                        }
                                    }
                                }
                                if (File.Exists(javaUSExportPolicy))
                                {
                                    if (File.Exists(baseDir + @"\JRE\1.7\US_export_policy.jar"))
                                    {
                                        if (getSHAhash(javaUSExportPolicy) != US_hash_v7_old && getSHAhash(baseDir + @"\JRE\1.7\US_export_policy.jar") == US_hash_v7_old)
                                        {
                                            File.Copy(baseDir + @"\JRE\1.7\US_export_policy.jar", javaUSExportPolicy, true);
                                            PolicyUpdated = true;
                                        }
                                    }
                                }
                                break;
                            case "1.6":
                                Jversion = version;
                                IsSupported = true;
                                if (File.Exists(javaLocalPolicy)) // Check If Java Is Installed
                                {
                                    if (File.Exists(baseDir + @"\JRE\1.6\local_policy.jar"))
                                    {

                                        if (getSHAhash(javaLocalPolicy) != local_hash_v6 && getSHAhash(baseDir + @"\JRE\1.6\local_policy.jar") == local_hash_v6)
                                        {
                                            File.Copy(baseDir + @"\JRE\1.6\local_policy.jar", javaLocalPolicy, true);
                                            PolicyUpdated = true;
                                        }
                                    }
                                }
                                if (File.Exists(javaUSExportPolicy))
                                {
                                    if (File.Exists(baseDir + @"\JRE\1.6\US_export_policy.jar"))
                                    {

                                        if (getSHAhash(javaUSExportPolicy) != US_hash_v6 && getSHAhash(baseDir + @"\JRE\1.6\US_export_policy.jar") == US_hash_v6)
                                        {
                                            File.Copy(baseDir + @"\JRE\1.6\US_export_policy.jar", javaUSExportPolicy, true);
                                            PolicyUpdated = true;
                                        }
                                    }
                                }
                                break;
                        }

                        // Runs inside the loop, so the message can appear once per subkey
                        // processed before any supported version is found.
                        if (!IsSupported) { MessageBox.Show("Your Java Version Is Not Supported\nPlease Install v1.6 or v1.7", "Java Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Java Detection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                

            }
            // PolicyUpdated is true when any of the copies across all subkeys ran.
            rk.Close();

            if (PolicyUpdated)
            {
                MessageBox.Show("At Least One Of Java Policy Files Was Updated", "Java Policy", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Returns the file's SHA-1 as 40 upper-case hex characters, two per byte of the 20-byte
        /// digest, or null when the file cannot be opened or read.
        /// </summary>
        private static string getSHAhash(string fileLocation)
        {
            try
            {
                // Read access is enough, so a jar the process cannot write is still hashed.
                using (var fileStream = new FileStream(fileLocation, FileMode.Open, FileAccess.Read))
                using (var bufferedStream = new BufferedStream(fileStream))
                using (var sha = new SHA1Managed())
                {
                    byte[] checksum = sha.ComputeHash(bufferedStream);

                    var hex = new StringBuilder(2 * checksum.Length);
                    foreach (byte b in checksum)
                    {
                        // X2 pads each byte to two upper-case digits, for example 0x0A becomes
                        // "0A", so the result lines up with the constants above.
                        hex.AppendFormat("{0:X2}", b);
                    }

                    return hex.ToString();
                }
            }
            catch { return null; }
        }
    }
}
