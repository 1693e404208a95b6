/*
 * Describes one text encoding tied to a keyword, and picks an encoding for input lines by finding
 * that keyword. Setting CodePage fills in Name and SystemEncoding, with 0 and 1 as special values
 * that both map to the system default, and sets isValid to false when the platform can't resolve
 * the code page. DetectEncodings checks lines against the entries from getSynEncodings and
 * switches the caller's encoding on the first match. GetSystemEncodings wraps each platform
 * encoding whose code page resolves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using XmlMethods;

namespace PellaRio
{
    [Obfuscation(Feature = "renaming", ApplyToMembers = true)]
    public class SynEncoding
    {
        public string Name { get; set; }
        public string Keyword { get; set; }
        public System.Text.Encoding SystemEncoding { get; set; }

        public bool RemoveKeyword { get; set; }

        /// <summary>
        /// Set to false by the CodePage setter when the code page can't be resolved;
        /// GetSystemEncodings uses this to drop such entries.
        /// </summary>
        public bool isValid = true;

        private int _CodePage { get; set; }
        /// <summary>
        /// For example, 1252 gets its Name from EncodingName. An unresolvable value is caught, sets
        /// isValid to false, and leaves the earlier _CodePage, Name and SystemEncoding as they
        /// were.
        /// </summary>
        public int CodePage
        {
            get { return _CodePage; }
            set
            {
                try
                {
                    // Default
                    if (value == 0)
                    {
                        Name = "Systems Default";
                        _CodePage = value;
                        SystemEncoding = System.Text.Encoding.Default;
                    }
                    else if (value == 1)
                    {
                        Name = "Using Keyword";
                        _CodePage = value;
                        SystemEncoding = System.Text.Encoding.Default;
                    }
                    else
                    {
                        SystemEncoding = System.Text.Encoding.GetEncoding(value);
                        Name = SystemEncoding.EncodingName;
                        _CodePage = value;
                    }
                   
                }
                catch
                {
                    isValid = false;
                }
            }
        }

        public string DisplayName
        {
            get
            {
                return "(" + _CodePage.ToString() + ") " + Name;
            }
        }

        public string DisplayKeyword
        {
            get
            {
                return "\"" + Keyword + "\"";
            }
        }

        /// <summary>
        /// Goes through the configured encodings in order and, within each, through the lines. On
        /// the first line that contains a non-empty keyword whose encoding differs from EncToUse,
        /// it sets both ref outputs, strips the keyword from that line if RemoveKeyword is set, and
        /// returns true. Returns false, with nothing changed, otherwise.
        /// </summary>
        public static bool DetectEncodings(ref string[] stringArray, ref System.Text.Encoding EncToUse,ref SynEncoding _synencoding)
        {
            XmlReaderWriter reader = new XmlReaderWriter();

            foreach (SynEncoding enc in reader.getSynEncodings())
            {
                for (int i = 0; i <= stringArray.Length - 1; i++)
                {
                    if (!string.IsNullOrEmpty(stringArray[i]) && !string.IsNullOrEmpty(enc.Keyword) && (stringArray[i].Contains(enc.Keyword)))
                    {
                        try
                        {
                            // Encoding does not overload !=, so this compares references. A
                            // keyword match whose encoding is already in use is passed over, and
                            // the search goes on.
                            if (EncToUse != enc.SystemEncoding)
                            {
                                _synencoding = enc;
                                EncToUse = enc.SystemEncoding;

                                if (enc.RemoveKeyword)
                                {
                                    stringArray[i] = stringArray[i].Replace(enc.Keyword, string.Empty);
                                }

                                return true;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("invalid encoding detected, please check your encodings table", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }

            return false;
        }

        public static List<SynEncoding> GetSystemEncodings()
        {
            List<SynEncoding> SysEncodings = new List<SynEncoding>();

            foreach (var encinfo in System.Text.Encoding.GetEncodings())
            {
                System.Text.Encoding enc = encinfo.GetEncoding();

                SynEncoding newEncoding = new SynEncoding();
                // Goes through the CodePage setter so that Name comes from the encoding. The
                // Keyword is empty, so DetectEncodings never matches these entries.
                newEncoding.CodePage = enc.CodePage;
                newEncoding.Keyword = string.Empty;

                if (newEncoding.isValid)
                {
                    SysEncodings.Add(newEncoding);
                }
            }

            return SysEncodings;

        }

        /// <summary>
        /// isValid starts true from its initializer. CodePage starts at 0 without running its
        /// setter, so Name and SystemEncoding stay null until CodePage is assigned.
        /// </summary>
        public SynEncoding()
        {

        }
    }

}
