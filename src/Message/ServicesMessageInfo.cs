/*
 * Keeps a registry of message type ids and names: each info adds itself to a shared static list as
 * it is built, and Get finds an entry by id or by name. Registration runs when the event classes'
 * static fields are initialized, so a lookup before that finds nothing.
 */
using System.Collections.Generic;

using SOLRINEX.Framework.Protocol.Base.Interface.Message;

namespace Solrinex.Framework.Protocol.Services.Message
{
    public class ServicesMessageInfo : IMessageInfo
    {
        private static readonly List<ServicesMessageInfo> Registered = new List<ServicesMessageInfo>();

        public ServicesMessageInfo(int iMsgTypeId, string sMsgType)
        {
            MessageTypeId = iMsgTypeId;
            MessageTypeName = sMsgType;
            Registered.Add(this);
        }

        public int MessageTypeId { get; }

        public string MessageTypeName { get; }

        public static ServicesMessageInfo Get(int iMsgTypeId)
        {
            // The first registered match wins when ids repeat; no match gives null.
            return Registered.Find(info => info.MessageTypeId == iMsgTypeId);
        }

        public static ServicesMessageInfo Get(string sMsgType)
        {
            return Registered.Find(info => info.MessageTypeName == sMsgType);
        }
    }
}
