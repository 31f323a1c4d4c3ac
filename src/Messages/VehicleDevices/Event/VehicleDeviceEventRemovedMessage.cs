using SOLRINEX.Framework.Protocol.Base.Interface.Message;
using Solrinex.Framework.Protocol.Services.Message;

namespace Solrinex.Framework.Protocol.Services.Messages.VehicleDevices.Event
{
    public class VehicleDeviceEventRemovedMessage : BaseServicesMessage
    {
        public VehicleDeviceEventRemovedMessage()
            : base(((IMessageInfo)VehicleDeviceEvents.Removed).MessageTypeName, ((IMessageInfo)VehicleDeviceEvents.Removed).MessageTypeId)
        {
        }

        public VehicleDeviceEventRemovedMessage(byte[] bytarMsgBuffer)
            : base(((IMessageInfo)VehicleDeviceEvents.Removed).MessageTypeName, ((IMessageInfo)VehicleDeviceEvents.Removed).MessageTypeId, bytarMsgBuffer)
        {
            BufferToFields();
        }
    }
}
