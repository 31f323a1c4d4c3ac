/*
 * Registers type id 300 as PanicButtonPressedAlert when this class's static field is initialized.
 */
using Solrinex.Framework.Protocol.Services.Message;

namespace Solrinex.Framework.Protocol.Services.Messages.DriverButton.Panic.Alert
{
    public static class PanicButtonAlert
    {
        public static readonly ServicesMessageInfo Pressed = new ServicesMessageInfo(300, "PanicButtonPressedAlert");
    }
}
