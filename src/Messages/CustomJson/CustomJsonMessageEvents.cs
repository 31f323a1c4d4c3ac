/*
 * Registers type id 400 under the name CustomJsonMessage, the name Program.cs looks up.
 */
using Solrinex.Framework.Protocol.Services.Message;

namespace Solrinex.Framework.Protocol.Services.Messages.CustomJson
{
    public static class CustomJsonMessageEvents
    {
        public static readonly ServicesMessageInfo Custom = new ServicesMessageInfo(400, "CustomJsonMessage");
    }
}
