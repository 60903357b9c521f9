// Stand-in for IdCardHelper's XmlHelper (part of the ID-card reader's wrapper, not served): reads a
// value of the program's settings file WindowConfig.xml beside the exe, by its path
// ("Config/sfz/usesfz"); "" where the file or the node is missing.
using System;
using System.IO;
using System.Xml;

namespace IdCardHelper
{
    public class XmlHelper
    {
        public string GetNodeValue(string path)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WindowConfig.xml");
            if (!File.Exists(file))
            {
                return "";
            }
            XmlDocument document = new XmlDocument { XmlResolver = null };
            document.Load(file);
            XmlNode node = document.SelectSingleNode(path);
            return node == null ? "" : node.InnerText;
        }
    }
}
