/*
 * Classes for the reply that carries the generated promotion strings: tokens, a QR code address, a
 * coupon link, a click link, a type and a short link. GetAuctionCode is the root and holds Data,
 * Info and an Ok flag. Every Data member is a string, so any key the reply omits is left null and
 * must be checked before use.
 */
using System;
using System.Web;
using System.Windows.Forms;
using WebSocketSharp;
using WebSocketSharp.Server;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
namespace AllaRen
{
    public class Ali6
    {
        public class Data
        {
            [JsonProperty("taoToken")]
            public string TaoToken { get; set; }

            [JsonProperty("couponLinkTaoToken")]
            public string CouponLinkTaoToken { get; set; }

            [JsonProperty("qrCodeUrl")]
            public string QrCodeUrl { get; set; }

            /// <summary>
            /// The property name keeps the lower-case spelling of its key. Only JsonProperty
            /// decides which key is read, so renaming the C# member alone does not change the
            /// binding.
            /// </summary>
            [JsonProperty("couponLink")]
            public string couponLink { get; set; }

            [JsonProperty("clickUrl")]
            public string ClickUrl { get; set; }

            [JsonProperty("type")]
            public string Type { get; set; }

            [JsonProperty("shortLinkUrl")]
            public string ShortLinkUrl { get; set; }
        }

        public class Info
        {
            [JsonProperty("message")]
            public object Message { get; set; }

            [JsonProperty("ok")]
            public bool Ok { get; set; }
        }

        /// <summary>
        /// Root type passed to deserialization. Its own Ok flag and Info.Ok are read separately,
        /// and nothing here checks that they agree.
        /// </summary>
        public class GetAuctionCode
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
