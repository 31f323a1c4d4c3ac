using SOLRINEX.Framework.Protocol.Base.Interface.Message;

namespace Solrinex.Framework.Protocol.Services.Messages.Inventory.CalAmp.Event
{
    public class CalAmpInvEventStatusUpdatedMessage : CalAmpInvEventMessage
    {
        public CalAmpInvEventStatusUpdatedMessage()
            : base(((IMessageInfo)CalAmpInventoryEvents.StatusUpdated).MessageTypeName, ((IMessageInfo)CalAmpInventoryEvents.StatusUpdated).MessageTypeId)
        {
        }

        public CalAmpInvEventStatusUpdatedMessage(byte[] bytarMsgBuffer)
            : base(((IMessageInfo)CalAmpInventoryEvents.StatusUpdated).MessageTypeName, ((IMessageInfo)CalAmpInventoryEvents.StatusUpdated).MessageTypeId, bytarMsgBuffer)
        {
            BufferToFields();
        }
    }
}
