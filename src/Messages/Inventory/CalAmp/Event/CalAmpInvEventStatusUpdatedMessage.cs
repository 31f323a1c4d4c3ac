/*
 * Status-updated event, type id 103. It derives from CalAmpInvEventMessage rather than the
 * full-record base, so it carries only the Event element and none of the inventory record
 * properties.
 */
namespace Solrinex.Framework.Protocol.Services.Messages.Inventory.CalAmp.Event
{
    public class CalAmpInvEventStatusUpdatedMessage : CalAmpInvEventMessage
    {
        public CalAmpInvEventStatusUpdatedMessage()
            : base(CalAmpInventoryEvents.StatusUpdated.MessageTypeName, CalAmpInventoryEvents.StatusUpdated.MessageTypeId)
        {
        }

        public CalAmpInvEventStatusUpdatedMessage(byte[] bytarMsgBuffer)
            : base(CalAmpInventoryEvents.StatusUpdated.MessageTypeName, CalAmpInventoryEvents.StatusUpdated.MessageTypeId, bytarMsgBuffer)
        {
            BufferToFields();
        }
    }
}
