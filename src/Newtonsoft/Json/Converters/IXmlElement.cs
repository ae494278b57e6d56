/*
 * Extends IXmlNode so an element can take attribute nodes and give the prefix for a namespace URI.
 */
namespace Newtonsoft.Json.Converters
{
    internal interface IXmlElement : IXmlNode
    {
        void SetAttributeNode(IXmlNode attribute);

        string GetPrefixOfNamespace(string namespaceURI);
    }
}
