/*
 * Panic-button pressed alert, type id 300: the empty constructor makes a new message, and the
 * buffer constructor decodes received bytes.
 */
using Solrinex.Framework.Protocol.Services.Message;

namespace Solrinex.Framework.Protocol.Services.Messages.DriverButton.Panic.Alert
{
    public class PanicButtonPressedAlertMessage : BaseServicesMessage
    {
        public PanicButtonPressedAlertMessage()
            : base(PanicButtonAlert.Pressed.MessageTypeName, PanicButtonAlert.Pressed.MessageTypeId)
        {
        }

        public PanicButtonPressedAlertMessage(byte[] bytarMsgBuffer)
            : base(PanicButtonAlert.Pressed.MessageTypeName, PanicButtonAlert.Pressed.MessageTypeId, bytarMsgBuffer)
        {
            // Runs only after the base constructor has stored the buffer it reads.
            BufferToFields();
        }
    }
}
