/*
 * Maps the table of code pages and keywords to and from one XML file. getSynEncodings builds a new
 * list from the file on each call, and setSynEncodings rewrites the whole file from the list it is
 * given.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using PellaRio;

namespace XmlMethods
{
    /// <summary>
    /// Reads and writes the encodings table, ezprocsyn.xml beside the program.
    /// </summary>
    public class XmlReaderWriter
    {
        private static readonly string EncodingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ezprocsyn.xml");

        /// <summary>
        /// With no file yet, the table holds code pages 0 (system default) and 1 (by keyword).
        /// </summary>
        public List<SynEncoding> getSynEncodings()
        {
            if (!File.Exists(EncodingsFile))
            {
                // Nothing is written here, so each call returns this default until setSynEncodings
                // first saves a table.
                return new List<SynEncoding>
                {
                    new SynEncoding { CodePage = 0, Keyword = string.Empty },
                    new SynEncoding { CodePage = 1, Keyword = string.Empty }
                };
            }
            // Elements keep their file order. A missing Keyword attribute reads as null, while a
            // missing CodePage or RemoveKeyword attribute makes the cast throw.
            return XElement.Load(EncodingsFile).Elements("SynEncoding").Select(encoding => new SynEncoding
            {
                CodePage = (int)encoding.Attribute("CodePage"),
                Keyword = (string)encoding.Attribute("Keyword"),
                RemoveKeyword = (bool)encoding.Attribute("RemoveKeyword")
            }).ToList();
        }

        public void setSynEncodings(List<SynEncoding> encodings)
        {
            // A null Keyword is saved as an empty attribute, so it reads back as an empty string.
            new XElement("SynEncodings", encodings.Select(encoding => new XElement("SynEncoding",
                new XAttribute("CodePage", encoding.CodePage),
                new XAttribute("Keyword", encoding.Keyword ?? string.Empty),
                new XAttribute("RemoveKeyword", encoding.RemoveKeyword)))).Save(EncodingsFile);
        }
    }
}
