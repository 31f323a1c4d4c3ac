/*
 * Holds a Data string and a RouteKey string as named string fields kept in step with the message
 * byte buffer. Each property setter updates its field and then calls FieldsToBuffer to rebuild the
 * buffer. The buffer constructors add both fields before BufferToFields, so the buffer has fields
 * to fill. ConstantSize covers the base part plus the route key, and the public buffer constructor
 * gives Data whatever length is left over.
 */
using System;

using SOLRINEX.Framework.Protocol.Base.Message.Field;
using Solrinex.Framework.Protocol.Services.Message;

using DataField = Solrinex.Framework.Protocol.Services.Message.Fields.Data;
using RouteKeyField = Solrinex.Framework.Protocol.Services.Message.Fields.RouteKey;

namespace Solrinex.Framework.Protocol.Services.Messages.CustomJson
{
    public partial class CustomJsonMessage : BaseServicesMessage
    {
        private void InitFields()
        {
            // Required fields
            AddField(new MessageFieldString(DataField.Name, 0, DataField.Size));
            AddField(new MessageFieldString(RouteKeyField.Name, 0, RouteKeyField.Size));
        }

        public CustomJsonMessage(string typename, string data, string routingKey) 
            : base(typename, CustomJsonMessageEvents.Custom.MessageTypeId)
        {
            // The Data field is sized to the given string, so "abc" gives a field of length 3; the
            // length is cast to short.
            AddField(new MessageFieldString(DataField.Name, (short)data.Length, data, false));
            AddField(new MessageFieldString(RouteKeyField.Name, 0, RouteKeyField.Size));
            
            // Each setter calls FieldsToBuffer, so the buffer is rebuilt once here and again for
            // RouteKey.
            Data = data;
            RouteKey = routingKey;   
        }
        
        public CustomJsonMessage(byte[] bytarMsgBuffer) 
            : base(CustomJsonMessageEvents.Custom.MessageTypeName, 
                   CustomJsonMessageEvents.Custom.MessageTypeId, 
                   bytarMsgBuffer)
        {
            // With a 300-byte buffer and a ConstantSize of 100, Data gets a size of 200.
            AddField(new MessageFieldString(DataField.Name, 0, (Int16)(bytarMsgBuffer.Length - ConstantSize)));
            AddField(new MessageFieldString(RouteKeyField.Name, 0, RouteKeyField.Size));
            
            BufferToFields();
        }

        protected CustomJsonMessage(string Name, 
                                   int MessageTypeId) 
            : base(Name, MessageTypeId)
        {
            InitFields();
        }

        protected CustomJsonMessage(string sName, 
                                   int MsgTypeId, 
                                   byte[] bytarMsgBuffer) 
            : base(sName, MsgTypeId, bytarMsgBuffer)
        {
            InitFields();

            BufferToFields();
        }

        /// <summary>
        /// Data is left out because its size varies with the payload.
        /// </summary>
        public override int ConstantSize
        {
            get
            {
                return base.ConstantSize +
                         RouteKeyField.Size;
            }
        }

        public string Data
        {
            get
            {
                // Trim strips leading and trailing whitespace, so a value read back can differ
                // from the one that was set.
                return this[DataField.Name].GetValue().ToString().Trim();
            }
            set
            {
                ((MessageFieldString)this[DataField.Name]).SetValue(value, false);
                FieldsToBuffer();
            }
        }

        public string RouteKey
        {
            get {  return this[RouteKeyField.Name].GetValue().ToString().Trim(); }
            set
            { 
                ((MessageFieldString)this[RouteKeyField.Name]).SetValue(value, true);
                FieldsToBuffer();
            }
        }
    }
}
