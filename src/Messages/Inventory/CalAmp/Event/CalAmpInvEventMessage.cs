/*
 * Base of the CalAmp inventory event messages, adding XML handling on top of BaseServicesMessage.
 * WriteXml writes the base content and then an Event element whose content comes from
 * MoreWriteXml. ReadXml reads the base content and then moves the reader to that element.
 */
using System.Xml;

using SOLRINEX.Framework.Protocol.Base.Serialization;
using Solrinex.Framework.Protocol.Services.Message;

namespace Solrinex.Framework.Protocol.Services.Messages.Inventory.CalAmp.Event
{
    public class CalAmpInvEventMessage : BaseServicesMessage
    {
        #region Private Members

        private const string XmlCategory = "Event";

        #endregion

        #region Constractors

        protected CalAmpInvEventMessage(string Name, int MessageTypeId)
            : base(Name, MessageTypeId)
        {
        }

        protected CalAmpInvEventMessage(string sName, int MsgTypeId, byte[] bytarMsgBuffer)
            : base(sName, MsgTypeId, bytarMsgBuffer)
        {
        }

        #endregion

        #region Xml

        public override void ReadXml(XmlReader reader)
        {
            base.ReadXml(reader);

            // Leaves the reader on the Event element so that overrides can read from there.
            reader.ReadToElement(XmlCategory);
        }

        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);

            writer.WriteStartElement(XmlCategory);

            MoreWriteXml(writer);

            writer.WriteEndElement();
        }

        /// <summary>
        /// Empty here, so the Event element is written empty unless a subclass overrides this.
        /// </summary>
        protected virtual void MoreWriteXml(XmlWriter writer)
        {
        }

        #endregion
    }
}
