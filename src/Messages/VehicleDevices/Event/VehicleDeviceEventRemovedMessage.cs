/*
 * Vehicle-device-removed event, type id 201, the counterpart of the added event. It derives
 * straight from BaseServicesMessage, and its buffer constructor decodes bytes once the base has
 * stored them.
 */
using Solrinex.Framework.Protocol.Services.Message;

namespace Solrinex.Framework.Protocol.Services.Messages.VehicleDevices.Event
{
    public class VehicleDeviceEventRemovedMessage : BaseServicesMessage
    {
        public VehicleDeviceEventRemovedMessage()
            : base(VehicleDeviceEvents.Removed.MessageTypeName, VehicleDeviceEvents.Removed.MessageTypeId)
        {
        }

        public VehicleDeviceEventRemovedMessage(byte[] bytarMsgBuffer)
            : base(VehicleDeviceEvents.Removed.MessageTypeName, VehicleDeviceEvents.Removed.MessageTypeId, bytarMsgBuffer)
        {
            BufferToFields();
        }
    }
}
