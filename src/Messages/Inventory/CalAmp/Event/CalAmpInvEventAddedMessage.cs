using SOLRINEX.Framework.Protocol.Base.Interface.Message;

namespace Solrinex.Framework.Protocol.Services.Messages.Inventory.CalAmp.Event
{
    public class CalAmpInvEventAddedMessage : CalAmpInvEventFullMessage
    {
        public CalAmpInvEventAddedMessage()
            : base(((IMessageInfo)CalAmpInventoryEvents.Add).MessageTypeName, ((IMessageInfo)CalAmpInventoryEvents.Add).MessageTypeId)
        {
        }

        public CalAmpInvEventAddedMessage(byte[] bytarMsgBuffer)
            : base(((IMessageInfo)CalAmpInventoryEvents.Add).MessageTypeName, ((IMessageInfo)CalAmpInventoryEvents.Add).MessageTypeId, bytarMsgBuffer)
        {
            BufferToFields();
        }
    }
}
