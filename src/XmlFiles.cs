/*
 * Wraps XmlDocument to load a file by path at construction and look up nodes or values by XPath,
 * as the report drawing code does for its coordinates and fonts.
 */
using System.Xml;
namespace CheckUpManager5
{
    public class XmlFiles : XmlDocument
    {
        private string _xmlFileName;
        public string XmlFileName
        {
            get { return _xmlFileName; }
            set { _xmlFileName = value; }
        }
        int n = 0;
        public XmlFiles(string xmlFile)
        {
            XmlFileName = xmlFile;
            // Set before Load so the document does not resolve external resources, such as a DTD,
            // that the file refers to.
            this.XmlResolver = null;
            // Load throws on a missing or malformed file, so construction fails instead of
            // producing an empty document.
            this.Load(xmlFile);
        }
        /// <summary>
        /// 查找节点
        /// </summary>
        /// <param name="xPath">使用方法Report/设置名称/x</param>
        /// <returns></returns>
        public XmlNode FindNode(string xPath)
        {
            // Returns null when nothing matches, so callers must check before reading InnerText.
            XmlNode node = this.SelectSingleNode(xPath);
            return node;
        }

        /// <summary>
        /// 读取节点值
        /// </summary>
        /// <param name="xPath">使用方法Report/设置名称/x</param>
        /// <returns></returns>
        public string GetNodeValue(string xPath)
        {
            // Unlike FindNode, a path with no match throws NullReferenceException here.
            XmlNode node = this.SelectSingleNode(xPath);
            return node.InnerText;
        }
        /// <summary>
        /// 读取子节点列表
        /// </summary>
        /// <param name="xPath">使用方法Report/设置名称/x</param>
        /// <returns></returns>
        public XmlNodeList GetNodeList(string xPath)
        {
            // Returns the children of the first match only, text and comment nodes included; a
            // path with no match throws.
            XmlNodeList node = this.SelectSingleNode(xPath).ChildNodes;
            return node;
        }
    }
}
