/*
 * Inventory-added event, type id 100, carrying the full inventory record of its base; the buffer
 * constructor decodes the bytes once the base has stored them.
 */
namespace Solrinex.Framework.Protocol.Services.Messages.Inventory.CalAmp.Event
{
    public class CalAmpInvEventAddedMessage : CalAmpInvEventFullMessage
    {
        public CalAmpInvEventAddedMessage()
            : base(CalAmpInventoryEvents.Add.MessageTypeName, CalAmpInventoryEvents.Add.MessageTypeId)
        {
        }

        public CalAmpInvEventAddedMessage(byte[] bytarMsgBuffer)
            : base(CalAmpInventoryEvents.Add.MessageTypeName, CalAmpInventoryEvents.Add.MessageTypeId, bytarMsgBuffer)
        {
            BufferToFields();
        }
    }
}
