// Stand-in for the maker's SOLRINEX.Framework.Protocol.Base library: the XmlReader extension.
using System.Xml;

namespace SOLRINEX.Framework.Protocol.Base.Serialization
{
    public static class XmlReaderExtensions
    {
        public static bool ReadToElement(this XmlReader reader, string name)
        {
            return (reader.NodeType == XmlNodeType.Element && reader.Name == name) || reader.ReadToFollowing(name);
        }
    }
}
