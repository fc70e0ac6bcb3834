/*
 * Reads and writes single settings in an XML file under the application's base directory, picking
 * the file from a component type string. Both methods look only at direct children of the root
 * element and act on the first one whose tag equals the requested name. GetXml lets load errors
 * escape, while UpdateXml reports them by returning false.
 */
using System;
using System.Xml;

namespace WLTServer.Core.Helper
{
    public class PublicXML
    {
        public PublicXML()
        {
        }

        public static string GetXml(string xName, string XmlType)
        {
            string txt = "filepath";
            // "公共组件" and any unrecognized type use the file filepath; only "计价组件" switches to
            // filepath1.
            if (XmlType == "公共组件")
            {
                txt = "filepath";
            }
            else if (XmlType == "计价组件")
            {
                txt = "filepath1";
            }
            XmlDocument _xml = new XmlDocument();
            XmlNodeList childNodes;
            _xml.Load(AppDomain.CurrentDomain.BaseDirectory + txt);
            string value = "";
            XmlElement documentElement = _xml.DocumentElement;
            childNodes = documentElement.ChildNodes;
            foreach (XmlNode childNode in childNodes)
            {
                // Every child of the root must be an element, since a comment or text node here
                // makes the cast throw.
                XmlElement name = (XmlElement)childNode;
                if (name.Name == xName)
                {
                    value = name.InnerText;
                    break;
                }
            }
            // Returns an empty string when no child has the requested tag.
            return value;
        }

        /// <summary>
        /// 跟新配置
        /// </summary>
        public static bool UpdateXml(string xName, string Xvalues, string XmlType)
        {
            bool result = false;
            string txt = "filepath";
            if (XmlType == "公共组件")
            {
                txt = "filepath";
            }
            else if (XmlType == "计价组件")
            {
                txt = "filepath1";
            }
            try
            {
                XmlDocument _xml = new XmlDocument();
                XmlNodeList childNodes;

                _xml.Load(AppDomain.CurrentDomain.BaseDirectory + txt);
                XmlElement documentElement = _xml.DocumentElement;
                childNodes = documentElement.ChildNodes;
                foreach (XmlNode childNode in childNodes)
                {
                    XmlElement name = (XmlElement)childNode;
                    if (name.Name == xName)
                    {
                        name.InnerText = Xvalues;
                        break;
                    }
                }
                // The file is saved even when no tag matched, and true still comes back in that
                // case.
                _xml.Save(AppDomain.CurrentDomain.BaseDirectory + txt);
                result = true;
            }
            catch
            {
                result = false;
            }
            return result;
        }

    }
}
