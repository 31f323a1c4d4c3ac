using SOLRINEX.Framework.Protocol.Base.Interface.Message;
using Solrinex.Framework.Protocol.Services.Message;

namespace Solrinex.Framework.Protocol.Services.Messages.VehicleDevices.Event
{
    public class VehicleDeviceEventAddedMessage : BaseServicesMessage
    {
        public VehicleDeviceEventAddedMessage()
            : base(((IMessageInfo)VehicleDeviceEvents.Added).MessageTypeName, ((IMessageInfo)VehicleDeviceEvents.Added).MessageTypeId)
        {
        }

        public VehicleDeviceEventAddedMessage(byte[] bytarMsgBuffer)
            : base(((IMessageInfo)VehicleDeviceEvents.Added).MessageTypeName, ((IMessageInfo)VehicleDeviceEvents.Added).MessageTypeId, bytarMsgBuffer)
        {
            BufferToFields();
        }
    }
}
