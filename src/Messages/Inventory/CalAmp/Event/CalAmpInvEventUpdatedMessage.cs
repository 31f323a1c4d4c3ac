/*
 * Inventory-updated event, type id 101, carrying the same full inventory record as the added
 * event; the buffer constructor decodes received bytes once the base has stored them.
 */
namespace Solrinex.Framework.Protocol.Services.Messages.Inventory.CalAmp.Event
{
    public class CalAmpInvEventUpdatedMessage : CalAmpInvEventFullMessage
    {
        public CalAmpInvEventUpdatedMessage()
            : base(CalAmpInventoryEvents.Update.MessageTypeName, CalAmpInventoryEvents.Update.MessageTypeId)
        {
        }

        public CalAmpInvEventUpdatedMessage(byte[] bytarMsgBuffer)
            : base(CalAmpInventoryEvents.Update.MessageTypeName, CalAmpInventoryEvents.Update.MessageTypeId, bytarMsgBuffer)
        {
            BufferToFields();
        }
    }
}
