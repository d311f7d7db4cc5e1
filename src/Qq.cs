/*
 * Maps the JSON reply of a product search onto nested classes through Newtonsoft.Json attributes,
 * with Qqhd as the root. Qqhd holds an ok flag, an Info block and a Data block. Data gathers the
 * Head summary, the Paginator, the echoed Condition filters and the PageList array of listed
 * items. Each JsonProperty name must match the reply's key exactly, and a key missing from the
 * reply leaves the member at its default: zero for numbers and null for strings and objects. No
 * logic runs here, so every value is exactly what the reply sent.
 */
using System;
using System.Web;
using Newtonsoft.Json;

namespace AllaRen
{
    /// <summary>
    /// Serves only as a container for the nested types. Its own instances carry no data, and the
    /// serializer builds the nested classes directly.
    /// </summary>
    public class Qq
    {
        public Qq() { }
        /// <summary>
        /// Summary of one search run: page size and number, document counts and timing values, read
        /// straight from the reply.
        /// </summary>
        public class Head
        {
            [JsonProperty("version")]
            public string Version { get; set; }

            [JsonProperty("status")]
            public string Status { get; set; }

            /// <summary>
            /// The numeric members are non-nullable long, so a JSON null under one of these keys
            /// makes deserialization throw instead of giving zero. A missing key does give zero.
            /// </summary>
            [JsonProperty("pageSize")]
            public long PageSize { get; set; }

            [JsonProperty("pageNo")]
            public long PageNo { get; set; }

            /// <summary>
            /// Typed object, so it takes whatever JSON value arrives. Callers must check its
            /// runtime type before casting it.
            /// </summary>
            [JsonProperty("searchUrl")]
            public object SearchUrl { get; set; }

            [JsonProperty("pvid")]
            public string Pvid { get; set; }

            [JsonProperty("docsfound")]
            public long Docsfound { get; set; }

            [JsonProperty("errmsg")]
            public object Errmsg { get; set; }

            [JsonProperty("fromcache")]
            public object Fromcache { get; set; }

            [JsonProperty("processtime")]
            public long Processtime { get; set; }

            [JsonProperty("ha3time")]
            public long Ha3time { get; set; }

            [JsonProperty("docsreturn")]
            public long Docsreturn { get; set; }

            [JsonProperty("responseTxt")]
            public object ResponseTxt { get; set; }
        }

        /// <summary>
        /// Paging state as the reply reports it. Nothing here computes or checks these numbers, so
        /// it is not guaranteed that Page lies between FirstPage and LastPage, or that NextPage is
        /// Page plus one.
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

            /// <summary>
            /// This is a public field rather than a property, which JsonProperty also binds. It
            /// starts as an empty array, so a reply without a slider key leaves it empty rather
            /// than null. Under default settings, an explicit null in the reply still overwrites it
            /// with null.
            /// </summary>
            [JsonProperty("slider")]
            public long[] Slider = new long[] { };

            [JsonProperty("pages")]
            public long Pages { get; set; }

            [JsonProperty("firstPage")]
            public long FirstPage { get; set; }
        }

        /// <summary>
        /// Holds one listed item, despite the plural-sounding name. Data keeps an array of these,
        /// one per result on the page.
        /// </summary>
        public class PageList
        {
            [JsonProperty("tkSpecialCampaignIdRateMap")]
            public object TkSpecialCampaignIdRateMap { get; set; }

            [JsonProperty("rootCatId")]
            public long RootCatId { get; set; }

            [JsonProperty("eventCreatorId")]
            public long EventCreatorId { get; set; }

            [JsonProperty("leafCatId")]
            public long LeafCatId { get; set; }

            [JsonProperty("debugInfo")]
            public object DebugInfo { get; set; }

            [JsonProperty("rootCatScore")]
            public long RootCatScore { get; set; }

            /// <summary>
            /// SellerId and AuctionId are long, so large identifiers fit without overflow. They are
            /// still numbers, so a quoted non-numeric value in the reply would fail to parse.
            /// </summary>
            [JsonProperty("sellerId")]
            public long SellerId { get; set; }

            [JsonProperty("userType")]
            public long UserType { get; set; }

            [JsonProperty("auctionId")]
            public long AuctionId { get; set; }

            [JsonProperty("shopTitle")]
            public string ShopTitle { get; set; }

            [JsonProperty("biz30day")]
            public long Biz30day { get; set; }

            /// <summary>
            /// Rates, fees and prices are double, so both integer and fractional JSON numbers parse
            /// into them. For example, a tkRate of 30 and one of 30.5 are both accepted.
            /// </summary>
            [JsonProperty("tkRate")]
            public double TkRate { get; set; }

            [JsonProperty("nick")]
            public string Nick { get; set; }

            [JsonProperty("pictUrl")]
            public string PictUrl { get; set; }

            [JsonProperty("title")]
            public string Title { get; set; }

            /// <summary>
            /// Here the key is read as a long. The same key in Condition is typed object, so the
            /// two classes accept different shapes for it.
            /// </summary>
            [JsonProperty("includeDxjh")]
            public long IncludeDxjh { get; set; }

            [JsonProperty("reservePrice")]
            public double ReservePrice { get; set; }

            [JsonProperty("tkCommFee")]
            public double TkCommFee { get; set; }

            [JsonProperty("totalFee")]
            public double TotalFee { get; set; }

            [JsonProperty("totalNum")]
            public long TotalNum { get; set; }

            [JsonProperty("zkPrice")]
            public double ZkPrice { get; set; }

            [JsonProperty("dayLeft")]
            public long DayLeft { get; set; }

            [JsonProperty("tk3rdRate")]
            public double Tk3rdRate { get; set; }

            [JsonProperty("auctionUrl")]
            public string AuctionUrl { get; set; }

            [JsonProperty("rlRate")]
            public double RlRate { get; set; }

            [JsonProperty("hasRecommended")]
            public long HasRecommended { get; set; }

            [JsonProperty("hasSame")]
            public long HasSame { get; set; }

            [JsonProperty("sameItemPid")]
            public string SameItemPid { get; set; }

            [JsonProperty("eventRate")]
            public double EventRate { get; set; }

            /// <summary>
            /// These three are object-typed and appear in Condition too. Their contents are passed
            /// through unparsed.
            /// </summary>
            [JsonProperty("hasUmpBonus")]
            public object HasUmpBonus { get; set; }

            [JsonProperty("isBizActivity")]
            public object IsBizActivity { get; set; }

            [JsonProperty("umpBonus")]
            public object UmpBonus { get; set; }
        }

        /// <summary>
        /// Echo of the filters the search applied. Almost every member is object, so a null, an
        /// absent key or a value of any JSON type is accepted. Only QueryType and SortType must be
        /// numbers, or parsing fails.
        /// </summary>
        public class Condition
        {
            [JsonProperty("userType")]
            public object UserType { get; set; }

            [JsonProperty("queryType")]
            public long QueryType { get; set; }

            [JsonProperty("sortType")]
            public long SortType { get; set; }

            [JsonProperty("loc")]
            public object Loc { get; set; }

            [JsonProperty("startPrice")]
            public object StartPrice { get; set; }

            [JsonProperty("endPrice")]
            public object EndPrice { get; set; }

            [JsonProperty("startRatesum")]
            public object StartRatesum { get; set; }

            [JsonProperty("endRatesum")]
            public object EndRatesum { get; set; }

            [JsonProperty("includeDxjh")]
            public object IncludeDxjh { get; set; }

            [JsonProperty("auctionTag")]
            public object AuctionTag { get; set; }

            [JsonProperty("freeShipment")]
            public object FreeShipment { get; set; }

            [JsonProperty("startTkRate")]
            public object StartTkRate { get; set; }

            [JsonProperty("endTkRate")]
            public object EndTkRate { get; set; }

            [JsonProperty("startTkTotalSales")]
            public object StartTkTotalSales { get; set; }

            [JsonProperty("startQuantity")]
            public object StartQuantity { get; set; }

            [JsonProperty("startBiz30day")]
            public object StartBiz30day { get; set; }

            [JsonProperty("startPayUv30")]
            public object StartPayUv30 { get; set; }

            [JsonProperty("hPayRate30")]
            public object HPayRate30 { get; set; }

            [JsonProperty("hGoodRate")]
            public object HGoodRate { get; set; }

            [JsonProperty("jhs")]
            public object Jhs { get; set; }

            [JsonProperty("startDsr")]
            public object StartDsr { get; set; }

            [JsonProperty("lRfdRate")]
            public object LRfdRate { get; set; }

            [JsonProperty("startSpay30")]
            public object StartSpay30 { get; set; }

            [JsonProperty("hSellerGoodrat")]
            public object HSellerGoodrat { get; set; }

            [JsonProperty("hSpayRate30")]
            public object HSpayRate30 { get; set; }

            [JsonProperty("hasUmpBonus")]
            public object HasUmpBonus { get; set; }

            [JsonProperty("isBizActivity")]
            public object IsBizActivity { get; set; }

            [JsonProperty("subOeRule")]
            public object SubOeRule { get; set; }

            [JsonProperty("startRlRate")]
            public object StartRlRate { get; set; }

            [JsonProperty("shopTag")]
            public object ShopTag { get; set; }

            [JsonProperty("npxType")]
            public object NpxType { get; set; }

            [JsonProperty("picQuality")]
            public object PicQuality { get; set; }

            [JsonProperty("selectedNavigator")]
            public object SelectedNavigator { get; set; }

            [JsonProperty("typeTagName")]
            public object TypeTagName { get; set; }
        }

        /// <summary>
        /// Payload of the reply. Head, Paginator and Condition are null when their keys are absent,
        /// so callers must test them before reading their members.
        /// </summary>
        public class Data
        {
            [JsonProperty("head")]
            public Head Head { get; set; }

            [JsonProperty("paginator")]
            public Paginator Paginator { get; set; }

            [JsonProperty("condition")]
            public Condition Condition { get; set; }

            /// <summary>
            /// This is a field with an empty-array default, like Slider. Looping over it is
            /// harmless when a reply without the pageList key yields no items.
            /// </summary>
            [JsonProperty("pageList")]
            public PageList[] PageList = new PageList[] { };

            /// <summary>
            /// Navigator and ExtraInfo are kept as raw JSON values of whatever type the reply
            /// sends.
            /// </summary>
            [JsonProperty("navigator")]
            public object Navigator { get; set; }

            [JsonProperty("extraInfo")]
            public object ExtraInfo { get; set; }
        }

        /// <summary>
        /// Status block of the reply. Its Ok flag is read separately from the one on Qqhd, and
        /// nothing here keeps the two in agreement.
        /// </summary>
        public class Info
        {
            [JsonProperty("message")]
            public object Message { get; set; }

            [JsonProperty("pvid")]
            public string Pvid { get; set; }

            /// <summary>
            /// A missing ok key leaves this false, and so does an explicit false from the reply.
            /// </summary>
            [JsonProperty("ok")]
            public bool Ok { get; set; }
        }

        /// <summary>
        /// Root type that the JSON text is deserialized into. Ok and Info describe the call as a
        /// whole, while Data carries the results.
        /// </summary>
        public class Qqhd
        {
            /// <summary>
            /// This is null when the reply has no data key, for example when a call returns only
            /// status fields. Test it before reaching into Head or PageList.
            /// </summary>
            [JsonProperty("data")]
            public Data Data { get; set; }

            [JsonProperty("info")]
            public Info Info { get; set; }

            [JsonProperty("ok")]
            public bool Ok { get; set; }

            /// <summary>
            /// Typed object, so it takes any JSON value, including null, without failing.
            /// </summary>
            [JsonProperty("invalidKey")]
            public object InvalidKey { get; set; }
        }
    }
}
