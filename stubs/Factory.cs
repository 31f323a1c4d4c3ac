// Stand-in for the maker's SOLRINEX.Framework.Protocol.Base library: the base message factory.
using SOLRINEX.Framework.Protocol.Base.Interface;

namespace SOLRINEX.Framework.Protocol.Base.Factory
{
    public enum MessageFactoryType
    {
        ServicesMessage
    }

    public abstract class BaseMessageFactory
    {
        protected BaseMessageFactory(MessageFactoryType type)
        {
        }

        public abstract IBaseMessage GetMessage(int iMsgTypeId);

        public abstract IBaseMessage GetMessage(int iMsgTypeId, byte[] buffer);

        public abstract int GetMessageTypeId(string sMsgType);

        public abstract int GetMessageMaxSize(int iMsgTypeId);

        public abstract string GetMessageTypeName(int iMsgTypeId);
    }
}
