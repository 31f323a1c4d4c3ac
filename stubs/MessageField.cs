// Stand-in for the maker's SOLRINEX.Framework.Protocol.Base library: the message fields, one byte a character.
using System.Text;

namespace SOLRINEX.Framework.Protocol.Base.Message.Field
{
    public abstract class MessageField
    {
        protected MessageField(string name, short size)
        {
            Name = name;
            Size = size;
        }

        public string Name { get; }

        public short Size { get; protected set; }

        public abstract object GetValue();

        public abstract byte[] GetBytes();

        public abstract void SetBytes(byte[] buffer, int offset);
    }

    public class MessageFieldString : MessageField
    {
        private string value;

        public MessageFieldString(string name, short offset, short size)
            : this(name, size, string.Empty, true)
        {
        }

        public MessageFieldString(string name, short size, string value, bool fixedSize)
            : base(name, size)
        {
            SetValue(value, fixedSize);
        }

        public void SetValue(string value, bool fixedSize)
        {
            if (!fixedSize)
            {
                Size = (short)value.Length;
            }
            this.value = value.Length > Size ? value.Substring(0, Size) : value.PadRight(Size);
        }

        public override object GetValue()
        {
            return value;
        }

        public override byte[] GetBytes()
        {
            return Encoding.Latin1.GetBytes(value);
        }

        public override void SetBytes(byte[] buffer, int offset)
        {
            value = Encoding.Latin1.GetString(buffer, offset, Size);
        }
    }

    public class MessageFieldByte : MessageField
    {
        private byte value;

        public MessageFieldByte(string name, byte value)
            : base(name, 1)
        {
            this.value = value;
        }

        public void SetValue(byte value)
        {
            this.value = value;
        }

        public override object GetValue()
        {
            return value;
        }

        public override byte[] GetBytes()
        {
            return new[] { value };
        }

        public override void SetBytes(byte[] buffer, int offset)
        {
            value = buffer[offset];
        }
    }
}
