/*
 * Customer-association-updated event, type id 102. Like the status event, it derives from
 * CalAmpInvEventMessage rather than the full-record base, so the inventory record properties are
 * not on it. Its buffer constructor decodes once the base has stored the bytes.
 */
namespace Solrinex.Framework.Protocol.Services.Messages.Inventory.CalAmp.Event
{
    public class CalAmpInvEventUpdatedCustomerAssociationMessage : CalAmpInvEventMessage
    {
        public CalAmpInvEventUpdatedCustomerAssociationMessage()
            : base(CalAmpInventoryEvents.UpdatedCustomerAssociation.MessageTypeName, CalAmpInventoryEvents.UpdatedCustomerAssociation.MessageTypeId)
        {
        }

        public CalAmpInvEventUpdatedCustomerAssociationMessage(byte[] bytarMsgBuffer)
            : base(CalAmpInventoryEvents.UpdatedCustomerAssociation.MessageTypeName, CalAmpInventoryEvents.UpdatedCustomerAssociation.MessageTypeId, bytarMsgBuffer)
        {
            BufferToFields();
        }
    }
}
