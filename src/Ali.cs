/*
 * Maps the JSON reply of an affiliate product search onto plain classes for Newtonsoft.Json.
 * searchAuctionList is the root: it holds a Data block, an Info block and a top-level ok flag, and
 * Data in turn holds a Paginator and an array of Pagelist product entries. Each member carries a
 * JsonProperty attribute naming its exact JSON key, so a C# name can change freely but the
 * attribute string must keep matching the reply. The classes hold no logic and share no state; a
 * caller deserializes once into searchAuctionList and then reads the nested objects. Keys missing
 * from the reply leave members at their defaults: 0, false, null or an empty array.
 */
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Web;
namespace AllaRen
{
    /// <summary>
    /// Serves only as a container: every reply type is nested inside it, so callers refer to them
    /// as Ali.Data, Ali.Pagelist and so on.
    /// </summary>
    public class Ali
    {
       
        /// <summary>
        /// Paging numbers of the reply, all read as long. A key the reply omits stays 0, so a 0
        /// here cannot be told apart from an absent value.
        /// </summary>
        public class Paginator
        {
            [JsonProperty("length")]
            public long Length
            {
                get;
                set;
            }

            [JsonProperty("offset")]
            public long Offset
            {
                get;
                set;
            }

            [JsonProperty("page")]
            public long Page
            {
                get;
                set;
            }

            [JsonProperty("beginIndex")]
            public long BeginIndex
            {
                get;
                set;
            }

            [JsonProperty("endIndex")]
            public long EndIndex
            {
                get;
                set;
            }

            [JsonProperty("items")]
            public long Items
            {
                get;
                set;
            }

            [JsonProperty("lastPage")]
            public long LastPage
            {
                get;
                set;
            }

            [JsonProperty("itemsPerPage")]
            public long ItemsPerPage
            {
                get;
                set;
            }

            [JsonProperty("previousPage")]
            public long PreviousPage
            {
                get;
                set;
            }

            [JsonProperty("nextPage")]
            public long NextPage
            {
                get;
                set;
            }

            [JsonProperty("pages")]
            public long Pages
            {
                get;
                set;
            }

            [JsonProperty("firstPage")]
            public long FirstPage
            {
                get;
                set;
            }

            /// <summary>
            /// Slider is a public field, not a property, and JsonProperty still binds it. It starts
            /// as an empty array, so a reply with no slider key leaves it empty rather than null,
            /// and callers can loop over it without a null check.
            /// </summary>
            [JsonProperty("slider")]
            public long[] Slider = new long[] { };
        }

        /// <summary>
        /// One product entry of the result list. Prices and rates are doubles, while counts and ids
        /// are longs. commentCount and zkType are kept as strings, so a caller wanting a number
        /// from commentCount must parse it itself.
        /// </summary>
        public class Pagelist
        {
            [JsonProperty("groupId")]
            public long GroupId
            {
                get;
                set;
            }

            [JsonProperty("userType")]
            public long UserType
            {
                get;
                set;
            }

            [JsonProperty("auctionId")]
            public long AuctionId
            {
                get;
                set;
            }

            [JsonProperty("biz30day")]
            public long Biz30day
            {
                get;
                set;
            }

            /// <summary>
            /// commissionRate and commissionRatePercent are read from separate keys. Nothing here
            /// derives one from the other, so each holds only what the reply sent.
            /// </summary>
            [JsonProperty("commissionRate")]
            public double CommissionRate
            {
                get;
                set;
            }

            [JsonProperty("nick")]
            public string Nick
            {
                get;
                set;
            }

            [JsonProperty("pictUrl")]
            public string PictUrl
            {
                get;
                set;
            }

            [JsonProperty("title")]
            public string Title
            {
                get;
                set;
            }

            [JsonProperty("reservePrice")]
            public double ReservePrice
            {
                get;
                set;
            }

            [JsonProperty("totalFee")]
            public double TotalFee
            {
                get;
                set;
            }

            [JsonProperty("totalNum")]
            public long TotalNum
            {
                get;
                set;
            }

            [JsonProperty("zkPrice")]
            public double ZkPrice
            {
                get;
                set;
            }

            [JsonProperty("rootCat")]
            public long RootCat
            {
                get;
                set;
            }

            [JsonProperty("auctionUrl")]
            public string AuctionUrl
            {
                get;
                set;
            }

            [JsonProperty("zkRate")]
            public double ZkRate
            {
                get;
                set;
            }

            [JsonProperty("specialAuctionCommission")]
            public bool SpecialAuctionCommission
            {
                get;
                set;
            }

            [JsonProperty("useSpecialCampaignCommission")]
            public bool UseSpecialCampaignCommission
            {
                get;
                set;
            }

            [JsonProperty("userNumberId")]
            public long UserNumberId
            {
                get;
                set;
            }

            [JsonProperty("commentCount")]
            public string CommentCount
            {
                get;
                set;
            }

            [JsonProperty("zkType")]
            public string ZkType
            {
                get;
                set;
            }

            [JsonProperty("groupCommission")]
            public double GroupCommission
            {
                get;
                set;
            }

            [JsonProperty("groupRate")]
            public double GroupRate
            {
                get;
                set;
            }

            [JsonProperty("hasCommonCampaign")]
            public bool HasCommonCampaign
            {
                get;
                set;
            }

            [JsonProperty("commissionRatePercent")]
            public double CommissionRatePercent
            {
                get;
                set;
            }

            [JsonProperty("calCommission")]
            public double CalCommission
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Body of the search result. Deserialization matches members by key name, so their order
        /// here does not matter.
        /// </summary>
        public class Data
        {
            [JsonProperty("paginator")]
            public Paginator Paginator
            {
                get;
                set;
            }

            /// <summary>
            /// Like Slider, this is a field preset to an empty array, so a reply without pagelist
            /// yields zero products instead of null.
            /// </summary>
            [JsonProperty("pagelist")]
            public Pagelist[] Pagelist = new Pagelist[] { };

            [JsonProperty("rewriteQuery")]
            public string RewriteQuery
            {
                get;
                set;
            }

            [JsonProperty("searchUrl")]
            public string SearchUrl
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Message is typed object, so Newtonsoft.Json fills it with whatever JSON shape arrives: a
        /// string, number or bool, or a JToken for objects and arrays. Callers must check its
        /// runtime type before use.
        /// </summary>
        public class Info
        {
            [JsonProperty("message")]
            public object Message
            {
                get;
                set;
            }

            [JsonProperty("pvid")]
            public string Pvid
            {
                get;
                set;
            }

            /// <summary>
            /// This ok flag is separate from the root one in searchAuctionList. The two are read
            /// from different keys, and nothing here keeps them in agreement.
            /// </summary>
            [JsonProperty("ok")]
            public bool Ok
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Root type for the whole reply, for example
        /// JsonConvert.DeserializeObject&lt;Ali.searchAuctionList&gt;(json). Data and Info stay
        /// null when their keys are absent, so check them before reading nested values.
        /// </summary>
        public class searchAuctionList
        {
            [JsonProperty("data")]
            public Data Data
            {
                get;
                set;
            }

            [JsonProperty("info")]
            public Info Info
            {
                get;
                set;
            }

            [JsonProperty("ok")]
            public bool Ok
            {
                get;
                set;
            }

            /// <summary>
            /// Typed object like Info.Message, so its contents arrive in whatever JSON shape the
            /// reply used and must be inspected before use.
            /// </summary>
            [JsonProperty("invalidKey")]
            public object InvalidKey
            {
                get;
                set;
            }
        }
    }
}
