/*
 * Starts the WinForms application. It sets the UI culture from XmlSettings, then opens Specer in
 * offline mode when the first argument is "-e". Otherwise, if CybetixFES.dll is present, it opens
 * Config_Form at admin access level. Startup exceptions are logged and shown in a message box.
 */
using System;
using System.Windows.Forms;
using XmlMethods;
using System.Threading;
using System.Globalization;
using ElriLix;
using Logger;

namespace PellaRio
{
    static class Program
    {
        static Config_Form conf;
        /// <summary>
        /// Точка входа
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                XmlSettings settings = new XmlSettings();
                // Set before any form is built, so forms created on this thread use this UI
                // culture.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(settings.LangCulture);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                bool WorkOffline = false;
                if (args != null)
                {
                    try
                    {
                        // An empty argument array throws on args[0], and the empty catch turns
                        // that into the default online path.
                        if (args[0] == "-e")
                        {
                            WorkOffline = true;
                        }
                    }
                    catch { }
                }
                if (WorkOffline)
                {
                    Application.Run(new Specer(true));
                }
                else
                {
                    // The relative path is resolved against the current working directory, not the
                    // executable's folder.
                    if (!System.IO.File.Exists("CybetixFES.dll"))
                    {
                        MessageBox.Show(ml.ml_string(12, "#12 Cannot open Setup Config. CybetixFES.dll is missing"), "PellaRio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        try
                        {
                            conf = new Config_Form(PassReq.AccessLevel.Admin);
                            // Cancel closes the form, which ends the message loop that
                            // Application.Run started and lets Main return.
                            conf.Cancel_Button.Click += new System.EventHandler(config_Closing);
                            Application.Run(conf);
                        }
                        catch (Exception e1)
                        {
                            MessageBox.Show(e1.Message);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Logger.Log(e);
                MessageBox.Show(e.Message);
            }
        }

        public static void config_Closing(object sender, EventArgs e)
        {
            if (conf != null)
                conf.Close();
        }
    }
}
