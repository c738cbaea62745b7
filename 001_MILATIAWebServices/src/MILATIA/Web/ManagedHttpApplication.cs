/*
 * Loads typed key/value settings from an XML file into a Hashtable at application start. The table
 * is stored in application state under CONFIG, where ManagedPage reads it.
 * ManagedApplication_Start finds and parses the file, then hands the first child of the root
 * element to ReadConfigSetting, which converts each entry according to its type attribute.
 */
namespace MILATIA.Web
{
    using System;
    using System.Collections;
    using System.Configuration;
    using System.IO;
    using System.Xml;

    public class ManagedHttpApplication : System.Web.HttpApplication
    {
        protected virtual void ManagedApplication_Start(object sender, EventArgs e)
        {
            Hashtable hashConfig = new Hashtable();
            AppSettingsReader appSettsRead = new AppSettingsReader();
            string tsFileName = (string)appSettsRead.GetValue("ConfigFile", typeof(System.String));
            // The ConfigFile app setting is appended directly to the physical application path, so
            // it must be a path relative to the application root.
            TextReader textreader = new StreamReader(Context.Request.PhysicalApplicationPath + tsFileName);
            XmlDocument XMLDoc = new XmlDocument();
            XMLDoc.Load(textreader);
            ReadConfigSetting(ref hashConfig, XMLDoc.DocumentElement.ChildNodes.Item(0));
            textreader.Close();
            Application.Add("CONFIG", hashConfig);
        }

        /// <summary>
        /// Every non-comment child needs type, key and value attributes. Hashtable.Add throws on a
        /// repeated key, so keys must be unique. For example, type System.Int32 with value 42
        /// stores a boxed int 42, while an unlisted type keeps the raw string.
        /// </summary>
        private void ReadConfigSetting(ref Hashtable ptHashConfig, XmlNode ptNodeValue)
        {
            foreach (XmlNode nodeValue in ptNodeValue)
            {
                if (nodeValue.Name.ToLower() != "#comment")
                {
                    switch (nodeValue.Attributes["type"].Value)
                    {
                        case "System.String":
                            ptHashConfig.Add(nodeValue.Attributes["key"].Value, nodeValue.Attributes["value"].Value);
                            break;
                        case "System.Int32":
                            ptHashConfig.Add(nodeValue.Attributes["key"].Value, Convert.ToInt32(nodeValue.Attributes["value"].Value));
                            break;
                        case "System.Boolean":
                            ptHashConfig.Add(nodeValue.Attributes["key"].Value, Convert.ToBoolean(nodeValue.Attributes["value"].Value));
                            break;
                        default:
                            ptHashConfig.Add(nodeValue.Attributes["key"].Value, nodeValue.Attributes["value"].Value);
                            break;
                    }
                }
            }
        }
    }
}
