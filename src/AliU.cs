/*
 * Declares plain classes that Newtonsoft.Json fills from two kinds of JSON reply. Each reply is
 * rooted at a wrapper carrying data, info, ok and invalidKey: Estimates for the earnings summary
 * and OrderList for the paged orders. The JsonProperty attributes bind each camel-case JSON key to
 * a member, so a C# member can be renamed freely, but changing an attribute string breaks the
 * match. Nothing here holds logic or shared state; callers deserialize a reply into the root type
 * and walk down to Data and Info.
 */
using Newtonsoft.Json;

namespace AllaRen
{
    /// <summary>
    /// Groups the summary reply's types as nested classes, so its Data and Info cannot collide with
    /// the same-named classes nested in Ali14.
    /// </summary>
    public class Ali13
    {
        public class Data
        {
            /// <summary>
            /// The only earnings member declared as a property; the three totals below are public
            /// fields, which Newtonsoft.Json also fills because the attribute marks them.
            /// </summary>
            [JsonProperty("drawEnable")]
            public double DrawEnable { get;set; }

            /// <summary>
            /// A key absent from the reply leaves the field at 0, so a missing total reads the same
            /// as a zero total.
            /// </summary>
            [JsonProperty("lastMonthTotal")]
            public double LastMonthTotal = 0;

            [JsonProperty("curMonthTotal")]
            public double CurMonthTotal = 0;

            [JsonProperty("yesterdayTotal")]
            public double YesterdayTotal = 0;

            /// <summary>
            /// Read as text rather than as a boolean, so callers compare its string value.
            /// </summary>
            [JsonProperty("isbound")]
            public string Isbound { get; set; }
        }

        public class Info
        {
            /// <summary>
            /// Typed as object so any JSON value fits: primitives arrive as CLR values, objects or
            /// arrays as JToken instances and null as null, so callers must check the runtime type.
            /// </summary>
            [JsonProperty("message")]
            public object Message { get; set; }

            [JsonProperty("ok")]
            public bool Ok { get; set; }

        }

        /// <summary>
        /// Root of the summary reply; the top-level ok is separate from Info.Ok, and nothing shown
        /// ties the two together.
        /// </summary>
        public class Estimates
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

    public class Ali14
    {
        /// <summary>
        /// Paging metadata returned with each order page; every counter is a non-nullable long, so
        /// a JSON null in any of them makes deserialization throw rather than leave a default.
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
            /// Holds a run of page numbers as an array; it stays null if the key is absent.
            /// </summary>
            [JsonProperty("slider")]
            public long[] Slider { get; set; }
        }
        /// <summary>
        /// One order row whose amounts arrive in mixed forms: some as numbers (PayPrice,
        /// TkShareRate, RealPayFee, Tk3rdPubShareFee) and others already formatted as strings (the
        /// members ending in String or ToString), so only the numeric ones can be summed without
        /// parsing.
        /// </summary>
        public class PaymentList
        {
            /// <summary>
            /// Times stay as the raw strings from the reply; no date parsing happens here.
            /// </summary>
            [JsonProperty("createTime")]
            public string CreateTime { get; set; }

            [JsonProperty("earningTime")]
            public string EarningTime { get; set; }

            [JsonProperty("bizType")]
            public long BizType { get; set; }

            [JsonProperty("tkBizTag")]
            public long TkBizTag { get; set; }

            [JsonProperty("tk3rdPubShareFee")]
            public long Tk3rdPubShareFee { get; set; }

            [JsonProperty("tk3rdTypeStr")]
            public object Tk3rdTypeStr { get; set; }

            [JsonProperty("shareRate")]
            public string ShareRate { get; set; }

            [JsonProperty("auctionId")]
            public object AuctionId { get; set; }

            [JsonProperty("auctionUrl")]
            public string AuctionUrl { get; set; }

            [JsonProperty("tkShareRate")]
            public double TkShareRate { get; set; }

            [JsonProperty("auctionTitle")]
            public string AuctionTitle { get; set; }

            [JsonProperty("payStatus")]
            public long PayStatus { get; set; }

            [JsonProperty("exShopTitle")]
            public string ExShopTitle { get; set; }

            [JsonProperty("realPayFeeString")]
            public string RealPayFeeString { get; set; }

            [JsonProperty("auctionNum")]
            public long AuctionNum { get; set; }

            [JsonProperty("payPrice")]
            public double PayPrice { get; set; }

            [JsonProperty("taobaoTradeParentId")]
            public object TaobaoTradeParentId { get; set; }

            [JsonProperty("exNickName")]
            public string ExNickName { get; set; }

            [JsonProperty("tkShareRateToString")]
            public string TkShareRateToString { get; set; }

            [JsonProperty("tkPubShareFeeString")]
            public string TkPubShareFeeString { get; set; }

            [JsonProperty("feeString")]
            public string FeeString { get; set; }

            [JsonProperty("terminalType")]
            public string TerminalType { get; set; }

            [JsonProperty("discountAndSubsidyToString")]
            public string DiscountAndSubsidyToString { get; set; }

            [JsonProperty("finalDiscountToString")]
            public string FinalDiscountToString { get; set; }

            [JsonProperty("exMemberId")]
            public object ExMemberId { get; set; }

            /// <summary>
            /// The only nullable number in the row, so a JSON null is accepted here and arrives as
            /// null instead of throwing.
            /// </summary>
            [JsonProperty("realPayFee")]
            public double? RealPayFee { get; set; }

            [JsonProperty("totalAlipayFeeString")]
            public string TotalAlipayFeeString { get; set; }
        }

        public class Data
        {
            [JsonProperty("paginator")]
            public Paginator Paginator { get; set; }

            /// <summary>
            /// Rows for the current page; null if the key is missing, so check before iterating.
            /// </summary>
            [JsonProperty("paymentList")]
            public PaymentList[] PaymentList { get; set; }

            [JsonProperty("hascount")]
            public bool Hascount { get; set; }
        }

        public class Info
        {
            [JsonProperty("message")]
            public object Message { get; set; }

            [JsonProperty("ok")]
            public bool Ok { get; set; }

        }

        /// <summary>
        /// Root of the order-list reply, deserialized the same way as Ali13.Estimates but with its
        /// own nested types.
        /// </summary>
        public class OrderList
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
