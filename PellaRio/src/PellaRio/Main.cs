/*
 * Holds the settings model for document profiles and document types, and saves and loads each to
 * and from XML files. A DocProfile owns a list of ELineSpec entries, each with eField children,
 * and a list of DocSpec entries, each with specField children. SaveToXml writes a given list of
 * profiles under a DocProfiles root, and LoadFromXml rebuilds them from the same element and
 * attribute names, so the two methods must be changed together. DocType does the same for a
 * DocTypes root, with a static save and an instance load. EncryptEngine stands apart: it turns
 * Base64 TripleDES ciphertext back into text and reads a processor ID through WMI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using XmlMethods;
using System.Xml.Linq;
using System.Security.Cryptography;
using System.Management;

namespace PellaRio
{
    public class DocProfile
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public string Keyword { get; set; }
        public int Proc_Doctype { get; set; }

        public List<ELineSpec> eLines { get; set; }

        public List<DocSpec> DocSpecs { get; set; }

        /// <summary>
        /// Label used when listing profiles; for example, Id 4 and Name "Sales" give "(4) Sales".
        /// </summary>
        public string Display_Name
        {
            get
            {
                return '(' + Id.ToString() + ") " + Name;
            }
        }




        /// <summary>
        /// Writes the list passed in, not this instance, as one DocProfile element per profile
        /// under a DocProfiles root, replacing any existing file. Null strings become empty
        /// attributes and a null eLines or DocSpecs list is skipped, but each ELineSpec's eFields
        /// must be non-null. Any exception is shown in a message box and the method returns false.
        /// </summary>
        public bool SaveToXml(string fileName, List<DocProfile> _docProfiles)
        {
            try
            {
                XDocument doc = new XDocument();
                XElement mainNode = new XElement("DocProfiles");

                //loop and save all profiles

                foreach (DocProfile profile in _docProfiles)
                {
                    //create node for the DocProfiles

                    XElement profilenode = new XElement("DocProfile");
                    profilenode.Add(new XAttribute("id", profile.Id));
                    profilenode.Add(new XAttribute("name", profile.Name ?? string.Empty));
                    profilenode.Add(new XAttribute("proc_doctype", profile.Proc_Doctype));
                    profilenode.Add(new XAttribute("keyword", profile.Keyword ?? string.Empty));

                    if (profile.eLines != null)
                    {
                        foreach (ELineSpec eline in profile.eLines)
                        {
                            //create node for the ELine under the profile

                            XElement elinenode = new XElement("ELineSpec");
                            elinenode.Add(new XAttribute("id", eline.Id));
                            elinenode.Add(new XAttribute("start_key", eline.Start_Key ?? string.Empty));
                            elinenode.Add(new XAttribute("end_key", eline.End_Key ?? string.Empty));
                            // A null delimiter is saved as ";", so a reload reads back ";" instead
                            // of an empty string.
                            elinenode.Add(new XAttribute("eline_delim", eline.ELine_Delim ?? ";"));
                            elinenode.Add(new XAttribute("delim_occurs", eline.Delim_Occurs));
                            elinenode.Add(new XAttribute("doctype_field", eline.Doctype_Field));
                            elinenode.Add(new XAttribute("doctypes_attrib", eline.Doctypes_Attrib));
                            elinenode.Add(new XAttribute("remove_eline", eline.Remove_Eline));
                            elinenode.Add(new XAttribute("eline_lines", eline.Eline_Lines));

                            // Fields are written sorted by Id, and the loader keeps file order, so
                            // a save followed by a reload leaves them sorted. ELineSpec.MaxLength
                            // and eField's Name and ComboBoxIndex have no attribute and are lost
                            // on reload.
                            foreach (eField field in eline.eFields.OrderBy(eField => eField.Id))
                            {
                                XElement fieldnode = new XElement("Field");
                                fieldnode.Add(new XAttribute("id", field.Id));
                                fieldnode.Add(new XAttribute("eline_field", field.eLine_Field));
                                fieldnode.Add(new XAttribute("pattern", field.Pattern ?? string.Empty));

                                elinenode.Add(fieldnode);
                            }

                            profilenode.Add(elinenode);
                        }
                    }


                    if (profile.DocSpecs != null)
                    {
                        foreach (DocSpec spec in profile.DocSpecs)
                        {
                            //create node for the DocSpec under the profile

                            XElement specnode = new XElement("DocSpec");
                            specnode.Add(new XAttribute("id", spec.Id));
                            specnode.Add(new XAttribute("doctype_field", spec.Doctype_Field));
                            specnode.Add(new XAttribute("doctypes_attrib", spec.Doctypes_Attrib));

                            if (spec.specFields != null)
                            {
                                // Written sorted by Id, like the eLine fields; specField.Name is
                                // not written.
                                foreach (specField field in spec.specFields.OrderBy(specField => specField.Id))
                                {
                                    XElement fieldnode = new XElement("Field");
                                    fieldnode.Add(new XAttribute("id", field.Id));
                                    fieldnode.Add(new XAttribute("x", field.X));
                                    fieldnode.Add(new XAttribute("y", field.Y));
                                    // Tag has no null fallback, and XAttribute rejects a null
                                    // value, so a null Tag ends in the catch below and the method
                                    // returns false.
                                    fieldnode.Add(new XAttribute("tag", field.Tag));
                                    fieldnode.Add(new XAttribute("length", field.Length));
                                    fieldnode.Add(new XAttribute("pattern", field.Pattern ?? string.Empty));

                                    specnode.Add(fieldnode);
                                }
                            }

                            profilenode.Add(specnode);
                        }
                    }
                    mainNode.Add(profilenode);
                }
                doc.Add(mainNode);
                // Saving to a path that already exists replaces that file's contents.
                doc.Save(fileName);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "XML Error");
                return false;
            }
        }

        /// <summary>
        /// Builds a new list from the file and leaves this instance unchanged. A file that can't be
        /// read or parsed shows a message and gives an empty list.
        /// </summary>
        public List<DocProfile> LoadFromXml(string xmlFilePath)
        {
            List<DocProfile> docProfiles = new List<DocProfile>();

            XDocument xDoc = null;

            try
            {
                xDoc = XDocument.Load(xmlFilePath);
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid XML Contents", "XML Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (xDoc != null)
            {
                // The root must be named DocProfiles. The profile attributes below are read
                // outside any try, so a different root, a missing id, name or proc_doctype
                // attribute, or a non-numeric id throws out of this method.
                foreach (XElement profilenode in xDoc.Element("DocProfiles").Elements("DocProfile"))
                {
                    IEnumerable<XElement> elineSpecs = profilenode.Elements("ELineSpec");
                    IEnumerable<XElement> docSpecs = profilenode.Elements("DocSpec");

                    DocProfile temp_docProfile = new DocProfile();

                    temp_docProfile.Id = Convert.ToInt32(profilenode.Attribute("id").Value);
                    temp_docProfile.Name = profilenode.Attribute("name").Value;
                    temp_docProfile.Proc_Doctype = Convert.ToInt32(profilenode.Attribute("proc_doctype").Value);
                    // The explicit string cast gives null for a missing keyword attribute instead
                    // of throwing, unlike the .Value reads around it.
                    temp_docProfile.Keyword = (string)profilenode.Attribute("keyword");
                    // Both lists start empty, so a profile that has no child elements still has
                    // non-null lists when it is saved again.
                    temp_docProfile.eLines = new List<ELineSpec>();
                    temp_docProfile.DocSpecs = new List<DocSpec>();
                    //load the eline area

                    foreach (XElement elinenode in elineSpecs)
                    {
                        ELineSpec elineTemp = new ELineSpec();
                        elineTemp.eFields = new List<eField>();
                        // Each line spec is parsed in its own try. A missing attribute or a bad
                        // number skips only that spec, with a message, and the loop goes on to the
                        // next spec.
                        try
                        {
                            elineTemp.Id = Convert.ToInt32(elinenode.Attribute("id").Value);
                            elineTemp.Start_Key = elinenode.Attribute("start_key").Value;
                            elineTemp.End_Key = elinenode.Attribute("end_key").Value;
                            elineTemp.ELine_Delim = elinenode.Attribute("eline_delim").Value;
                            elineTemp.Delim_Occurs = Convert.ToInt32(elinenode.Attribute("delim_occurs").Value);
                            elineTemp.Doctype_Field = Convert.ToInt32(elinenode.Attribute("doctype_field").Value);
                            elineTemp.Doctypes_Attrib = Convert.ToInt32(elinenode.Attribute("doctypes_attrib").Value);
                            elineTemp.Remove_Eline = Convert.ToInt32(elinenode.Attribute("remove_eline").Value);
                            elineTemp.Eline_Lines = Convert.ToInt32(elinenode.Attribute("eline_lines").Value);

                            foreach (XElement fieldnode in elinenode.Elements("Field"))
                            {
                                eField tempfield = new eField();

                                tempfield.eLine_Field = Convert.ToInt32(fieldnode.Attribute("eline_field").Value);
                                tempfield.Id = Convert.ToInt32(fieldnode.Attribute("id").Value);
                                tempfield.Pattern = fieldnode.Attribute("pattern").Value;

                                elineTemp.eFields.Add(tempfield);
                            }
                            // Added only after every attribute and field has parsed, so a failing
                            // spec is dropped whole rather than kept half-filled.
                            temp_docProfile.eLines.Add(elineTemp);

                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Invalid XML Contents (eLine Area)", "XML Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    //Load the docspec area
                    foreach (XElement specnode in docSpecs)
                    {
                        DocSpec docspectemp = new DocSpec();
                        docspectemp.specFields = new List<specField>();

                        // Same per-spec handling as the eLine area: a bad DocSpec or any of its
                        // fields drops that DocSpec alone.
                        try
                        {
                            docspectemp.Id = Convert.ToInt32(specnode.Attribute("id").Value);
                            docspectemp.Doctype_Field = Convert.ToInt32(specnode.Attribute("doctype_field").Value);
                            docspectemp.Doctypes_Attrib = Convert.ToInt32(specnode.Attribute("doctypes_attrib").Value);

                            foreach (XElement fieldnode in specnode.Elements("Field"))
                            {
                                specField tempfield = new specField();

                                tempfield.Id = Convert.ToInt32(fieldnode.Attribute("id").Value);
                                tempfield.Pattern = fieldnode.Attribute("pattern").Value;
                                tempfield.X = Convert.ToInt32(fieldnode.Attribute("x").Value);
                                tempfield.Y = Convert.ToInt32(fieldnode.Attribute("y").Value);
                                tempfield.Length = Convert.ToInt32(fieldnode.Attribute("length").Value);
                                tempfield.Tag = fieldnode.Attribute("tag").Value;

                                docspectemp.specFields.Add(tempfield);
                            }

                            temp_docProfile.DocSpecs.Add(docspectemp);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Invalid XML Contents (Docspec Area)", "XML Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    //Add the docProfile to the list

                    docProfiles.Add(temp_docProfile);
                }


            }
            return docProfiles;
        }

    }

    /// <summary>
    /// One line spec of a profile; the fields mirror the ELineSpec XML attributes, except
    /// MaxLength, which has no attribute and is 0 after a load.
    /// </summary>
    public class ELineSpec
    {
        public int Id { get; set; }
        public string Start_Key { get; set; }
        public string End_Key { get; set; }
        public string ELine_Delim { get; set; }
        public int Delim_Occurs { get; set; }
        public int Doctype_Field { get; set; }
        public int Doctypes_Attrib { get; set; }
        public int Remove_Eline { get; set; }
        public int MaxLength { get; set; }
        public int Eline_Lines { get; set; }

        public List<eField> eFields { get; set; }
    }

    public class eField
    {
        public int Id { get; set; }
        public int eLine_Field { get; set; }
        public int ComboBoxIndex { get; set; }
        public string Pattern { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Pads single-digit values with two spaces so list entries line up; for example, Id 3,
        /// eLine_Field 12 and Name "Date" give "  3  - 12  - Date".
        /// </summary>
        public string Display_Name
        {
            get
            {
                string strId;
                string streLine;

                // Padding depends on the digit count of the text, so a negative single digit such
                // as -1 has length 2 and is not padded.
                if (Id.ToString().Length == 1)
                {
                    strId = "  " + Id.ToString();
                }
                else
                {
                    strId = Id.ToString();
                }

                if (eLine_Field.ToString().Length == 1)
                {
                    streLine = "  " + eLine_Field.ToString();
                }
                else
                {
                    streLine = eLine_Field.ToString();
                }

                return string.Format("{0}  - {1}  - {2}", strId, streLine, Name);
            }

        }

    }

    public class DocSpec
    {
        public int Id { get; set; }
        public int Doctype_Field { get; set; }
        public int Doctypes_Attrib { get; set; }
        public List<specField> specFields { get; set; }
    }

    public class specField
    {
        public int Id { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Length { get; set; }
        public string Tag { get; set; }
        public string Pattern { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// For example, Id 7 and Name "Total" give "7 - Total".
        /// </summary>
        public string Display_Name
        {
            get
            {
                return string.Format("{0} - {1}", Id, Name);
            }

        }
    }

    public class doctypes_atrib
    {
        public int Order { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// A document type entry. EMultiplier is null when not set, and IsNew is not written or read by
    /// the XML methods here.
    /// </summary>
    public class DocType
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string Detail { get; set; }
        public int? EMultiplier { get; set; }
        public string KeyWord { get; set; }
        public bool IsNew { get; set; }
        /// <summary>
        /// For example, Id 2 and Name "Invoice" give "(2) Invoice".
        /// </summary>
        public string Display_Value
        {
            get
            {
                return '(' + Id.ToString() + ") " + Name;
            }

        }

        /// <summary>
        /// Builds a new list from the file; if the file can't be loaded, the error is shown and the
        /// list comes back empty.
        /// </summary>
        public List<DocType> LoadFromXml(string xmlFilePath)
        {
            List<DocType> docTypes = new List<DocType>();
            XDocument xDoc = null;
            try
            {
                xDoc = XDocument.Load(xmlFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "XML Error");

            }

            if (xDoc != null)
            {
                // Elements is applied to the sequence of root elements, so a file whose root is
                // not DocTypes gives no entries instead of throwing.
                foreach (XElement nodeitem in xDoc.Elements("DocTypes").Elements("DocType"))
                {
                    // A missing attribute or a bad id shows the error and skips only this entry.
                    try
                    {

                        DocType doc = new DocType();
                        doc.Id = Convert.ToInt32(nodeitem.Attribute("id").Value);
                        doc.Name = nodeitem.Attribute("name").Value;
                        doc.ShortName = nodeitem.Attribute("shortname").Value;
                        doc.KeyWord = nodeitem.Attribute("keyword").Value;

                        // An empty e_multiplier, which SaveToXml writes for a null value, makes
                        // Convert.ToInt32 throw a FormatException. A missing attribute throws on
                        // .Value. Both leave EMultiplier null, and Detail is still read.
                        try
                        {
                            doc.EMultiplier = Convert.ToInt32(nodeitem.Attribute("e_multiplier").Value);
                        }
                        catch (Exception)
                        {
                            //If the multiplier wasnt set, then it doesnt take it..
                        }

                        doc.Detail = nodeitem.Attribute("detail").Value;
                        docTypes.Add(doc);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "XML Error");

                    }
                }
            }


            return docTypes;
        }

        /// <summary>
        /// Writes every entry under a DocTypes root and returns false, after showing the error, if
        /// anything throws.
        /// </summary>
        public static bool SaveToXml(string fileName, List<DocType> out_DocTypes)
        {
            try
            {
                XDocument doc = new XDocument();
                XElement mainNode = new XElement("DocTypes");

                //loop and save all doctypes
                foreach (DocType type in out_DocTypes)
                {
                    //create node for the DocType

                    XElement nodeitem = new XElement("DocType");
                    nodeitem.Add(new XAttribute("id", type.Id));
                    nodeitem.Add(new XAttribute("name", type.Name ?? string.Empty));
                    nodeitem.Add(new XAttribute("shortname", type.ShortName ?? string.Empty));
                    nodeitem.Add(new XAttribute("detail", type.Detail ?? string.Empty));

                    // A null multiplier becomes an empty attribute, which LoadFromXml turns back
                    // into null; a value of 3 is written as "3".
                    if (type.EMultiplier == null)
                    {
                        nodeitem.Add(new XAttribute("e_multiplier", string.Empty));
                    }
                    else
                    {
                        nodeitem.Add(new XAttribute("e_multiplier", type.EMultiplier));
                    }

                    nodeitem.Add(new XAttribute("keyword", type.KeyWord ?? string.Empty));
                    mainNode.Add(nodeitem);
                }
                doc.Add(mainNode);
                doc.Save(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "DocTypes XML Error");
                return false;
            }
            return true;
        }
    }

    public class EncryptEngine
    {
        /// <summary>
        /// Text that the decryption key is taken from: its MD5 hash gives the 16-byte TripleDES
        /// key.
        /// </summary>
        private static string _securityKey = "YOUR_SECURITY_KEY";
        /// <summary>
        /// Decodes the Base64 input, decrypts it with TripleDES using the MD5-derived key, ECB mode
        /// and PKCS7 padding, and reads the result as UTF-8 text.
        /// </summary>
        public static string DecryptCipherTextToPlainText(string CipherText)
        {
            try
            {
                byte[] inputByteArray = Convert.FromBase64String(CipherText);

                MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider();

                byte[] byteHash = MD5.ComputeHash(UTF8Encoding.UTF8.GetBytes(_securityKey));
                MD5.Clear();

                // In ECB mode no IV is used, so key, mode and padding are all that must match the
                // side that encrypted the text.
                TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider { Key = byteHash, Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 };

                byte[] transTransFormFinalBlock = TDESAlgorithm.CreateDecryptor().TransformFinalBlock(inputByteArray, 0, inputByteArray.Length);

                TDESAlgorithm.Clear();

                return Encoding.UTF8.GetString(transTransFormFinalBlock);
            }
            catch(Exception)
            {
                // Bad Base64, a padding mismatch from a different key, or any other failure gives
                // null, so callers must check for null.
                return null;
            }
        }
        /// <summary>
        /// Queries WMI for Win32_Processor instances and returns the processorID of the first one
        /// it gets; gives an empty string when there are none.
        /// </summary>
        public static string GetCPUSerial()
        {
            string serial = string.Empty;
            ManagementClass cid = new ManagementClass("win32_processor");
            foreach (ManagementObject mo in cid.GetInstances())
            {
                serial = mo.Properties["processorID"].Value.ToString();
                break;
            }
            return serial;
        }
    }
}
