/*
 * Deserializes the campaign listing response with Newtonsoft.Json into nested classes under Ali2,
 * rooted at Campaigns. Campaigns carries a Data payload, an Info status block and a top-level Ok
 * flag. Data holds two arrays: the user's existing applications and the available campaigns, and
 * each campaign can carry a 30-day statistics object. Each JsonProperty string binds a member to a
 * JSON key, so those strings, not the C# names, must keep the response's spelling. The classes
 * hold no logic and share no state, and the deserializer is the only thing that fills them.
 */
namespace AllaRen
{
    using Newtonsoft.Json;

    public class Ali2
    {
        /// <summary>
        /// Root type for deserializing the whole response. Data and Info stay null when their keys
        /// are missing, so callers check them before reading.
        /// </summary>
        public class Campaigns
        {
            [JsonProperty("data")]
            public Data Data { get; set; }

            [JsonProperty("info")]
            public Info Info { get; set; }

            /// <summary>
            /// Top-level flag kept separate from Info.Ok. The two are read independently and
            /// nothing here ties them together.
            /// </summary>
            [JsonProperty("ok")]
            public bool Ok { get; set; }

            [JsonProperty("invalidKey")]
            public object InvalidKey { get; set; }
        }

        public class Data
        {
            /// <summary>
            /// Starts as an empty array, so a response without this key still leaves an array that
            /// loops over zero items. An explicit JSON null would still replace it with null under
            /// the default null handling.
            /// </summary>
            [JsonProperty("exsitApplyList")]
            public ExsitApplyList[] ExsitApplyList = new ExsitApplyList[0];

            /// <summary>
            /// Same empty-array default as ExsitApplyList, with the same caveat for an explicit
            /// null.
            /// </summary>
            [JsonProperty("campaignList")]
            public CampaignList[] CampaignList = new CampaignList[0];
        }

        /// <summary>
        /// One application the user has already made, linked to a campaign through CampaignId. Its
        /// paging fields describe a page but sit on every entry, so each element holds its own
        /// copy.
        /// </summary>
        public class ExsitApplyList
        {
            [JsonProperty("id")]
            public long Id { get; set; }

            [JsonProperty("reason")]
            public string Reason { get; set; }

            /// <summary>
            /// This is a non-nullable long, so a JSON null here makes deserialization throw rather
            /// than default to zero.
            /// </summary>
            [JsonProperty("status")]
            public long Status { get; set; }

            [JsonProperty("createTime")]
            public string CreateTime { get; set; }

            /// <summary>
            /// Typed object so any JSON value is accepted: nested objects or arrays arrive as
            /// Json.NET token objects, and primitives arrive as their CLR values.
            /// </summary>
            [JsonProperty("oriMemberId")]
            public object OriMemberId { get; set; }

            [JsonProperty("campaignName")]
            public object CampaignName { get; set; }

            [JsonProperty("campaignType")]
            public object CampaignType { get; set; }

            [JsonProperty("shopKeeperId")]
            public long ShopKeeperId { get; set; }

            [JsonProperty("campaignId")]
            public long CampaignId { get; set; }

            [JsonProperty("pubId")]
            public long PubId { get; set; }

            [JsonProperty("updateTime")]
            public string UpdateTime { get; set; }

            [JsonProperty("newUserCpaCommissionDTO")]
            public object NewUserCpaCommissionDTO { get; set; }

            [JsonProperty("highUserCpaCommissionDTO")]
            public object HighUserCpaCommissionDTO { get; set; }

            [JsonProperty("sbegintime")]
            public object Sbegintime { get; set; }

            [JsonProperty("sendtime")]
            public object Sendtime { get; set; }

            [JsonProperty("campaignStatus")]
            public object CampaignStatus { get; set; }

            [JsonProperty("tbknickname")]
            public object Tbknickname { get; set; }

            [JsonProperty("shopName")]
            public object ShopName { get; set; }

            [JsonProperty("refuseComments")]
            public object RefuseComments { get; set; }

            [JsonProperty("keeperExtName")]
            public object KeeperExtName { get; set; }

            [JsonProperty("invalideCampaign")]
            public bool InvalideCampaign { get; set; }

            [JsonProperty("toPage")]
            public long ToPage { get; set; }

            [JsonProperty("perPageSize")]
            public long PerPageSize { get; set; }

            [JsonProperty("startRow")]
            public long StartRow { get; set; }

            [JsonProperty("totalItem")]
            public long TotalItem { get; set; }

            [JsonProperty("totalPage")]
            public long TotalPage { get; set; }

            [JsonProperty("firstPage")]
            public bool FirstPage { get; set; }

            [JsonProperty("orderStr")]
            public object OrderStr { get; set; }

            [JsonProperty("previousPage")]
            public long PreviousPage { get; set; }

            [JsonProperty("lastPage")]
            public bool LastPage { get; set; }

            [JsonProperty("nextPage")]
            public long NextPage { get; set; }

            [JsonProperty("endRow")]
            public long EndRow { get; set; }
        }

        /// <summary>
        /// One available campaign. Its paging members repeat the per-entry pattern of
        /// ExsitApplyList.
        /// </summary>
        public class CampaignList
        {
            [JsonProperty("properties")]
            public long Properties { get; set; }

            [JsonProperty("startTime")]
            public string StartTime { get; set; }

            [JsonProperty("endTime")]
            public object EndTime { get; set; }

            [JsonProperty("status")]
            public long Status { get; set; }

            [JsonProperty("createTime")]
            public string CreateTime { get; set; }

            [JsonProperty("campaignName")]
            public string CampaignName { get; set; }

            [JsonProperty("campaignType")]
            public long CampaignType { get; set; }

            [JsonProperty("shopKeeperId")]
            public long ShopKeeperId { get; set; }

            [JsonProperty("campaignId")]
            public long CampaignId { get; set; }

            [JsonProperty("updateTime")]
            public string UpdateTime { get; set; }

            [JsonProperty("shopKeeperIds")]
            public object ShopKeeperIds { get; set; }

            /// <summary>
            /// Null when the campaign has no statistics object in the response, so check for null
            /// before reading it.
            /// </summary>
            [JsonProperty("rptCpsShCampaign30d")]
            public RptCpsShCampaign30d RptCpsShCampaign30d { get; set; }

            [JsonProperty("stopTime")]
            public object StopTime { get; set; }

            /// <summary>
            /// Text form of the average commission, kept alongside the numeric AvgCommission. The
            /// two are deserialized independently and nothing here keeps them consistent.
            /// </summary>
            [JsonProperty("avgCommissionToString")]
            public string AvgCommissionToString { get; set; }

            [JsonProperty("newUserCpaCommissionDTO")]
            public object NewUserCpaCommissionDTO { get; set; }

            [JsonProperty("highUserCpaCommissionDTO")]
            public object HighUserCpaCommissionDTO { get; set; }

            [JsonProperty("cpsCommissionDOs")]
            public object CpsCommissionDOs { get; set; }

            [JsonProperty("campaignComments")]
            public string CampaignComments { get; set; }

            [JsonProperty("auditScore")]
            public long AuditScore { get; set; }

            /// <summary>
            /// Nullable, unlike the other numeric fields, so a JSON null leaves it null instead of
            /// failing the whole deserialization.
            /// </summary>
            [JsonProperty("avgCommission")]
            public long? AvgCommission { get; set; }

            [JsonProperty("canAddGroup")]
            public long CanAddGroup { get; set; }

            [JsonProperty("toPage")]
            public long ToPage { get; set; }

            [JsonProperty("perPageSize")]
            public long PerPageSize { get; set; }

            [JsonProperty("startRow")]
            public long StartRow { get; set; }

            [JsonProperty("totalItem")]
            public long TotalItem { get; set; }

            [JsonProperty("totalPage")]
            public long TotalPage { get; set; }

            [JsonProperty("firstPage")]
            public bool FirstPage { get; set; }

            [JsonProperty("orderStr")]
            public object OrderStr { get; set; }

            [JsonProperty("previousPage")]
            public long PreviousPage { get; set; }

            [JsonProperty("lastPage")]
            public bool LastPage { get; set; }

            [JsonProperty("nextPage")]
            public long NextPage { get; set; }

            [JsonProperty("endRow")]
            public long EndRow { get; set; }
        }

        /// <summary>
        /// Thirty-day settlement figures for one campaign. Amounts are doubles that keep the JSON
        /// number's decimal places, and counts are longs.
        /// </summary>
        public class RptCpsShCampaign30d
        {
            [JsonProperty("campaignId")]
            public long CampaignId { get; set; }

            [JsonProperty("thirtyCmSettleAmt")]
            public double ThirtyCmSettleAmt { get; set; }

            [JsonProperty("thirtyCmSettleNum")]
            public long ThirtyCmSettleNum { get; set; }

            [JsonProperty("thirtyCmCommisionAmt")]
            public double ThirtyCmCommisionAmt { get; set; }

            [JsonProperty("ninetyPubNum")]
            public long NinetyPubNum { get; set; }
        }

        /// <summary>
        /// Response status block. Message is typed object and keeps whatever JSON value arrives,
        /// uninterpreted.
        /// </summary>
        public class Info
        {
            [JsonProperty("message")]
            public object Message { get; set; }

            [JsonProperty("ok")]
            public bool Ok { get; set; }
        }
    }
}
