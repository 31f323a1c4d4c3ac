/*
 * Vehicle-device-added event, type id 200. It derives straight from BaseServicesMessage, so its
 * XML has no Event element and it has no fields of its own.
 */
using Solrinex.Framework.Protocol.Services.Message;

namespace Solrinex.Framework.Protocol.Services.Messages.VehicleDevices.Event
{
    public class VehicleDeviceEventAddedMessage : BaseServicesMessage
    {
        public VehicleDeviceEventAddedMessage()
            : base(VehicleDeviceEvents.Added.MessageTypeName, VehicleDeviceEvents.Added.MessageTypeId)
        {
        }

        public VehicleDeviceEventAddedMessage(byte[] bytarMsgBuffer)
            : base(VehicleDeviceEvents.Added.MessageTypeName, VehicleDeviceEvents.Added.MessageTypeId, bytarMsgBuffer)
        {
            BufferToFields();
        }
    }
}
