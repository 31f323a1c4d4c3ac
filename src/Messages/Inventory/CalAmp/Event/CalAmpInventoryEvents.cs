/*
 * Registers the four CalAmp inventory event types, ids 100 to 103, when this class's static fields
 * are initialized. The registered names drop the Message suffix of the class names, and lookups by
 * name use these strings.
 */
using Solrinex.Framework.Protocol.Services.Message;

namespace Solrinex.Framework.Protocol.Services.Messages.Inventory.CalAmp.Event
{
    public static class CalAmpInventoryEvents
    {
        public static readonly ServicesMessageInfo Add = new ServicesMessageInfo(100, "CalAmpInvEventAdded");
        public static readonly ServicesMessageInfo Update = new ServicesMessageInfo(101, "CalAmpInvEventUpdated");
        public static readonly ServicesMessageInfo UpdatedCustomerAssociation = new ServicesMessageInfo(102, "CalAmpInvEventUpdatedCustomerAssociation");
        public static readonly ServicesMessageInfo StatusUpdated = new ServicesMessageInfo(103, "CalAmpInvEventStatusUpdated");
    }
}
