/*
 * Declares the five inventory record values a full CalAmp inventory event exposes; the tests check
 * decoded messages through it.
 */
namespace Solrinex.Framework.Protocol.Services.Interface.Messages.Inventory.CalAmp.Event
{
    public interface ICalAmpInvEventFullMessage
    {
        string DcsPropertiesId { get; set; }

        string SimId { get; set; }

        string SimPhoneNumber { get; set; }

        byte ScriptVersion { get; set; }

        byte ConfigurationVersion { get; set; }
    }
}
