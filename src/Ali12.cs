/*
 * Maps the search service's JSON reply onto nested classes, which Newtonsoft.Json fills by key
 * name through the JsonProperty attributes. Search is the top of the tree: it holds Data and Info,
 * and Data holds one Head, one Condition, one Paginator and an array of PageList entries, one per
 * product. The classes hold no logic and share no state, so values land exactly as the reply sends
 * them, and any checking or conversion is left to the reader. Members typed object accept any JSON
 * shape, while long, double and bool members need a matching non-null value.
 */
using Newtonsoft.Json;
using System;

namespace AllaRen
{
    /// <summary>
    /// Ali12 has no members of its own, so it only serves as the outer name for the reply types, as
    /// in Ali12.Search.
    /// </summary>
    public class Ali12
    {
        /// <summary>
        /// Result header for one search call. The counts and timings are plain long values, so a
        /// null in the reply for any of them makes the deserializer throw instead of storing zero.
        /// </summary>
        public class Head
        {
            [Newtonsoft.Json.JsonProperty("version")]
            public string Version { get; set; }

            [Newtonsoft.Json.JsonProperty("status")]
            public string Status { get; set; }

            [Newtonsoft.Json.JsonProperty("pageSize")]
            public long PageSize { get; set; }

            [Newtonsoft.Json.JsonProperty("pageNo")]
            public long PageNo { get; set; }

            /// <summary>
            /// Typed object, so any shape is accepted. A JSON integer arrives as long, a fraction
            /// as double, text as string, an object or array as a JObject or JArray, and null stays
            /// null.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("searchUrl")]
            public object SearchUrl { get; set; }

            [Newtonsoft.Json.JsonProperty("pvid")]
            public string Pvid { get; set; }

            [Newtonsoft.Json.JsonProperty("docsfound")]
            public long Docsfound { get; set; }

            [Newtonsoft.Json.JsonProperty("errmsg")]
            public object Errmsg { get; set; }

            [Newtonsoft.Json.JsonProperty("fromcache")]
            public object Fromcache { get; set; }

            [Newtonsoft.Json.JsonProperty("processtime")]
            public long Processtime { get; set; }

            [Newtonsoft.Json.JsonProperty("ha3time")]
            public long Ha3time { get; set; }

            [Newtonsoft.Json.JsonProperty("docsreturn")]
            public long Docsreturn { get; set; }

            [Newtonsoft.Json.JsonProperty("responseTxt")]
            public object ResponseTxt { get; set; }
        }

        /// <summary>
        /// Echo of the filter settings. Every member is object, so absent or null filters stay null
        /// without error. Callers must check the runtime type before use, because a number may come
        /// back as long or as double depending on how the reply writes it.
        /// </summary>
        public class Condition
        {
            [Newtonsoft.Json.JsonProperty("userType")]
            public object UserType { get; set; }

            [Newtonsoft.Json.JsonProperty("queryType")]
            public object QueryType { get; set; }

            [Newtonsoft.Json.JsonProperty("sortType")]
            public object SortType { get; set; }

            [Newtonsoft.Json.JsonProperty("loc")]
            public object Loc { get; set; }

            [Newtonsoft.Json.JsonProperty("includeDxjh")]
            public object IncludeDxjh { get; set; }

            [Newtonsoft.Json.JsonProperty("auctionTag")]
            public object AuctionTag { get; set; }

            [Newtonsoft.Json.JsonProperty("freeShipment")]
            public object FreeShipment { get; set; }

            /// <summary>
            /// Nothing here checks that a start value stays below its matching end value; both are
            /// stored as sent.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("startTkRate")]
            public object StartTkRate { get; set; }

            [Newtonsoft.Json.JsonProperty("endTkRate")]
            public object EndTkRate { get; set; }

            [Newtonsoft.Json.JsonProperty("startTkTotalSales")]
            public object StartTkTotalSales { get; set; }

            [Newtonsoft.Json.JsonProperty("startPrice")]
            public object StartPrice { get; set; }

            [Newtonsoft.Json.JsonProperty("endPrice")]
            public object EndPrice { get; set; }

            [Newtonsoft.Json.JsonProperty("startRatesum")]
            public object StartRatesum { get; set; }

            [Newtonsoft.Json.JsonProperty("endRatesum")]
            public object EndRatesum { get; set; }

            [Newtonsoft.Json.JsonProperty("startQuantity")]
            public object StartQuantity { get; set; }

            [Newtonsoft.Json.JsonProperty("startBiz30day")]
            public object StartBiz30day { get; set; }

            [Newtonsoft.Json.JsonProperty("startPayUv30")]
            public object StartPayUv30 { get; set; }

            [Newtonsoft.Json.JsonProperty("hPayRate30")]
            public object HPayRate30 { get; set; }

            [Newtonsoft.Json.JsonProperty("hGoodRate")]
            public object HGoodRate { get; set; }

            [Newtonsoft.Json.JsonProperty("jhs")]
            public object Jhs { get; set; }

            [Newtonsoft.Json.JsonProperty("startDsr")]
            public object StartDsr { get; set; }

            [Newtonsoft.Json.JsonProperty("lRfdRate")]
            public object LRfdRate { get; set; }

            [Newtonsoft.Json.JsonProperty("startSpay30")]
            public object StartSpay30 { get; set; }

            [Newtonsoft.Json.JsonProperty("hSellerGoodrat")]
            public object HSellerGoodrat { get; set; }

            [Newtonsoft.Json.JsonProperty("hSpayRate30")]
            public object HSpayRate30 { get; set; }

            [Newtonsoft.Json.JsonProperty("hasUmpBonus")]
            public object HasUmpBonus { get; set; }

            [Newtonsoft.Json.JsonProperty("isBizActivity")]
            public object IsBizActivity { get; set; }

            [Newtonsoft.Json.JsonProperty("subOeRule")]
            public object SubOeRule { get; set; }

            [Newtonsoft.Json.JsonProperty("startRlRate")]
            public object StartRlRate { get; set; }

            [Newtonsoft.Json.JsonProperty("shopTag")]
            public object ShopTag { get; set; }

            [Newtonsoft.Json.JsonProperty("npxType")]
            public object NpxType { get; set; }

            [Newtonsoft.Json.JsonProperty("picQuality")]
            public object PicQuality { get; set; }

            [Newtonsoft.Json.JsonProperty("selectedNavigator")]
            public object SelectedNavigator { get; set; }

            [Newtonsoft.Json.JsonProperty("typeTagName")]
            public object TypeTagName { get; set; }
        }

        /// <summary>
        /// Paging figures copied as sent. No member is derived from another here, so a reply whose
        /// Page lies outside FirstPage to LastPage, or whose Pages disagrees with Items divided by
        /// ItemsPerPage, is stored unchanged.
        /// </summary>
        public class Paginator
        {
            [Newtonsoft.Json.JsonProperty("length")]
            public long Length { get; set; }

            [Newtonsoft.Json.JsonProperty("offset")]
            public long Offset { get; set; }

            [Newtonsoft.Json.JsonProperty("page")]
            public long Page { get; set; }

            [Newtonsoft.Json.JsonProperty("beginIndex")]
            public long BeginIndex { get; set; }

            [Newtonsoft.Json.JsonProperty("endIndex")]
            public long EndIndex { get; set; }

            [Newtonsoft.Json.JsonProperty("items")]
            public long Items { get; set; }

            [Newtonsoft.Json.JsonProperty("lastPage")]
            public long LastPage { get; set; }

            [Newtonsoft.Json.JsonProperty("itemsPerPage")]
            public long ItemsPerPage { get; set; }

            [Newtonsoft.Json.JsonProperty("nextPage")]
            public long NextPage { get; set; }

            [Newtonsoft.Json.JsonProperty("pages")]
            public long Pages { get; set; }

            [Newtonsoft.Json.JsonProperty("firstPage")]
            public long FirstPage { get; set; }

            [Newtonsoft.Json.JsonProperty("previousPage")]
            public long PreviousPage { get; set; }

            /// <summary>
            /// A field with an initializer, not a property. When the reply has no slider key, the
            /// empty array remains, so a foreach over it runs zero times instead of failing on
            /// null. An explicit null in the reply still replaces it with null.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("slider")]
            public long[] Slider = new long[0];

        }

        /// <summary>
        /// One product entry from the reply's pageList array, despite the name. Ids and counts are
        /// long, prices and rates are double, and links and texts are string, so a null or missing
        /// numeric key behaves differently from a missing text key.
        /// </summary>
        public class PageList
        {
            [Newtonsoft.Json.JsonProperty("tkSpecialCampaignIdRateMap")]
            public object TkSpecialCampaignIdRateMap { get; set; }

            [Newtonsoft.Json.JsonProperty("rootCatId")]
            public long RootCatId { get; set; }

            [Newtonsoft.Json.JsonProperty("leafCatId")]
            public long LeafCatId { get; set; }

            [Newtonsoft.Json.JsonProperty("eventCreatorId")]
            public long EventCreatorId { get; set; }

            /// <summary>
            /// Declared as a field. The zero initializer equals the default for long, so a missing
            /// key leaves 0, which cannot be told apart from a reply that sends 0.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("auctionId")]
            public long AuctionId = 0;

            [Newtonsoft.Json.JsonProperty("debugInfo")]
            public object DebugInfo { get; set; }

            [Newtonsoft.Json.JsonProperty("rootCatScore")]
            public long RootCatScore { get; set; }

            [Newtonsoft.Json.JsonProperty("sellerId")]
            public long SellerId { get; set; }

            [Newtonsoft.Json.JsonProperty("userType")]
            public long UserType { get; set; }

            [Newtonsoft.Json.JsonProperty("shopTitle")]
            public string ShopTitle { get; set; }

            [Newtonsoft.Json.JsonProperty("pictUrl")]
            public string PictUrl { get; set; }

            [Newtonsoft.Json.JsonProperty("title")]
            public string Title { get; set; }

            [Newtonsoft.Json.JsonProperty("couponLink")]
            public string CouponLink { get; set; }

            [Newtonsoft.Json.JsonProperty("couponLinkTaoToken")]
            public string CouponLinkTaoToken { get; set; }

            [Newtonsoft.Json.JsonProperty("couponActivityId")]
            public object CouponActivityId { get; set; }

            [Newtonsoft.Json.JsonProperty("auctionUrl")]
            public string AuctionUrl { get; set; }

            /// <summary>
            /// Prices and rates are double, so sums and comparisons carry binary rounding. For
            /// example, 0.1 plus 0.2 gives 0.30000000000000004, which matters when testing ZkPrice,
            /// ReservePrice or TotalFee for equality.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("zkPrice")]
            public double ZkPrice = 0;

            [Newtonsoft.Json.JsonProperty("tkRate")]
            public double TkRate { get; set; }

            [Newtonsoft.Json.JsonProperty("tkCommFee")]
            public double TkCommFee { get; set; }

            [Newtonsoft.Json.JsonProperty("totalNum")]
            public long TotalNum { get; set; }

            [Newtonsoft.Json.JsonProperty("totalFee")]
            public double TotalFee { get; set; }

            [Newtonsoft.Json.JsonProperty("rlRate")]
            public double RlRate { get; set; }

            [Newtonsoft.Json.JsonProperty("nick")]
            public string Nick { get; set; }

            [Newtonsoft.Json.JsonProperty("reservePrice")]
            public double ReservePrice { get; set; }

            [Newtonsoft.Json.JsonProperty("hasRecommended")]
            public long HasRecommended { get; set; }

            [Newtonsoft.Json.JsonProperty("hasSame")]
            public long HasSame { get; set; }

            [Newtonsoft.Json.JsonProperty("tk3rdRate")]
            public object Tk3rdRate { get; set; }

            [Newtonsoft.Json.JsonProperty("sameItemPid")]
            public string SameItemPid { get; set; }

            [Newtonsoft.Json.JsonProperty("biz30day")]
            public long Biz30day = 0;

            /// <summary>
            /// Unlike the other initialized fields, this one starts at 999. An entry whose reply
            /// omits couponStartFee therefore reports 999 rather than 0, and a real 999 sent in the
            /// reply looks the same.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("couponStartFee")]
            public long CouponStartFee = 999;

            [Newtonsoft.Json.JsonProperty("couponTotalCount")]
            public long CouponTotalCount { get; set; }

            /// <summary>
            /// Stored independently of CouponTotalCount; nothing here keeps the left count at or
            /// below the total.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("couponLeftCount")]
            public long CouponLeftCount { get; set; }

            [Newtonsoft.Json.JsonProperty("dayLeft")]
            public long DayLeft { get; set; }

            /// <summary>
            /// The same key is long here but object in Condition, so a null value is accepted there
            /// but makes deserialization fail here. AuctionTag likewise differs: string here,
            /// object there.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("includeDxjh")]
            public long IncludeDxjh { get; set; }

            [Newtonsoft.Json.JsonProperty("auctionTag")]
            public string AuctionTag { get; set; }

            [Newtonsoft.Json.JsonProperty("couponAmount")]
            public long CouponAmount { get; set; }

            [Newtonsoft.Json.JsonProperty("eventRate")]
            public object EventRate { get; set; }

            [Newtonsoft.Json.JsonProperty("couponInfo")]
            public string CouponInfo { get; set; }

            /// <summary>
            /// Kept as text together with CouponEffectiveEndTime; any parsing into dates or
            /// comparison with the current time is left to the caller.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("couponEffectiveStartTime")]
            public string CouponEffectiveStartTime { get; set; }

            [Newtonsoft.Json.JsonProperty("couponEffectiveEndTime")]
            public string CouponEffectiveEndTime { get; set; }

            [Newtonsoft.Json.JsonProperty("hasUmpBonus")]
            public object HasUmpBonus { get; set; }

            [Newtonsoft.Json.JsonProperty("isBizActivity")]
            public object IsBizActivity { get; set; }

            [Newtonsoft.Json.JsonProperty("umpBonus")]
            public object UmpBonus { get; set; }

            [Newtonsoft.Json.JsonProperty("rootCategoryName")]
            public object RootCategoryName { get; set; }

            [Newtonsoft.Json.JsonProperty("couponOriLink")]
            public object CouponOriLink { get; set; }

            [Newtonsoft.Json.JsonProperty("userTypeName")]
            public object UserTypeName { get; set; }
        }

        /// <summary>
        /// Body of the reply. Head, Condition and Paginator are properties without initializers, so
        /// each is null when its key is missing and must be checked before its members are read.
        /// </summary>
        public class Data
        {
            [Newtonsoft.Json.JsonProperty("head")]
            public Head Head { get; set; }

            [Newtonsoft.Json.JsonProperty("condition")]
            public Condition Condition { get; set; }

            [Newtonsoft.Json.JsonProperty("paginator")]
            public Paginator Paginator { get; set; }

            [Newtonsoft.Json.JsonProperty("navigator")]
            public object Navigator { get; set; }

            [Newtonsoft.Json.JsonProperty("extraInfo")]
            public object ExtraInfo { get; set; }

            /// <summary>
            /// Starts as an empty array, so a reply with no pageList key yields zero entries rather
            /// than null. An explicit null in the reply overrides this.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("pageList")]
            public PageList[] PageList = new PageList[0];

        }

        /// <summary>
        /// Status block read alongside Data. Its Pvid comes from a separate key than Head.Pvid, and
        /// the two are never compared here.
        /// </summary>
        public class Info
        {
            [Newtonsoft.Json.JsonProperty("message")]
            public object Message { get; set; }

            [Newtonsoft.Json.JsonProperty("pvid")]
            public string Pvid { get; set; }

            [Newtonsoft.Json.JsonProperty("ok")]
            public bool Ok { get; set; }
        }

        /// <summary>
        /// Root of the tree. Data and Info stay null when their keys are absent, so each needs a
        /// null check before drilling down to Head or PageList.
        /// </summary>
        public class Search
        {
            [Newtonsoft.Json.JsonProperty("data")]
            public Data Data { get; set; }

            [Newtonsoft.Json.JsonProperty("info")]
            public Info Info { get; set; }

            /// <summary>
            /// Search and Info each carry their own ok key; each is read on its own, and since bool
            /// is not nullable, a null value here makes deserialization throw.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("ok")]
            public bool Ok { get; set; }

            /// <summary>
            /// Typed object like the other loosely shaped members, so whatever the reply sends here
            /// is kept as is without checking.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("invalidKey")]
            public object InvalidKey { get; set; }
        }

    }
}
