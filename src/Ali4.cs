/*
 * Classes for a reply whose data member is an array of Datum records. Each record carries a
 * commission rate, campaign identifiers and names, and existence flags, and Newtonsoft.Json binds
 * them through the JsonProperty key names. GetCommonCampaignByItemId is the root, and Info carries
 * a message and a status flag.
 */
using System.Web;
using System.Windows.Forms;
using WebSocketSharp;
using WebSocketSharp.Server;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
namespace AllaRen
{
    public class Ali4
    {
        public class Datum
        {
            [JsonProperty("commissionRate")]
            public double CommissionRate { get; set; }

            [JsonProperty("CampaignID")]
            public long CampaignID { get; set; }

            [JsonProperty("CampaignName")]
            public string CampaignName { get; set; }

            [JsonProperty("CampaignType")]
            public string CampaignType { get; set; }

            /// <summary>
            /// AvgCommission is text, not a number, so any formatting it carries reaches the caller
            /// unchanged.
            /// </summary>
            [JsonProperty("AvgCommission")]
            public string AvgCommission { get; set; }

            [JsonProperty("Exist")]
            public bool Exist { get; set; }

            [JsonProperty("ShopKeeperID")]
            public long ShopKeeperID { get; set; }

            [JsonProperty("Properties")]
            public string Properties { get; set; }

            /// <summary>
            /// This is the only nullable number here. A JSON null leaves it null instead of
            /// failing, unlike the long members above.
            /// </summary>
            [JsonProperty("ExistStatus")]
            public long? ExistStatus { get; set; }
        }

        public class Info
        {
            [JsonProperty("message")]
            public object Message { get; set; }

            [JsonProperty("ok")]
            public bool Ok { get; set; }
        }

        public class GetCommonCampaignByItemId
        {
            /// <summary>
            /// The empty-array default gives zero records rather than null when the data key is
            /// missing.
            /// </summary>
            [JsonProperty("data")]
            public Datum[] Data = new Datum[0];

            [JsonProperty("info")]
            public Info Info { get; set; }

            [JsonProperty("ok")]
            public bool Ok { get; set; }

            [JsonProperty("invalidKey")]
            public object InvalidKey { get; set; }
        }

    }
}
