/*
 * Reads and writes the message's Data and RouteKey as two attributes of an "Event" child element,
 * after the base class has handled its own XML. ReadXml must follow the same order as WriteXml,
 * since the reader is moved forward to that element.
 */
using System.Xml;

using SOLRINEX.Framework.Protocol.Base.Serialization;

namespace Solrinex.Framework.Protocol.Services.Messages.CustomJson
{
    public partial class CustomJsonMessage
    {
        private const string XmlCategory = "Event";
        private const string XmlData = "Data";
        private const string XmlRouteKey = "RouteKey";

        public override void ReadXml(XmlReader reader)
        {
            base.ReadXml(reader);

            // Data and RouteKey come from the element found here; a missing attribute gives null
            // through GetAttribute.
            reader.ReadToElement(XmlCategory);

            Data = reader.GetAttribute(XmlData);
            RouteKey = reader.GetAttribute(XmlRouteKey);
        }

        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);

            writer.WriteStartElement(XmlCategory);

            writer.WriteAttributeString(XmlData, Data);
            writer.WriteAttributeString(XmlRouteKey, RouteKey);

            writer.WriteEndElement();
        }
    }
}
