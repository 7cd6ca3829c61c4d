// Stand-in for the Windows Runtime's Windows.Data.Xml.Dom, which only Windows has:
// a thin wrapper over System.Xml with just the members that LiveTile calls.
namespace Windows.Data.Xml.Dom
{
    public class XmlDocument
    {
        internal readonly System.Xml.XmlDocument Document = new System.Xml.XmlDocument();

        public XmlNodeList GetElementsByTagName(string tagName)
        {
            return new XmlNodeList(Document.GetElementsByTagName(tagName));
        }

        /// <summary>
        /// The stub wraps the imported node as a plain XmlNode, so an imported element can't be
        /// cast to XmlElement, unlike Windows, where it keeps its element type.
        /// </summary>
        public XmlNode ImportNode(XmlNode node, bool deep)
        {
            return new XmlNode(Document.ImportNode(node.Node, deep));
        }

        public XmlNode CreateTextNode(string data)
        {
            return new XmlNode(Document.CreateTextNode(data));
        }
    }

    public class XmlNode
    {
        internal readonly System.Xml.XmlNode Node;

        internal XmlNode(System.Xml.XmlNode node)
        {
            Node = node;
        }

        public XmlNode AppendChild(XmlNode newChild)
        {
            Node.AppendChild(newChild.Node);
            return newChild;
        }
    }

    public class XmlElement : XmlNode
    {
        internal XmlElement(System.Xml.XmlElement element) : base(element)
        {
        }

        public void SetAttribute(string attributeName, string attributeValue)
        {
            ((System.Xml.XmlElement)Node).SetAttribute(attributeName, attributeValue);
        }
    }

    public class XmlNodeList
    {
        private readonly System.Xml.XmlNodeList list;

        internal XmlNodeList(System.Xml.XmlNodeList list)
        {
            this.list = list;
        }

        // Null past the end, as on Windows
        public XmlNode Item(uint index)
        {
            return list[(int)index] is System.Xml.XmlElement element ? new XmlElement(element) : null;
        }
    }
}
