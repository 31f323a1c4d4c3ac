using SOLRINEX.Framework.Protocol.Base.Interface.Message;

namespace Solrinex.Framework.Protocol.Services.Messages.Inventory.CalAmp.Event
{
    public class CalAmpInvEventUpdatedMessage : CalAmpInvEventFullMessage
    {
        public CalAmpInvEventUpdatedMessage()
            : base(((IMessageInfo)CalAmpInventoryEvents.Update).MessageTypeName, ((IMessageInfo)CalAmpInventoryEvents.Update).MessageTypeId)
        {
        }

        public CalAmpInvEventUpdatedMessage(byte[] bytarMsgBuffer)
            : base(((IMessageInfo)CalAmpInventoryEvents.Update).MessageTypeName, ((IMessageInfo)CalAmpInventoryEvents.Update).MessageTypeId, bytarMsgBuffer)
        {
            BufferToFields();
        }
    }
}
