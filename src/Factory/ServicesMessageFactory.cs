/*
 * Maps integer message type ids of the services protocol to concrete message objects, either empty
 * or built from a received byte buffer, and answers name, id and size lookups for the base
 * factory. One shared instance is created in the static constructor and exposed through Factory.
 * Both GetMessage overloads compare the id with each event class's MessageTypeId in turn, return
 * the first match, and throw NotImplementedException when none matches. Name and id lookups go
 * through ServicesMessageInfo and fall back to -1 or an empty string.
 */
using SOLRINEX.Framework.Protocol.Base.Factory;
using SOLRINEX.Framework.Protocol.Base.Interface;
using Solrinex.Framework.Protocol.Services.Message;
using Solrinex.Framework.Protocol.Services.Messages.CustomJson;
using Solrinex.Framework.Protocol.Services.Messages.DriverButton.Panic.Alert;
using Solrinex.Framework.Protocol.Services.Messages.Inventory.CalAmp.Event;
using Solrinex.Framework.Protocol.Services.Messages.VehicleDevices.Event;

namespace Solrinex.Framework.Protocol.Services.Factory
{
    public class ServicesMessageFactory : BaseMessageFactory
    {
        /// <summary>
        /// One size cap for every message type: 102400, which is 100 × 1024.
        /// </summary>
        public const int MESSAGE_MAX_SIZE = 102400;

        /// <summary>
        /// The only instance, set once when the class is first used.
        /// </summary>
        public static readonly ServicesMessageFactory Factory;

        /// <summary>
        /// Private, so Factory stays the only instance; it tags the base with
        /// MessageFactoryType.ServicesMessage.
        /// </summary>
        private ServicesMessageFactory() : base(MessageFactoryType.ServicesMessage)
        {
        }

        static ServicesMessageFactory()
        {
            Factory = new ServicesMessageFactory();
            try
            {
                // Evaluating the id comparisons reads each event class's static MessageTypeId, so
                // those classes are initialized here. Unless some id equals -1, the call ends in
                // NotImplementedException. The empty catch drops any exception, so setting up the
                // factory still completes.
                Factory.GetMessage(-1, null);
            }
            catch 
            {
                
            }
        }
        

        //Get generic message interface objects
        public override IBaseMessage GetMessage(int iMsgTypeId)
        {
            // Builds an empty message. Unlike the buffer overload, this chain has no CustomJson
            // branch, so that id reaches the throw below.
            if (iMsgTypeId == CalAmpInventoryEvents.Add.MessageTypeId)
            {
                return new CalAmpInvEventAddedMessage();
            }
            if (iMsgTypeId == CalAmpInventoryEvents.Update.MessageTypeId)
            {
                return new CalAmpInvEventUpdatedMessage();
            }
            if (iMsgTypeId == CalAmpInventoryEvents.UpdatedCustomerAssociation.MessageTypeId)
            {
                return new CalAmpInvEventUpdatedCustomerAssociationMessage();
            }
            if (iMsgTypeId == CalAmpInventoryEvents.StatusUpdated.MessageTypeId)
            {
                return new CalAmpInvEventStatusUpdatedMessage();
            }
            if (iMsgTypeId == VehicleDeviceEvents.Added.MessageTypeId)
            {
                return new VehicleDeviceEventAddedMessage();
            }
            if (iMsgTypeId == VehicleDeviceEvents.Removed.MessageTypeId)
            {
                return new VehicleDeviceEventRemovedMessage();
            }
            if (iMsgTypeId == PanicButtonAlert.Pressed.MessageTypeId)
            {
                return new PanicButtonPressedAlertMessage();
            }

            throw new System.NotImplementedException();
        }

        public override IBaseMessage GetMessage(int iMsgTypeId, byte[] buffer)
        {
            // Same chain, but each message is built from the raw buffer, which is passed on as
            // given, null included.
            if (iMsgTypeId == CalAmpInventoryEvents.Add.MessageTypeId)
            {
                return new CalAmpInvEventAddedMessage(buffer);
            }
            if (iMsgTypeId == CalAmpInventoryEvents.Update.MessageTypeId)
            {
                return new CalAmpInvEventUpdatedMessage(buffer);
            }
            if (iMsgTypeId == CalAmpInventoryEvents.UpdatedCustomerAssociation.MessageTypeId)
            {
                return new CalAmpInvEventUpdatedCustomerAssociationMessage(buffer);
            }
            if (iMsgTypeId == CalAmpInventoryEvents.StatusUpdated.MessageTypeId)
            {
                return new CalAmpInvEventStatusUpdatedMessage(buffer);
            }
            if (iMsgTypeId == VehicleDeviceEvents.Added.MessageTypeId)
            {
                return new VehicleDeviceEventAddedMessage(buffer);
            }
            if (iMsgTypeId == VehicleDeviceEvents.Removed.MessageTypeId)
            {
                return new VehicleDeviceEventRemovedMessage(buffer);
            }
            if (iMsgTypeId == CustomJsonMessageEvents.Custom.MessageTypeId)
            {
                return new CustomJsonMessage(buffer);
            }
            if (iMsgTypeId == PanicButtonAlert.Pressed.MessageTypeId)
            {
                return new PanicButtonPressedAlertMessage(buffer);
            }
            throw new System.NotImplementedException();
        }

        public override int GetMessageTypeId(string sMsgType)
        {
            // An unknown name gives -1 rather than an exception.
            var messageInfo = ServicesMessageInfo.Get(sMsgType);

            return messageInfo == null ? -1 : messageInfo.MessageTypeId;
        }

        public override int GetMessageMaxSize(int iMsgTypeId)
        {
            // The id is ignored, so every type shares the one cap.
            return MESSAGE_MAX_SIZE;
        }

        public override string GetMessageTypeName(int iMsgTypeId)
        {
            // An id with no registered info gives string.Empty.
            var messageInfo = ServicesMessageInfo.Get(iMsgTypeId);

            return messageInfo == null ? string.Empty : messageInfo.MessageTypeName;
        }
    }
}
