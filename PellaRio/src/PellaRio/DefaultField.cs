/*
 * Describes one configurable field (id, name, lengths, datatype, pattern, validation, default
 * value) and reads a list of them from an XML file whose root element is DefaultFields with Field
 * children. Each Field element needs all eight attributes. An element with a missing or
 * non-numeric attribute is dropped, and the fields that do load get consecutive ComboBoxIndex
 * values starting at 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;

namespace PellaRio
{
    public class DefaultField
    {

        public int Id { get; set; }
        public string Name { get; set; }
        public int Length { get; set; }
        public int min_length { get; set; }
        public int Datatype { get; set; }
        public string Pattern { get; set; }
        public string Validation { get; set; }
        public string Default_Value { get; set; }
        public int ComboBoxIndex { get; set; }



        /// <summary>
        /// Label built from Id and Name, for example Id 3 and Name "Amount" give "3 - Amount".
        /// </summary>
        public string Display_Name
        {
            get { return Id.ToString() + " - " + Name; }
        }

        /// <summary>
        /// Uses no state of the instance it is called on and returns new objects. If the file
        /// cannot be loaded, the error is shown and an empty list is returned.
        /// </summary>
        public List<DefaultField> LoadFromXml(string xmlFilePath)
        {
            List<DefaultField> fields = new List<DefaultField>();
            XDocument xmlDoc = null;

            try
            {
                xmlDoc = XDocument.Load(xmlFilePath);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "XML Error");
            }

            if (xmlDoc != null)

            {
                IEnumerable<XElement> xmlFields = xmlDoc.Elements("DefaultFields").Elements("Field");
                int comboboxIndex = 1;
                foreach (XElement xmlField in xmlFields)
                {
                    try
                    {
                        DefaultField field = new DefaultField();
                        // A missing attribute makes Attribute return null, so Value throws.
                        // Convert.ToInt32 throws on non-numeric text. Either way the whole element
                        // is skipped by the catch below.
                        field.Id = Convert.ToInt32(xmlField.Attribute("id").Value);
                        field.Name = xmlField.Attribute("name").Value;
                        field.Length = Convert.ToInt32(xmlField.Attribute("length").Value);
                        field.Datatype = Convert.ToInt32(xmlField.Attribute("datatype").Value);
                        field.Pattern = xmlField.Attribute("pattern").Value;
                        field.Validation = xmlField.Attribute("validation").Value;
                        field.Default_Value = xmlField.Attribute("default_value").Value;
                        field.min_length = Convert.ToInt32(xmlField.Attribute("min_length").Value);
                        field.ComboBoxIndex = comboboxIndex;
                        fields.Add(field);
                        // Incremented only after a successful Add, so skipped elements leave no
                        // gaps: if the second of three elements fails, the others get indexes 1
                        // and 2.
                        comboboxIndex++;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return fields;
        }

    }
}
