// Stand-in for the maker's SOLRINEX.Framework.Protocol.Base library: the message interfaces.
namespace SOLRINEX.Framework.Protocol.Base.Interface
{
    public interface IBaseMessage
    {
        string Name { get; }

        int MessageTypeId { get; }

        byte[] Buffer { get; }
    }
}

namespace SOLRINEX.Framework.Protocol.Base.Interface.Message
{
    public interface IMessageInfo
    {
        int MessageTypeId { get; }

        string MessageTypeName { get; }
    }
}
