// Stand-in for the maker's SOLRINEX.Framework.Protocol.Base library: the message that packs its fields into a byte buffer.
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using SOLRINEX.Framework.Protocol.Base.Interface;
using SOLRINEX.Framework.Protocol.Base.Message.Field;

namespace SOLRINEX.Framework.Protocol.Base.Message
{
    public abstract class BaseMessage : IBaseMessage, IXmlSerializable
    {
        private readonly List<MessageField> fields = new List<MessageField>();

        protected BaseMessage(string name, int messageTypeId)
            : this(name, messageTypeId, new byte[0])
        {
        }

        protected BaseMessage(string name, int messageTypeId, byte[] buffer)
        {
            Name = name;
            MessageTypeId = messageTypeId;
            Buffer = buffer;
        }

        public string Name { get; }

        public int MessageTypeId { get; }

        public byte[] Buffer { get; private set; }

        public virtual int ConstantSize
        {
            get { return 0; }
        }

        protected MessageField this[string name]
        {
            get { return fields.Find(field => field.Name == name); }
        }

        protected void AddField(MessageField field)
        {
            fields.Add(field);
        }

        protected void FieldsToBuffer()
        {
            var bytes = new List<byte>();
            foreach (var field in fields)
            {
                bytes.AddRange(field.GetBytes());
            }
            Buffer = bytes.ToArray();
        }

        protected void BufferToFields()
        {
            var offset = 0;
            foreach (var field in fields)
            {
                field.SetBytes(Buffer, offset);
                offset += field.Size;
            }
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public virtual void ReadXml(XmlReader reader)
        {
        }

        public virtual void WriteXml(XmlWriter writer)
        {
        }
    }
}
