/*
 * Keeps the program's options as child elements of one XML root held in memory, so each string or
 * flag getter reads that root and each setter changes it and saves the whole file. The device list
 * lives apart in a binary file, and its setter replaces that file whole. Tax rates are TaxRate
 * elements under the same root, and encodings go straight to XmlReaderWriter. Apart from the
 * encodings, which are read on every get, changes made to the files after construction are not
 * seen by an instance already made.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Linq;
using PellaRio;

namespace XmlMethods
{
    /// <summary>
    /// The stored settings: options and tax rates in settings.xml, the signing devices in
    /// DataFile.dat and the encodings table in ezprocsyn.xml, all beside the program. Everything
    /// is read when constructed, and each setter stores its value at once.
    /// </summary>
    public class XmlSettings
    {
        private static readonly string SettingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.xml");
        private static readonly string DevicesFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataFile.dat");

        /// <summary>
        /// Loaded once in the constructor; getters read this copy, so another XmlSettings saving to
        /// the same file is not seen here.
        /// </summary>
        private readonly XElement root;
        /// <summary>
        /// Stays empty until a devices file exists, and is then replaced by the deserialized list.
        /// </summary>
        private List<DigitalSigner.DeviceConfig> signingDevices = new List<DigitalSigner.DeviceConfig>();

        public XmlSettings()
        {
            // With no settings file yet the root starts empty, and nothing is written until the
            // first setter saves it.
            root = File.Exists(SettingsFile) ? XElement.Load(SettingsFile) : new XElement("settings");
            if (File.Exists(DevicesFile))
            {
                // BinaryFormatter restores fields, so the licence-key setters, which write to disk,
                // do not run while loading.
                using (FileStream stream = File.OpenRead(DevicesFile))
                {
                    signingDevices = (List<DigitalSigner.DeviceConfig>)new BinaryFormatter().Deserialize(stream);
                }
            }
        }

        /// <summary>
        /// A missing element gives defaultValue; an element that is present but empty gives the
        /// empty string, not the default.
        /// </summary>
        private string Get(string name, string defaultValue)
        {
            XElement element = root.Element(name);
            return element == null ? defaultValue : element.Value;
        }

        /// <summary>
        /// False when the element is missing or its text isn't a boolean; bool.TryParse ignores
        /// case, so both True and true read as true.
        /// </summary>
        private bool GetBool(string name)
        {
            bool value;
            return bool.TryParse(Get(name, null), out value) && value;
        }

        /// <summary>
        /// Saves the entire root on every call, so setting several options writes the file once per
        /// option. SetElementValue with a null value removes the element, after which the getter
        /// falls back to its default.
        /// </summary>
        private void Set(string name, object value)
        {
            root.SetElementValue(name, value);
            root.Save(SettingsFile);
        }

        public string LangCulture { get { return Get("LangCulture", "en"); } set { Set("LangCulture", value); } }
        public string AdminPass { get { return Get("AdminPass", string.Empty); } set { Set("AdminPass", value); } }
        public string ProfilePass { get { return Get("ProfilePass", string.Empty); } set { Set("ProfilePass", value); } }
        public string ZRepPass { get { return Get("ZRepPass", string.Empty); } set { Set("ZRepPass", value); } }
        public string CompanyName { get { return Get("CompanyName", string.Empty); } set { Set("CompanyName", value); } }
        public string PartnerName { get { return Get("PartnerName", string.Empty); } set { Set("PartnerName", value); } }
        public string ContactNumber { get { return Get("ContactNumber", string.Empty); } set { Set("ContactNumber", value); } }
        public string ContactEmail { get { return Get("ContactEmail", string.Empty); } set { Set("ContactEmail", value); } }
        public string EZProcServer { get { return Get("EZProcServer", string.Empty); } set { Set("EZProcServer", value); } }
        public string JavaSettingsPath { get { return Get("JavaSettingsPath", string.Empty); } set { Set("JavaSettingsPath", value); } }
        /// <summary>
        /// Both retry values are stored and returned as text; nothing here checks that they are
        /// numbers.
        /// </summary>
        public string MaxRetrySeconds { get { return Get("MaxRetrySeconds", "30"); } set { Set("MaxRetrySeconds", value); } }
        public string RetryMilSeconds { get { return Get("RetryMilSeconds", "500"); } set { Set("RetryMilSeconds", value); } }
        public string DocConfigsPath { get { return Get("DocConfigsPath", string.Empty); } set { Set("DocConfigsPath", value); } }

        public bool UsePassProtection { get { return GetBool("UsePassProtection"); } set { Set("UsePassProtection", value); } }
        public bool UseProfilePass { get { return GetBool("UseProfilePass"); } set { Set("UseProfilePass", value); } }
        public bool UseZRepPass { get { return GetBool("UseZRepPass"); } set { Set("UseZRepPass", value); } }
        public bool CheckJava { get { return GetBool("CheckJava"); } set { Set("CheckJava", value); } }
        public bool EZProcUpload { get { return GetBool("EZProcUpload"); } set { Set("EZProcUpload", value); } }
        public bool UseJavaUploader { get { return GetBool("UseJavaUploader"); } set { Set("UseJavaUploader", value); } }
        public bool MinimizedHide { get { return GetBool("MinimizedHide"); } set { Set("MinimizedHide", value); } }
        public bool ShowStartupDialog { get { return GetBool("ShowStartupDialog"); } set { Set("ShowStartupDialog", value); } }
        public bool ErrorView { get { return GetBool("ErrorView"); } set { Set("ErrorView", value); } }
        public bool DebugMode { get { return GetBool("DebugMode"); } set { Set("DebugMode", value); } }
        public bool FullYear { get { return GetBool("FullYear"); } set { Set("FullYear", value); } }

        /// <summary>
        /// The same list instance on every read, so callers that edit it edit the settings' list.
        /// </summary>
        public List<DigitalSigner.DeviceConfig> SigningDevices
        {
            get { return signingDevices; }
            // Rewrites DevicesFile from the given list. Changes made through the getter's list
            // reach disk only when a list is assigned here again.
            set
            {
                signingDevices = value;
                using (FileStream stream = File.Create(DevicesFile))
                {
                    new BinaryFormatter().Serialize(stream, value);
                }
            }
        }

        public List<TaxRate> TaxRates
        {
            // Builds new TaxRate objects on each read, so editing them changes nothing until the
            // list is assigned back. A TaxRate element without an Id attribute makes the int cast
            // throw; other missing attributes read as null.
            get
            {
                return root.Elements("TaxRate").Select(rate => new TaxRate
                {
                    Id = (int)rate.Attribute("Id"),
                    Order = (string)rate.Attribute("Order"),
                    Margin = (string)rate.Attribute("Margin"),
                    Rate = (string)rate.Attribute("Rate"),
                    Category = (string)rate.Attribute("Category"),
                    Status = (string)rate.Attribute("Status")
                }).ToList();
            }
            set
            {
                // The old rates are removed first, so assigning the same list twice doesn't double
                // it. The new ones go after any other elements, and null fields are saved as empty
                // strings.
                root.Elements("TaxRate").Remove();
                root.Add(value.Select(rate => new XElement("TaxRate",
                    new XAttribute("Id", rate.Id),
                    new XAttribute("Order", rate.Order ?? string.Empty),
                    new XAttribute("Margin", rate.Margin ?? string.Empty),
                    new XAttribute("Rate", rate.Rate ?? string.Empty),
                    new XAttribute("Category", rate.Category ?? string.Empty),
                    new XAttribute("Status", rate.Status ?? string.Empty))));
                root.Save(SettingsFile);
            }
        }

        /// <summary>
        /// Not cached: each get reads ezprocsyn.xml afresh through a new XmlReaderWriter, and each
        /// set rewrites it.
        /// </summary>
        public List<SynEncoding> SynEncodings
        {
            get { return new XmlReaderWriter().getSynEncodings(); }
            set { new XmlReaderWriter().setSynEncodings(value); }
        }
    }
}
