using SOLRINEX.Framework.Protocol.Base.Interface.Message;
using Solrinex.Framework.Protocol.Services.Message;

namespace Solrinex.Framework.Protocol.Services.Messages.DriverButton.Panic.Alert
{
    public class PanicButtonPressedAlertMessage : BaseServicesMessage
    {
        public PanicButtonPressedAlertMessage()
            : base(((IMessageInfo)PanicButtonAlert.Pressed).MessageTypeName, ((IMessageInfo)PanicButtonAlert.Pressed).MessageTypeId)
        {
        }

        public PanicButtonPressedAlertMessage(byte[] bytarMsgBuffer)
            : base(((IMessageInfo)PanicButtonAlert.Pressed).MessageTypeName, ((IMessageInfo)PanicButtonAlert.Pressed).MessageTypeId, bytarMsgBuffer)
        {
            BufferToFields();
        }
    }
}
