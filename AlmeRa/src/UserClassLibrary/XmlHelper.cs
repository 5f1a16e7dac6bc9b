using System.Xml;

namespace UserClassLibrary
{
    public static class XmlHelper
    {
        /// <summary>
        /// Inner text of the first element named nodeName anywhere in the document, or "".
        /// </summary>
        public static string GetXmlNodeValue(XmlDocument document, string nodeName)
        {
            XmlNode node = document.SelectSingleNode("//" + nodeName);
            return node == null ? "" : node.InnerText;
        }
    }
}
