/*
 * Classes for the reply that returns a new adzoneId and siteId. SelfAdzoneCreate is the root and
 * holds Data, Info and an Ok flag.
 */
using System.Web;
using System.Windows.Forms;
using WebSocketSharp;
using WebSocketSharp.Server;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
namespace AllaRen
{
    public class Ali5
    {
        public class Data
        {
            /// <summary>
            /// A field rather than a property, but JsonProperty still binds it. It stays 0 when the
            /// data object lacks the key, so a missing id cannot be told apart from a real id of 0.
            /// </summary>
            [JsonProperty("adzoneId")]
            public long AdzoneId = 0;

            [JsonProperty("siteId")]
            public long SiteId { get; set; }

        }

        public class Info
        {
            [JsonProperty("message")]
            public object Message { get; set; }

            [JsonProperty("ok")]
            public bool Ok { get; set; }
        }

        public class SelfAdzoneCreate
        {
            [JsonProperty("data")]
            public Data Data { get; set; }

            [JsonProperty("info")]
            public Info Info { get; set; }

            [JsonProperty("ok")]
            public bool Ok { get; set; }

            [JsonProperty("invalidKey")]
            public object InvalidKey { get; set; }
        }

    }

}
