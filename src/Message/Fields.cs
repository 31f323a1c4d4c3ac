/*
 * Holds the name and byte width of each message field, one nested class per field.
 */
namespace Solrinex.Framework.Protocol.Services.Message
{
    public static class Fields
    {
        public static class Data
        {
            public const string Name = "Data";
            /// <summary>
            /// Zero sets no width, unlike every other entry here; the tests expect Data back whole.
            /// </summary>
            public const short Size = 0;
        }

        public static class RouteKey
        {
            public const string Name = "RouteKey";
            /// <summary>
            /// A longer route key is cut to these 64 characters, as the test with 74 characters
            /// shows.
            /// </summary>
            public const short Size = 64;
        }

        public static class DcsPropertiesId
        {
            public const string Name = "DcsPropertiesId";
            /// <summary>
            /// The five inventory widths add up to 36 + 20 + 20 + 1 + 1 = 78 bytes.
            /// </summary>
            public const short Size = 36;
        }

        public static class SimId
        {
            public const string Name = "SimId";
            public const short Size = 20;
        }

        public static class SimPhoneNumber
        {
            public const string Name = "SimPhoneNumber";
            public const short Size = 20;
        }

        public static class ScriptVersion
        {
            public const string Name = "ScriptVersion";
            public const short Size = 1;
        }

        public static class ConfigurationVersion
        {
            public const string Name = "ConfigurationVersion";
            public const short Size = 1;
        }
    }
}
