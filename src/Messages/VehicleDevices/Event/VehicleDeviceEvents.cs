/*
 * Registers the vehicle-device added and removed event types, ids 200 and 201, when this class's
 * static fields are initialized.
 */
using Solrinex.Framework.Protocol.Services.Message;

namespace Solrinex.Framework.Protocol.Services.Messages.VehicleDevices.Event
{
    public static class VehicleDeviceEvents
    {
        public static readonly ServicesMessageInfo Added = new ServicesMessageInfo(200, "VehicleDeviceEventAdded");
        public static readonly ServicesMessageInfo Removed = new ServicesMessageInfo(201, "VehicleDeviceEventRemoved");
    }
}
