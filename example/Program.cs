/*
 * Looks up the type id registered as CustomJsonMessage, builds that message from the first two
 * command-line arguments, rebuilds it from its byte buffer through the factory and prints its
 * values. It then writes a CalAmp inventory-added message to the console as XML.
 */
using System;
using System.Xml.Serialization;

using Solrinex.Framework.Protocol.Services.Factory;
using Solrinex.Framework.Protocol.Services.Messages.CustomJson;
using Solrinex.Framework.Protocol.Services.Messages.Inventory.CalAmp.Event;

var factory = ServicesMessageFactory.Factory;
var typeId = factory.GetMessageTypeId("CustomJsonMessage");
Console.WriteLine($"CustomJsonMessage type id: {typeId}");

// Needs at least two arguments; with fewer, args[0] or args[1] throws IndexOutOfRangeException.
var message = new CustomJsonMessage("CustomJsonMessage", args[0], args[1]);
var received = (CustomJsonMessage)factory.GetMessage(typeId, message.Buffer);
Console.WriteLine($"Data: {received.Data}");
Console.WriteLine($"RouteKey: {received.RouteKey}");

var inventory = new CalAmpInvEventAddedMessage
{
    DcsPropertiesId = "dcs-17",
    SimId = "8901260123456789012",
    SimPhoneNumber = "+15550100",
    ScriptVersion = 3,
    ConfigurationVersion = 1
};
new XmlSerializer(typeof(CalAmpInvEventAddedMessage)).Serialize(Console.Out, inventory);
Console.WriteLine();
