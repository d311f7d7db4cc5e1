/*
 * Classes that Newtonsoft.Json fills from one paged search reply. MerchandiseDetail is the root:
 * its Data holds a Paginator, the Pagelist array of item rows and a few search fields, and its
 * Info holds a message and a status flag. Each member is bound to a JSON key by its JsonProperty
 * attribute, so the C# name and the key can differ. Keys missing from the reply leave members at
 * their defaults, which are zero, false, null, or the empty arrays given as initializers.
 */
using System.Web;
using System.Windows.Forms;
using WebSocketSharp;
using WebSocketSharp.Server;
using System.Net.NetworkInformation;
using Newtonsoft.Json;

namespace AllaRen
{
    /// <summary>
    /// Works only as a container, so its nested Data and Info do not clash with the classes of the
    /// same name in Ali4, Ali5 and Ali6.
    /// </summary>
    public class Ali3
    {
        /// <summary>
        /// All paging figures are read as 64-bit integers, and a JSON null in any of them makes
        /// deserialization fail, because long cannot hold null.
        /// </summary>
        public class Paginator
        {
            [JsonProperty("length")]
            public long Length { get; set; }

            [JsonProperty("offset")]
            public long Offset { get; set; }

            [JsonProperty("page")]
            public long Page { get; set; }

            [JsonProperty("beginIndex")]
            public long BeginIndex { get; set; }

            [JsonProperty("endIndex")]
            public long EndIndex { get; set; }

            [JsonProperty("items")]
            public long Items { get; set; }

            [JsonProperty("lastPage")]
            public long LastPage { get; set; }

            [JsonProperty("itemsPerPage")]
            public long ItemsPerPage { get; set; }

            [JsonProperty("previousPage")]
            public long PreviousPage { get; set; }

            [JsonProperty("nextPage")]
            public long NextPage { get; set; }

            [JsonProperty("pages")]
            public long Pages { get; set; }

            [JsonProperty("firstPage")]
            public long FirstPage { get; set; }

            /// <summary>
            /// This is a public field rather than a property, but JsonProperty still binds it.
            /// Because of the empty-array initializer, a reply with no slider key gives a
            /// zero-length array, so loops over it need no null check.
            /// </summary>
            [JsonProperty("slider")]
            public long[] Slider = new long[0];
        }

        public class Pagelist
        {
            [JsonProperty("groupId")]
            public long GroupId { get; set; }

            [JsonProperty("userType")]
            public long UserType { get; set; }

            /// <summary>
            /// Typed object so that any JSON value can land here, whether a number or a string.
            /// Newtonsoft stores it as a boxed primitive or a token, so callers must check its
            /// runtime type before converting it.
            /// </summary>
            [JsonProperty("auctionId")]
            public object AuctionId { get; set; }

            [JsonProperty("biz30day")]
            public long Biz30day { get; set; }

            /// <summary>
            /// Rates and prices are double, so both integer and fractional JSON numbers deserialize
            /// into them.
            /// </summary>
            [JsonProperty("commissionRate")]
            public double CommissionRate { get; set; }

            [JsonProperty("nick")]
            public string Nick { get; set; }

            [JsonProperty("pictUrl")]
            public string PictUrl { get; set; }

            [JsonProperty("title")]
            public string Title { get; set; }

            [JsonProperty("reservePrice")]
            public double ReservePrice { get; set; }

            [JsonProperty("totalFee")]
            public double TotalFee { get; set; }

            [JsonProperty("totalNum")]
            public long TotalNum { get; set; }

            [JsonProperty("zkPrice")]
            public double ZkPrice { get; set; }

            [JsonProperty("rootCat")]
            public long RootCat { get; set; }

            [JsonProperty("auctionUrl")]
            public string AuctionUrl { get; set; }

            [JsonProperty("zkRate")]
            public double ZkRate { get; set; }

            [JsonProperty("specialAuctionCommission")]
            public bool SpecialAuctionCommission { get; set; }

            [JsonProperty("useSpecialCampaignCommission")]
            public bool UseSpecialCampaignCommission { get; set; }

            /// <summary>
            /// Uses the same loose object typing as AuctionId.
            /// </summary>
            [JsonProperty("userNumberId")]
            public object UserNumberId { get; set; }

            /// <summary>
            /// Read as a string, so Newtonsoft converts a count sent as a JSON number into its text
            /// form.
            /// </summary>
            [JsonProperty("commentCount")]
            public string CommentCount { get; set; }

            [JsonProperty("zkType")]
            public string ZkType { get; set; }

            [JsonProperty("groupCommission")]
            public double GroupCommission { get; set; }

            [JsonProperty("groupRate")]
            public double GroupRate { get; set; }

            [JsonProperty("hasCommonCampaign")]
            public bool HasCommonCampaign { get; set; }

            [JsonProperty("commissionRatePercent")]
            public double CommissionRatePercent { get; set; }

            [JsonProperty("calCommission")]
            public double CalCommission { get; set; }
        }

        public class Data
        {
            [JsonProperty("paginator")]
            public Paginator Paginator { get; set; }

            /// <summary>
            /// The empty-array default means enumeration never meets null when the reply has no
            /// pagelist key.
            /// </summary>
            [JsonProperty("pagelist")]
            public Pagelist[] Pagelist = new Pagelist[0];

            [JsonProperty("joined")]
            public bool Joined { get; set; }

            [JsonProperty("oriMemberid")]
            public long OriMemberid { get; set; }

            [JsonProperty("campaignID")]
            public long CampaignID { get; set; }

            [JsonProperty("searchUrl")]
            public string SearchUrl { get; set; }
        }

        public class Info
        {
            /// <summary>
            /// Typed object so that both a text message and a structured value deserialize.
            /// </summary>
            [JsonProperty("message")]
            public object Message { get; set; }

            [JsonProperty("ok")]
            public bool Ok { get; set; }
        }

        /// <summary>
        /// Root type passed to deserialization. It has an Ok flag of its own beside Info.Ok, and
        /// the code does not link the two.
        /// </summary>
        public class MerchandiseDetail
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
