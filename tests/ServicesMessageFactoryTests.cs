/*
 * xUnit tests of ServicesMessageFactory over the eight registered message types. They check that
 * each type id builds its own class and that names and ids map both ways in a freshly loaded copy
 * of the library. They also check how unknown ids and names are answered, and that CustomJson and
 * CalAmp inventory messages come back intact through their byte buffer and through XML.
 */
using System;
using System.IO;
using System.Runtime.Loader;
using System.Xml;
using System.Xml.Serialization;

using SOLRINEX.Framework.Protocol.Base.Factory;
using SOLRINEX.Framework.Protocol.Base.Interface.Message;
using Solrinex.Framework.Protocol.Services.Factory;
using Solrinex.Framework.Protocol.Services.Interface.Messages.Inventory.CalAmp.Event;
using Solrinex.Framework.Protocol.Services.Message;
using Solrinex.Framework.Protocol.Services.Messages.CustomJson;
using Solrinex.Framework.Protocol.Services.Messages.DriverButton.Panic.Alert;
using Solrinex.Framework.Protocol.Services.Messages.Inventory.CalAmp.Event;
using Solrinex.Framework.Protocol.Services.Messages.VehicleDevices.Event;
using Xunit;

namespace Solrinex.Framework.Protocol.Services.Tests
{
    public class ServicesMessageFactoryTests
    {
        private static readonly ServicesMessageFactory Factory = ServicesMessageFactory.Factory;

        /// <summary>
        /// Pairs each registration with the class the factory must build for it; CustomJsonMessage
        /// stays last because the first loop below drops the last entry.
        /// </summary>
        private static readonly (IMessageInfo Info, Type MessageType)[] Types =
        {
            (CalAmpInventoryEvents.Add, typeof(CalAmpInvEventAddedMessage)),
            (CalAmpInventoryEvents.Update, typeof(CalAmpInvEventUpdatedMessage)),
            (CalAmpInventoryEvents.UpdatedCustomerAssociation, typeof(CalAmpInvEventUpdatedCustomerAssociationMessage)),
            (CalAmpInventoryEvents.StatusUpdated, typeof(CalAmpInvEventStatusUpdatedMessage)),
            (VehicleDeviceEvents.Added, typeof(VehicleDeviceEventAddedMessage)),
            (VehicleDeviceEvents.Removed, typeof(VehicleDeviceEventRemovedMessage)),
            (PanicButtonAlert.Pressed, typeof(PanicButtonPressedAlertMessage)),
            (CustomJsonMessageEvents.Custom, typeof(CustomJsonMessage))
        };

        /// <summary>
        /// Each string fits its field width (6, 19 and 9 characters against 36, 20 and 20). 250
        /// fits a byte but lies above 127, so it would not survive a signed reading.
        /// </summary>
        private static CalAmpInvEventAddedMessage Inventory()
        {
            return new CalAmpInvEventAddedMessage
            {
                DcsPropertiesId = "dcs-17",
                SimId = "8901260123456789012",
                SimPhoneNumber = "+15550100",
                ScriptVersion = 3,
                ConfigurationVersion = 250
            };
        }

        private static void AssertInventory(ICalAmpInvEventFullMessage message)
        {
            // These comparisons are exact, so values read back must carry no padding to the field
            // width.
            Assert.Equal("dcs-17", message.DcsPropertiesId);
            Assert.Equal("8901260123456789012", message.SimId);
            Assert.Equal("+15550100", message.SimPhoneNumber);
            Assert.Equal(3, message.ScriptVersion);
            Assert.Equal(250, message.ConfigurationVersion);
        }

        [Fact]
        public void GetMessageGivesTheClassOfEachTypeId()
        {
            // Types[..^1] is every entry but the last, so here CustomJsonMessage is built only
            // from a buffer. The 128 zero bytes exceed the 78 that the inventory field widths add
            // up to.
            foreach (var (info, messageType) in Types[..^1])
            {
                Assert.IsType(messageType, Factory.GetMessage(info.MessageTypeId));
            }
            foreach (var (info, messageType) in Types)
            {
                Assert.IsType(messageType, Factory.GetMessage(info.MessageTypeId, new byte[128]));
            }
        }

        [Fact]
        public void TypeNamesAndIdsLookEachOtherUpInAFreshLoad()
        {
            // A new collectible load context holds a second copy of the library with its own
            // statics, so its registry starts empty and nothing has yet touched the event classes
            // there.
            var library = new AssemblyLoadContext(null, true).LoadFromAssemblyPath(typeof(ServicesMessageFactory).Assembly.Location);
            // The class in the new context is not the one compiled against here, so its static
            // Factory field is read by reflection.
            var factory = (BaseMessageFactory)library.GetType(typeof(ServicesMessageFactory).FullName).GetField("Factory").GetValue(null);
            foreach (var (info, _) in Types)
            {
                // The ids and names come from this context's event classes; they match only if the
                // fresh copy registers the same values by itself.
                Assert.Equal(info.MessageTypeId, factory.GetMessageTypeId(info.MessageTypeName));
                Assert.Equal(info.MessageTypeName, factory.GetMessageTypeName(info.MessageTypeId));
            }
            Assert.Equal(102400, factory.GetMessageMaxSize(CustomJsonMessageEvents.Custom.MessageTypeId));
        }

        [Fact]
        public void UnknownTypesAreRefused()
        {
            // Building an unknown id throws, while the name and id lookups answer -1 and an empty
            // string instead.
            Assert.Throws<NotImplementedException>(() => Factory.GetMessage(-1));
            Assert.Throws<NotImplementedException>(() => Factory.GetMessage(-1, new byte[0]));
            Assert.Equal(-1, Factory.GetMessageTypeId("Unknown"));
            Assert.Equal(string.Empty, Factory.GetMessageTypeName(-1));
        }

        [Fact]
        public void CustomJsonMessageDecodesThroughTheFactory()
        {
            var message = new CustomJsonMessage("Custom", "{\"speed\":[42,43]}", "vehicle.events");

            var decoded = (CustomJsonMessage)Factory.GetMessage(message.MessageTypeId, message.Buffer);

            Assert.Equal("{\"speed\":[42,43]}", decoded.Data);
            Assert.Equal("vehicle.events", decoded.RouteKey);
        }

        [Fact]
        public void RouteKeyLongerThanItsFieldIsCut()
        {
            // 74 characters go in; the decoded key keeps the first 64, and Data is not shifted.
            var message = new CustomJsonMessage("Custom", "{}", new string('k', Fields.RouteKey.Size + 10));

            var decoded = (CustomJsonMessage)Factory.GetMessage(message.MessageTypeId, message.Buffer);

            Assert.Equal(new string('k', Fields.RouteKey.Size), decoded.RouteKey);
            Assert.Equal("{}", decoded.Data);
        }

        [Fact]
        public void CalAmpInventoryRecordDecodesThroughTheFactory()
        {
            var message = Inventory();

            // The buffer is never passed in directly, so this expects the initializer's setters to
            // have refreshed it.
            AssertInventory((CalAmpInvEventAddedMessage)Factory.GetMessage(message.MessageTypeId, message.Buffer));
        }

        [Fact]
        public void CalAmpMessageRoundTripsThroughXmlSerializer()
        {
            // For a type implementing IXmlSerializable, XmlSerializer calls its WriteXml and
            // ReadXml instead of reading public properties. Deserializing needs the parameterless
            // constructor.
            var serializer = new XmlSerializer(typeof(CalAmpInvEventAddedMessage));
            var xml = new StringWriter();

            serializer.Serialize(xml, Inventory());

            AssertInventory((CalAmpInvEventAddedMessage)serializer.Deserialize(new StringReader(xml.ToString())));
        }

        [Fact]
        public void CustomJsonMessageRoundTripsThroughXml()
        {
            // The ampersand is escaped in XML and unescaped on reading, which Data must survive to
            // compare equal.
            var message = new CustomJsonMessage("Custom", "{\"driver\":\"A & B\"}", "panic");
            var xml = new StringWriter();
            // Disposing the writer flushes it, so the text is complete before xml.ToString() runs.
            using (var writer = XmlWriter.Create(xml))
            {
                message.WriteXml(writer);
            }

            var read = new CustomJsonMessage("Custom", string.Empty, string.Empty);
            read.ReadXml(XmlReader.Create(new StringReader(xml.ToString())));

            Assert.Equal(message.Data, read.Data);
            Assert.Equal(message.RouteKey, read.RouteKey);
        }
    }
}
