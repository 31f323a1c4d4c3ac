/*
 * Base class for the services messages. Both constructors hand the name, the type id and, when
 * decoding, the received buffer to BaseMessage unchanged.
 */
using SOLRINEX.Framework.Protocol.Base.Message;

namespace Solrinex.Framework.Protocol.Services.Message
{
    public abstract class BaseServicesMessage : BaseMessage
    {
        protected BaseServicesMessage(string sName, int iMsgTypeId)
            : base(sName, iMsgTypeId)
        {
        }

        protected BaseServicesMessage(string sName, int iMsgTypeId, byte[] bytarMsgBuffer)
            : base(sName, iMsgTypeId, bytarMsgBuffer)
        {
        }
    }
}
