using SOLRINEX.Framework.Protocol.Base.Interface.Message;

namespace Solrinex.Framework.Protocol.Services.Messages.Inventory.CalAmp.Event
{
    public class CalAmpInvEventUpdatedCustomerAssociationMessage : CalAmpInvEventMessage
    {
        public CalAmpInvEventUpdatedCustomerAssociationMessage()
            : base(((IMessageInfo)CalAmpInventoryEvents.UpdatedCustomerAssociation).MessageTypeName, ((IMessageInfo)CalAmpInventoryEvents.UpdatedCustomerAssociation).MessageTypeId)
        {
        }

        public CalAmpInvEventUpdatedCustomerAssociationMessage(byte[] bytarMsgBuffer)
            : base(((IMessageInfo)CalAmpInventoryEvents.UpdatedCustomerAssociation).MessageTypeName, ((IMessageInfo)CalAmpInventoryEvents.UpdatedCustomerAssociation).MessageTypeId, bytarMsgBuffer)
        {
            BufferToFields();
        }
    }
}
