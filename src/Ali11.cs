/*
 * Describes the shape of a JSON reply that lists joined campaigns, so that Newtonsoft.Json can
 * fill it in one pass. JoinedCampaigns is the root: its Data holds one Paginator plus StatusList
 * and Pagelist arrays, and its Info holds a second ok flag and a message. Each public property
 * only reads and writes a private field, and its JsonProperty attribute ties it to the exact key
 * in the reply. A key missing from the reply leaves numbers at 0, flags false and objects or
 * arrays null, so callers must check for null while walking down from the root.
 */
using Newtonsoft.Json;

namespace AllaRen
{
    /// <summary>
    /// Ali11 has no members of its own and only groups the nested classes, so they are named from
    /// outside as Ali11.Paginator, Ali11.Data and so on.
    /// </summary>
    public class Ali11
    {
        /// <summary>
        /// Holds one object of paging figures as thirteen independent numbers; nothing here checks
        /// or derives them from each other, so, for example, NextPage is never computed from Page
        /// and Pages.
        /// </summary>
        public class Paginator
        {
            /// <summary>
            /// The backing fields are private, and Newtonsoft.Json by default serializes only
            /// public members, so each JSON key maps once, through the attributed property above
            /// it.
            /// </summary>
            private long length;
            private long offset;
            private long page;
            private long beginIndex;
            private long endIndex;
            private long items;
            private long lastPage;
            private long itemsPerPage;
            private long previousPage;
            private long nextPage;
            private long pages;
            private long firstPage;
            /// <summary>
            /// Stays null when the reply has no "slider" key, so code that loops over Slider must
            /// test for null first.
            /// </summary>
            private long[] slider;

            [JsonProperty("length")]
            public long Length { get => length; set => length = value; }

            [JsonProperty("offset")]
            public long Offset { get => offset; set => offset = value; }

            [JsonProperty("page")]
            public long Page { get => page; set => page = value; }

            [JsonProperty("beginIndex")]
            public long BeginIndex { get => beginIndex; set => beginIndex = value; }

            [JsonProperty("endIndex")]
            public long EndIndex { get => endIndex; set => endIndex = value; }

            [JsonProperty("items")]
            public long Items { get => items; set => items = value; }

            [JsonProperty("lastPage")]
            public long LastPage { get => lastPage; set => lastPage = value; }

            [JsonProperty("itemsPerPage")]
            public long ItemsPerPage { get => itemsPerPage; set => itemsPerPage = value; }

            [JsonProperty("previousPage")]
            public long PreviousPage { get => previousPage; set => previousPage = value; }

            [JsonProperty("nextPage")]
            public long NextPage { get => nextPage; set => nextPage = value; }

            [JsonProperty("pages")]
            public long Pages { get => pages; set => pages = value; }

            [JsonProperty("firstPage")]
            public long FirstPage { get => firstPage; set => firstPage = value; }

            /// <summary>
            /// A JSON array of whole numbers such as [1,2,3] becomes a three-element long array; a
            /// non-numeric element makes deserialization of the whole reply fail.
            /// </summary>
            [JsonProperty("slider")]
            public long[] Slider { get => slider; set => slider = value; }
        }

        /// <summary>
        /// One entry in the reply's status list. Besides its key, code, name and description text
        /// it repeats the same paging fields that Pagelist carries, copied as they arrive.
        /// </summary>
        public class StatusList
        {
            private string key;
            private string keycode;
            private string keyname;
            private string keydesc;
            private string reftables;
            /// <summary>
            /// These long fields cannot take a JSON null: Newtonsoft.Json raises a serialization
            /// error for the whole reply rather than storing 0, while an absent key just leaves 0.
            /// </summary>
            private long toPage;
            private long perPageSize;
            private long startRow;
            private long totalItem;
            private long totalPage;
            private bool firstPage;
            /// <summary>
            /// Typed object so that any JSON value is accepted; with default settings
            /// Newtonsoft.Json stores a JObject or JArray for structured values and the plain value
            /// for text or numbers, so readers must check the runtime type.
            /// </summary>
            private object orderStr;
            private long previousPage;
            private bool lastPage;
            private long nextPage;
            private long endRow;

            [JsonProperty("key")]
            public string Key { get => key; set => key = value; }

            [JsonProperty("keycode")]
            public string Keycode { get => keycode; set => keycode = value; }

            [JsonProperty("keyname")]
            public string Keyname { get => keyname; set => keyname = value; }

            [JsonProperty("keydesc")]
            public string Keydesc { get => keydesc; set => keydesc = value; }

            [JsonProperty("reftables")]
            public string Reftables { get => reftables; set => reftables = value; }

            [JsonProperty("toPage")]
            public long ToPage { get => toPage; set => toPage = value; }

            [JsonProperty("perPageSize")]
            public long PerPageSize { get => perPageSize; set => perPageSize = value; }

            [JsonProperty("startRow")]
            public long StartRow { get => startRow; set => startRow = value; }

            [JsonProperty("totalItem")]
            public long TotalItem { get => totalItem; set => totalItem = value; }

            [JsonProperty("totalPage")]
            public long TotalPage { get => totalPage; set => totalPage = value; }

            [JsonProperty("firstPage")]
            public bool FirstPage { get => firstPage; set => firstPage = value; }

            /// <summary>
            /// Note that FirstPage and LastPage are bools here, while Paginator holds fields of the
            /// same names as page numbers; the two sets are not interchangeable.
            /// </summary>
            [JsonProperty("orderStr")]
            public object OrderStr { get => orderStr; set => orderStr = value; }

            [JsonProperty("previousPage")]
            public long PreviousPage { get => previousPage; set => previousPage = value; }

            [JsonProperty("lastPage")]
            public bool LastPage { get => lastPage; set => lastPage = value; }

            [JsonProperty("nextPage")]
            public long NextPage { get => nextPage; set => nextPage = value; }

            [JsonProperty("endRow")]
            public long EndRow { get => endRow; set => endRow = value; }
        }

        /// <summary>
        /// One joined campaign as it appears in the reply's list, together with the same paging
        /// fields that StatusList repeats on each entry.
        /// </summary>
        public class Pagelist
        {
            private long id;
            private string reason;
            private long status;
            /// <summary>
            /// The two time fields are kept as raw text and are never parsed into dates here, so
            /// comparing or sorting by time needs a conversion first.
            /// </summary>
            private string createTime;
            private string campaignName;
            /// <summary>
            /// The object-typed members below accept whatever JSON value appears, including null,
            /// without failing deserialization; their content is only known after inspecting the
            /// stored value.
            /// </summary>
            private object oriMemberId;
            private long pubId;
            private long campaignType;
            private long shopKeeperId;
            private long campaignId;
            private string updateTime;
            private object shopName;
            private object newUserCpaCommissionDTO;
            private object highUserCpaCommissionDTO;
            private object sbegintime;
            private object sendtime;
            private long campaignStatus;
            private object tbknickname;
            private object refuseComments;
            private string keeperExtName;
            /// <summary>
            /// Maps the key spelled exactly "invalideCampaign"; renaming the property is harmless,
            /// but the attribute text must keep this spelling or the flag will always read false.
            /// </summary>
            private bool invalideCampaign;
            private long toPage;
            private long perPageSize;
            private long startRow;
            private long totalItem;
            private long totalPage;
            private bool firstPage;
            private object orderStr;
            private long previousPage;
            private bool lastPage;
            private long nextPage;
            private long endRow;

            [JsonProperty("id")]
            public long Id { get => id; set => id = value; }

            [JsonProperty("reason")]
            public string Reason { get => reason; set => reason = value; }

            /// <summary>
            /// Status and CampaignStatus come from two separate keys and are stored side by side;
            /// nothing here relates one to the other.
            /// </summary>
            [JsonProperty("status")]
            public long Status { get => status; set => status = value; }

            [JsonProperty("createTime")]
            public string CreateTime { get => createTime; set => createTime = value; }

            [JsonProperty("campaignName")]
            public string CampaignName { get => campaignName; set => campaignName = value; }

            [JsonProperty("oriMemberId")]
            public object OriMemberId { get => oriMemberId; set => oriMemberId = value; }

            [JsonProperty("pubId")]
            public long PubId { get => pubId; set => pubId = value; }

            [JsonProperty("campaignType")]
            public long CampaignType { get => campaignType; set => campaignType = value; }

            [JsonProperty("shopKeeperId")]
            public long ShopKeeperId { get => shopKeeperId; set => shopKeeperId = value; }

            [JsonProperty("campaignId")]
            public long CampaignId { get => campaignId; set => campaignId = value; }

            [JsonProperty("updateTime")]
            public string UpdateTime { get => updateTime; set => updateTime = value; }

            [JsonProperty("shopName")]
            public object ShopName { get => shopName; set => shopName = value; }

            [JsonProperty("newUserCpaCommissionDTO")]
            public object NewUserCpaCommissionDTO { get => newUserCpaCommissionDTO; set => newUserCpaCommissionDTO = value; }

            [JsonProperty("highUserCpaCommissionDTO")]
            public object HighUserCpaCommissionDTO { get => highUserCpaCommissionDTO; set => highUserCpaCommissionDTO = value; }

            [JsonProperty("sbegintime")]
            public object Sbegintime { get => sbegintime; set => sbegintime = value; }

            [JsonProperty("sendtime")]
            public object Sendtime { get => sendtime; set => sendtime = value; }

            [JsonProperty("campaignStatus")]
            public long CampaignStatus { get => campaignStatus; set => campaignStatus = value; }

            [JsonProperty("tbknickname")]
            public object Tbknickname { get => tbknickname; set => tbknickname = value; }

            [JsonProperty("refuseComments")]
            public object RefuseComments { get => refuseComments; set => refuseComments = value; }

            [JsonProperty("keeperExtName")]
            public string KeeperExtName { get => keeperExtName; set => keeperExtName = value; }

            [JsonProperty("invalideCampaign")]
            public bool InvalideCampaign { get => invalideCampaign; set => invalideCampaign = value; }

            [JsonProperty("toPage")]
            public long ToPage { get => toPage; set => toPage = value; }

            [JsonProperty("perPageSize")]
            public long PerPageSize { get => perPageSize; set => perPageSize = value; }

            [JsonProperty("startRow")]
            public long StartRow { get => startRow; set => startRow = value; }

            [JsonProperty("totalItem")]
            public long TotalItem { get => totalItem; set => totalItem = value; }

            [JsonProperty("totalPage")]
            public long TotalPage { get => totalPage; set => totalPage = value; }

            [JsonProperty("firstPage")]
            public bool FirstPage { get => firstPage; set => firstPage = value; }

            [JsonProperty("orderStr")]
            public object OrderStr { get => orderStr; set => orderStr = value; }

            [JsonProperty("previousPage")]
            public long PreviousPage { get => previousPage; set => previousPage = value; }

            [JsonProperty("lastPage")]
            public bool LastPage { get => lastPage; set => lastPage = value; }

            [JsonProperty("nextPage")]
            public long NextPage { get => nextPage; set => nextPage = value; }

            [JsonProperty("endRow")]
            public long EndRow { get => endRow; set => endRow = value; }
        }

        /// <summary>
        /// Gathers the three parts of the reply body. Each part is null when its key is missing,
        /// and an empty JSON array gives a zero-length array rather than null.
        /// </summary>
        public class Data
        {
            private Paginator paginator;
            private StatusList[] statusList;
            private Pagelist[] pagelist;

            [JsonProperty("paginator")]
            public Paginator Paginator { get => paginator; set => paginator = value; }

            [JsonProperty("statusList")]
            public StatusList[] StatusList { get => statusList; set => statusList = value; }

            [JsonProperty("pagelist")]
            public Pagelist[] Pagelist { get => pagelist; set => pagelist = value; }
        }

        /// <summary>
        /// The reply's info block. Its Ok flag is read independently of the root-level ok, so the
        /// two can disagree and neither is checked against the other.
        /// </summary>
        public class Info
        {
            /// <summary>
            /// Typed object, so a text message arrives as a string and a structured one as a JSON
            /// object; a null message stays null.
            /// </summary>
            private object message;
            private bool ok;

            [JsonProperty("message")]
            public object Message { get => message; set => message = value; }

            [JsonProperty("ok")]
            public bool Ok { get => ok; set => ok = value; }
        }

        /// <summary>
        /// The root type to pass to JsonConvert.DeserializeObject. With default settings, unknown
        /// keys in the reply are ignored, while a wrongly typed value for any long or bool member
        /// throws for the whole reply.
        /// </summary>
        public class JoinedCampaigns
        {
            private Data data;
            private Info info;
            /// <summary>
            /// A missing "ok" key leaves this false, which a caller cannot tell apart from a reply
            /// that sent false.
            /// </summary>
            private bool ok;
            /// <summary>
            /// Typed object and stored as received; nothing in these classes reads it.
            /// </summary>
            private object invalidKey;

            [JsonProperty("data")]
            public Data Data { get => data; set => data = value; }

            [JsonProperty("info")]
            public Info Info { get => info; set => info = value; }

            [JsonProperty("ok")]
            public bool Ok { get => ok; set => ok = value; }

            [JsonProperty("invalidKey")]
            public object InvalidKey { get => invalidKey; set => invalidKey = value; }
        }
    }
}
