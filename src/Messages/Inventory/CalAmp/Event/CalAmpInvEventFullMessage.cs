/*
 * Extends the CalAmp inventory event message with five more fields: three fixed-size strings (DCS
 * properties id, SIM id, SIM phone number) and two single-byte versions. Both constructors run the
 * base constructor and then register these fields. ConstantSize adds their sizes to the base size.
 * Each property setter writes its field and then calls FieldsToBuffer, and each getter reads the
 * field back. ReadXml and MoreWriteXml map the same five values to XML attributes.
 */
using SOLRINEX.Framework.Protocol.Base.Message.Field;
using Fields = Solrinex.Framework.Protocol.Services.Message.Fields;
using System.Xml;

namespace Solrinex.Framework.Protocol.Services.Messages.Inventory.CalAmp.Event
{
    public class CalAmpInvEventFullMessage: CalAmpInvEventMessage, Interface.Messages.Inventory.CalAmp.Event.ICalAmpInvEventFullMessage
    {
        #region Private Members

        /// <summary>
        /// Attribute names shared by ReadXml and MoreWriteXml. The SIM phone number is stored under
        /// "SimNumber", not under its property name.
        /// </summary>
        private const string XmlDcsPropertiesId = "DcsPropertiesId";
        private const string XmlSimId = "SimId";
        private const string XmlSimPhoneNumber = "SimNumber";
        private const string XmlScriptVersion = "ScriptVersion";
        private const string XmlConfigurationVersion = "ConfigurationVersion";

        #endregion 

        #region Private Methods

        /// <summary>
        /// String fields take their widths from the Fields size constants, and those same constants
        /// are summed in ConstantSize.
        /// </summary>
        private void InitFields()
        {
            AddField(new MessageFieldString(Fields.DcsPropertiesId.Name, 0, Fields.DcsPropertiesId.Size));
            AddField(new MessageFieldString(Fields.SimId.Name, 0, Fields.SimId.Size));
            AddField(new MessageFieldString(Fields.SimPhoneNumber.Name, 0, Fields.SimPhoneNumber.Size));
            AddField(new MessageFieldByte(Fields.ScriptVersion.Name, 0));
            AddField(new MessageFieldByte(Fields.ConfigurationVersion.Name, 0));
        }

        #endregion 

        #region Constractors

        protected CalAmpInvEventFullMessage(string Name, int MessageTypeId)
            : base(Name, MessageTypeId)
        {
            InitFields();
        }

        protected CalAmpInvEventFullMessage(string sName, int MsgTypeId, byte[] bytarMsgBuffer)
            : base(sName, MsgTypeId, bytarMsgBuffer)
        {
            InitFields();
        }
        #endregion 

        #region Public Methods

        #region Fields

        public override int ConstantSize
        {
            get
            {
                // Keep this sum in step with InitFields. A field added there without its Size here
                // leaves the declared constant size short.
                return base.ConstantSize + Fields.DcsPropertiesId.Size + Fields.SimId.Size + Fields.SimPhoneNumber.Size + Fields.ScriptVersion.Size + Fields.ConfigurationVersion.Size;
            }
        }

        public string DcsPropertiesId
        {
            // Trim strips the padding of the fixed-width field. The result is null if the stored
            // value is not a string.
            get { return (this[Fields.DcsPropertiesId.Name].GetValue() as string)?.Trim();}
            set
            {
                ((MessageFieldString)this[Fields.DcsPropertiesId.Name]).SetValue(value, true);
                // Re-serializes the whole message after every single assignment, so setting all
                // five properties rewrites the buffer five times.
                FieldsToBuffer();
            }
        }

        public string SimId
        {
            get { return (this[Fields.SimId.Name].GetValue() as string)?.Trim(); }
            set
            {
                ((MessageFieldString)this[Fields.SimId.Name]).SetValue(value, true);
                FieldsToBuffer();
            }
        }

        public string SimPhoneNumber
        {
            get { return (this[Fields.SimPhoneNumber.Name].GetValue() as string)?.Trim(); }
            set
            {
                ((MessageFieldString)this[Fields.SimPhoneNumber.Name]).SetValue(value, true);
                FieldsToBuffer();
            }
        }

        public byte ScriptVersion
        {
            // Unboxing cast, which throws InvalidCastException if the stored object is not a boxed
            // byte.
            get { return (byte)this[Fields.ScriptVersion.Name].GetValue(); }
            set
            {
                ((MessageFieldByte)this[Fields.ScriptVersion.Name]).SetValue(value);
                FieldsToBuffer();
            }
        }

        public byte ConfigurationVersion
        {
            get { return (byte)this[Fields.ConfigurationVersion.Name].GetValue(); }
            set
            {
                ((MessageFieldByte)this[Fields.ConfigurationVersion.Name]).SetValue(value);
                FieldsToBuffer();
            }
        }
        
        #endregion

        #region Xml

        public override void ReadXml(XmlReader reader)
        {
            // The base class reads its own attributes first, from the same element the reader is
            // positioned on.
            base.ReadXml(reader);

            // Each assignment goes through the property setter, so the buffer is refreshed as
            // well. A missing attribute passes null to the setter.
            DcsPropertiesId = reader.GetAttribute(XmlDcsPropertiesId);
            SimId = reader.GetAttribute(XmlSimId);
            SimPhoneNumber = reader.GetAttribute(XmlSimPhoneNumber);
            // byte.Parse throws on a missing attribute, on text that is not a number, and on
            // out-of-range text such as "256".
            ScriptVersion = byte.Parse( reader.GetAttribute(XmlScriptVersion));
            ConfigurationVersion = byte.Parse(reader.GetAttribute(XmlConfigurationVersion));
        }

        protected override void MoreWriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString(XmlDcsPropertiesId, DcsPropertiesId);
            writer.WriteAttributeString(XmlSimId, SimId);
            writer.WriteAttributeString(XmlSimPhoneNumber, SimPhoneNumber);
            // A byte's ToString gives plain decimal, for example 7 becomes "7", which byte.Parse
            // in ReadXml reads back.
            writer.WriteAttributeString(XmlScriptVersion, ScriptVersion.ToString());
            writer.WriteAttributeString(XmlConfigurationVersion, ConfigurationVersion.ToString());
        }

        #endregion
        #endregion 
    }
}
