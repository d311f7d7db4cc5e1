/*
 * Describes one account reply as plain Newtonsoft.Json data shapes rooted at NewSelfAdzone2; the
 * classes hold values and have no logic. The serializer fills each class by matching the name in
 * each JsonProperty attribute to a JSON key. NewSelfAdzone2 carries a Data object, an Info object
 * and two top-level keys. Data fans out into arrays of OtherList, WebList, OtherAdzone, WebAdzone
 * and Channelslist items, and each adzone item holds an array of Sub or Sub2 children. Instances
 * share no state and no call order applies: each deserialization builds a new, independent object
 * tree.
 */
namespace AllaRen
{
    /// <summary>
    /// Only groups the nested shapes and stores nothing itself. The nested classes are reached as
    /// Ali7.NewSelfAdzone2 and so on, and none of them needs an Ali7 instance to exist.
    /// </summary>
    public class Ali7
    {
        /// <summary>
        /// Empty, so creating an Ali7 sets nothing up and leaves no state behind.
        /// </summary>
        public Ali7()
        {
        }

        /// <summary>
        /// Matches the propsMap object inside an OtherList item only. WebList items read the same
        /// key into PropsMap2, so the two lists expect different shapes under propsMap.
        /// </summary>
        public class PropsMap
        {
            /// <summary>
            /// A public field rather than a property, which Newtonsoft fills just the same because
            /// the attribute marks it. Starting as an empty array means a reply without account1
            /// leaves a zero-length array that callers can loop over without a null check. A reply
            /// that sends account1 as an explicit null still sets it to null under default
            /// serializer settings.
            /// </summary>
            [Newtonsoft.Json.JsonPropertyAttribute("account1")]
            public string[] Account1 = new string[0];

            /// <summary>
            /// Follows the same rule as Account1: it stays empty when the key is absent, and a new
            /// array takes its place when the key is present.
            /// </summary>
            [Newtonsoft.Json.JsonPropertyAttribute("account2")]
            public string[] Account2 = new string[0];
        }

        /// <summary>
        /// One entry of Data's otherList: a non-web property with identity, audit and traffic keys,
        /// plus its own copy of the paging keys. It mirrors WebList key for key but differs in
        /// three member types. Description and Recordno are object here and string there, and
        /// PropsMap uses the two-array PropsMap class instead of PropsMap2.
        /// </summary>
        public class OtherList
        {
            private string _name;

            [Newtonsoft.Json.JsonPropertyAttribute("name")]
            public string Name { get => _name; set => _name = value; }

            /// <summary>
            /// Typed object, so the reply's value is kept without conversion. Newtonsoft stores a
            /// JSON string, number or bool as a boxed value, a nested object or array as a JObject
            /// or JArray, and a JSON null as null. Every object-typed member in these classes
            /// follows this rule, so readers must test the runtime type before using the value.
            /// </summary>
            private object _properties;

            [Newtonsoft.Json.JsonPropertyAttribute("properties")]
            public object Properties { get => _properties; set => _properties = value; }

            private string _type;

            [Newtonsoft.Json.JsonPropertyAttribute("type")]
            public string Type { get => _type; set => _type = value; }

            /// <summary>
            /// Object here but string in WebList, so code copying a description between the two
            /// lists must convert it explicitly.
            /// </summary>
            private object _description;

            [Newtonsoft.Json.JsonPropertyAttribute("description")]
            public object Description { get => _description; set => _description = value; }

            private object _flag;

            [Newtonsoft.Json.JsonPropertyAttribute("flag")]
            public object Flag { get => _flag; set => _flag = value; }

            private object _reason;

            [Newtonsoft.Json.JsonPropertyAttribute("reason")]
            public object Reason { get => _reason; set => _reason = value; }

            /// <summary>
            /// Held as text, whereas Channelslist.Status is a long. A comparison must use the
            /// matching type for each list, or it will fail to compile or compare boxed values
            /// wrongly.
            /// </summary>
            private string _status;

            [Newtonsoft.Json.JsonPropertyAttribute("status")]
            public string Status { get => _status; set => _status = value; }

            private string _url;

            [Newtonsoft.Json.JsonPropertyAttribute("url")]
            public string Url { get => _url; set => _url = value; }

            /// <summary>
            /// Non-nullable, so a missing siteid leaves 0 and an absent id can't be told apart from
            /// a real 0. A JSON null here makes Newtonsoft throw a JsonSerializationException, and
            /// the whole reply then fails to deserialize. Every long member in these classes
            /// behaves this way.
            /// </summary>
            private long _siteid;

            [Newtonsoft.Json.JsonPropertyAttribute("siteid")]
            public long Siteid { get => _siteid; set => _siteid = value; }

            /// <summary>
            /// Same rule as the long members: a missing key leaves false, and a JSON null makes
            /// deserialization fail.
            /// </summary>
            private bool _autoGeneratedSite;

            [Newtonsoft.Json.JsonPropertyAttribute("autoGeneratedSite")]
            public bool AutoGeneratedSite { get => _autoGeneratedSite; set => _autoGeneratedSite = value; }

            private long _memberid;

            [Newtonsoft.Json.JsonPropertyAttribute("memberid")]
            public long Memberid { get => _memberid; set => _memberid = value; }

            private long _gcid;

            [Newtonsoft.Json.JsonPropertyAttribute("gcid")]
            public long Gcid { get => _gcid; set => _gcid = value; }

            /// <summary>
            /// Shares its name with the nested PropsMap type, which C# allows; the type here is the
            /// two-array PropsMap. No default instance is created, unlike the array fields, so this
            /// stays null when the reply has no propsMap key.
            /// </summary>
            private PropsMap _propsMap;

            [Newtonsoft.Json.JsonPropertyAttribute("propsMap")]
            public PropsMap PropsMap { get => _propsMap; set => _propsMap = value; }

            /// <summary>
            /// Object in this list, while WebList and PropsMap2 read recordno as string. A JSON
            /// number here therefore arrives as a boxed Int64 rather than as text.
            /// </summary>
            private object _recordno;

            [Newtonsoft.Json.JsonPropertyAttribute("recordno")]
            public object Recordno { get => _recordno; set => _recordno = value; }

            private object _comments;

            [Newtonsoft.Json.JsonPropertyAttribute("comments")]
            public object Comments { get => _comments; set => _comments = value; }

            private long _siteType;

            [Newtonsoft.Json.JsonPropertyAttribute("siteType")]
            public long SiteType { get => _siteType; set => _siteType = value; }

            /// <summary>
            /// The updatetime and createtime keys are kept as raw strings, not DateTime.
            /// UpdatetimeDateStr and UpdatetimeTimeStr are separate keys filled straight from the
            /// reply, and nothing here splits one value into the others or checks that they agree.
            /// </summary>
            private string _updatetime;

            [Newtonsoft.Json.JsonPropertyAttribute("updatetime")]
            public string Updatetime { get => _updatetime; set => _updatetime = value; }

            private object _fromwhere;

            [Newtonsoft.Json.JsonPropertyAttribute("fromwhere")]
            public object Fromwhere { get => _fromwhere; set => _fromwhere = value; }

            private string _createtime;

            [Newtonsoft.Json.JsonPropertyAttribute("createtime")]
            public string Createtime { get => _createtime; set => _createtime = value; }

            private string _typename;

            [Newtonsoft.Json.JsonPropertyAttribute("typename")]
            public string Typename { get => _typename; set => _typename = value; }

            /// <summary>
            /// These four range keys, like the other object members, accept any JSON value,
            /// including null, without failing.
            /// </summary>
            private object _createtimefrom;

            [Newtonsoft.Json.JsonPropertyAttribute("createtimefrom")]
            public object Createtimefrom { get => _createtimefrom; set => _createtimefrom = value; }

            private object _createtimeto;

            [Newtonsoft.Json.JsonPropertyAttribute("createtimeto")]
            public object Createtimeto { get => _createtimeto; set => _createtimeto = value; }

            private object _timefrom;

            [Newtonsoft.Json.JsonPropertyAttribute("timefrom")]
            public object Timefrom { get => _timefrom; set => _timefrom = value; }

            private object _timeto;

            [Newtonsoft.Json.JsonPropertyAttribute("timeto")]
            public object Timeto { get => _timeto; set => _timeto = value; }

            private object _refusereason;

            [Newtonsoft.Json.JsonPropertyAttribute("refusereason")]
            public object Refusereason { get => _refusereason; set => _refusereason = value; }

            private long _sitestat;

            [Newtonsoft.Json.JsonPropertyAttribute("sitestat")]
            public long Sitestat { get => _sitestat; set => _sitestat = value; }

            private string _updatetimeDateStr;

            [Newtonsoft.Json.JsonPropertyAttribute("updatetimeDateStr")]
            public string UpdatetimeDateStr { get => _updatetimeDateStr; set => _updatetimeDateStr = value; }

            private string _updatetimeTimeStr;

            [Newtonsoft.Json.JsonPropertyAttribute("updatetimeTimeStr")]
            public string UpdatetimeTimeStr { get => _updatetimeTimeStr; set => _updatetimeTimeStr = value; }

            /// <summary>
            /// The traffic totals are object-typed, so a number comes back as a boxed long or
            /// double and must be converted before arithmetic. For example, Convert.ToInt64 turns a
            /// boxed 1200L into 1200, and turns a boxed 12.5 into 12 because it rounds half to
            /// even.
            /// </summary>
            private object _totalclick;

            [Newtonsoft.Json.JsonPropertyAttribute("totalclick")]
            public object Totalclick { get => _totalclick; set => _totalclick = value; }

            private object _totalpv;

            [Newtonsoft.Json.JsonPropertyAttribute("totalpv")]
            public object Totalpv { get => _totalpv; set => _totalpv = value; }

            private bool _needRemind;

            [Newtonsoft.Json.JsonPropertyAttribute("needRemind")]
            public bool NeedRemind { get => _needRemind; set => _needRemind = value; }

            private object _clickperday;

            [Newtonsoft.Json.JsonPropertyAttribute("clickperday")]
            public object Clickperday { get => _clickperday; set => _clickperday = value; }

            private object _pvperday;

            [Newtonsoft.Json.JsonPropertyAttribute("pvperday")]
            public object Pvperday { get => _pvperday; set => _pvperday = value; }

            private long _auditnum;

            [Newtonsoft.Json.JsonPropertyAttribute("auditnum")]
            public long Auditnum { get => _auditnum; set => _auditnum = value; }

            private object _alexarank;

            [Newtonsoft.Json.JsonPropertyAttribute("alexarank")]
            public object Alexarank { get => _alexarank; set => _alexarank = value; }

            private object _unactivecount;

            [Newtonsoft.Json.JsonPropertyAttribute("unactivecount")]
            public object Unactivecount { get => _unactivecount; set => _unactivecount = value; }

            private object _commentsString;

            [Newtonsoft.Json.JsonPropertyAttribute("commentsString")]
            public object CommentsString { get => _commentsString; set => _commentsString = value; }

            /// <summary>
            /// Unlike the object-typed traffic keys, this count is a long, so it can be used
            /// directly but rejects null.
            /// </summary>
            private long _channelCount;

            [Newtonsoft.Json.JsonPropertyAttribute("channelCount")]
            public long ChannelCount { get => _channelCount; set => _channelCount = value; }

            private long _wirelessadzoneCount;

            [Newtonsoft.Json.JsonPropertyAttribute("wirelessadzoneCount")]
            public long WirelessadzoneCount { get => _wirelessadzoneCount; set => _wirelessadzoneCount = value; }

            private object _appPlatform;

            [Newtonsoft.Json.JsonPropertyAttribute("appPlatform")]
            public object AppPlatform { get => _appPlatform; set => _appPlatform = value; }

            /// <summary>
            /// The paging keys from toPage to lastPage are copied straight from the reply, and no
            /// member computes one from another, so they agree only when the reply's values agree.
            /// A missing key yields 0 or false. For example, a reply carrying only totalItem 35
            /// leaves TotalPage at 0 rather than deriving a page count.
            /// </summary>
            private long _toPage;

            [Newtonsoft.Json.JsonPropertyAttribute("toPage")]
            public long ToPage { get => _toPage; set => _toPage = value; }

            private long _perPageSize;

            [Newtonsoft.Json.JsonPropertyAttribute("perPageSize")]
            public long PerPageSize { get => _perPageSize; set => _perPageSize = value; }

            private long _startRow;

            [Newtonsoft.Json.JsonPropertyAttribute("startRow")]
            public long StartRow { get => _startRow; set => _startRow = value; }

            private long _totalItem;

            [Newtonsoft.Json.JsonPropertyAttribute("totalItem")]
            public long TotalItem { get => _totalItem; set => _totalItem = value; }

            private long _totalPage;

            [Newtonsoft.Json.JsonPropertyAttribute("totalPage")]
            public long TotalPage { get => _totalPage; set => _totalPage = value; }

            private long _endRow;

            [Newtonsoft.Json.JsonPropertyAttribute("endRow")]
            public long EndRow { get => _endRow; set => _endRow = value; }

            private object _orderStr;

            [Newtonsoft.Json.JsonPropertyAttribute("orderStr")]
            public object OrderStr { get => _orderStr; set => _orderStr = value; }

            private long _previousPage;

            [Newtonsoft.Json.JsonPropertyAttribute("previousPage")]
            public long PreviousPage { get => _previousPage; set => _previousPage = value; }

            private long _nextPage;

            [Newtonsoft.Json.JsonPropertyAttribute("nextPage")]
            public long NextPage { get => _nextPage; set => _nextPage = value; }

            /// <summary>
            /// FirstPage and LastPage are read as given and are not checked against PreviousPage,
            /// NextPage or ToPage.
            /// </summary>
            private bool _firstPage;

            [Newtonsoft.Json.JsonPropertyAttribute("firstPage")]
            public bool FirstPage { get => _firstPage; set => _firstPage = value; }

            private bool _lastPage;

            [Newtonsoft.Json.JsonPropertyAttribute("lastPage")]
            public bool LastPage { get => _lastPage; set => _lastPage = value; }
        }

        /// <summary>
        /// A child entry in an OtherAdzone's sub array. Id is a public field starting at 0, so an
        /// absent id reads as 0. Sub2 reads the same JSON shape but keeps Id behind a property, so
        /// the two types are not interchangeable in code even though the keys match.
        /// </summary>
        public class Sub
        {
            private string _name;

            [Newtonsoft.Json.JsonPropertyAttribute("name")]
            public string Name { get => _name; set => _name = value; }

            /// <summary>
            /// Unlike OtherAdzone.Id, this id is numeric, so parent and child ids need converting
            /// before they can be compared.
            /// </summary>
            [Newtonsoft.Json.JsonPropertyAttribute("id")]
            public long Id = 0;

        }

        /// <summary>
        /// An entry of Data's otherAdzones whose id is read as a string. Its children arrive as Sub
        /// objects with long ids.
        /// </summary>
        public class OtherAdzone
        {
            private string _id;

            [Newtonsoft.Json.JsonPropertyAttribute("id")]
            public string Id { get => _id; set => _id = value; }

            private string _name;

            [Newtonsoft.Json.JsonPropertyAttribute("name")]
            public string Name { get => _name; set => _name = value; }

            /// <summary>
            /// The field is named Sub and holds the Sub type. Starting empty means a zone without a
            /// sub key still iterates as zero children.
            /// </summary>
            [Newtonsoft.Json.JsonPropertyAttribute("sub")]
            public Sub[] Sub = new Sub[0];
        }

        /// <summary>
        /// Same JSON shape as Sub, with name and id, but used only for WebAdzone children. Its id
        /// stays 0 when absent and rejects null.
        /// </summary>
        public class Sub2
        {
            private string _name;

            [Newtonsoft.Json.JsonPropertyAttribute("name")]
            public string Name { get => _name; set => _name = value; }

            private long _id;

            [Newtonsoft.Json.JsonPropertyAttribute("id")]
            public long Id { get => _id; set => _id = value; }
        }

        /// <summary>
        /// An entry of Data's webAdzones, built like OtherAdzone with a string id and a sub array
        /// of children.
        /// </summary>
        public class WebAdzone
        {
            private string _id;

            [Newtonsoft.Json.JsonPropertyAttribute("id")]
            public string Id { get => _id; set => _id = value; }

            private string _name;

            [Newtonsoft.Json.JsonPropertyAttribute("name")]
            public string Name { get => _name; set => _name = value; }

            /// <summary>
            /// Named Sub like OtherAdzone's field but typed Sub2[], so code handling both zone
            /// kinds can't treat the two arrays as one type.
            /// </summary>
            [Newtonsoft.Json.JsonPropertyAttribute("sub")]
            public Sub2[] Sub = new Sub2[0];
        }

        /// <summary>
        /// WebList's propsMap holds only a recordno string here, not the two arrays that PropsMap
        /// expects. If a web item's propsMap carries account1 or account2, those keys have no
        /// matching member and Newtonsoft ignores them under default settings.
        /// </summary>
        public class PropsMap2
        {
            private string _recordno;

            [Newtonsoft.Json.JsonPropertyAttribute("recordno")]
            public string Recordno { get => _recordno; set => _recordno = value; }
        }

        /// <summary>
        /// One entry of Data's webList with the same keys as OtherList. Here Description and
        /// Recordno are strings and PropsMap is a PropsMap2, so a null or numeric description
        /// arrives as null or as text.
        /// </summary>
        public class WebList
        {
            private string _name;

            [Newtonsoft.Json.JsonPropertyAttribute("name")]
            public string Name { get => _name; set => _name = value; }

            private object _properties;

            [Newtonsoft.Json.JsonPropertyAttribute("properties")]
            public object Properties { get => _properties; set => _properties = value; }

            private string _type;

            [Newtonsoft.Json.JsonPropertyAttribute("type")]
            public string Type { get => _type; set => _type = value; }

            private string _description;

            [Newtonsoft.Json.JsonPropertyAttribute("description")]
            public string Description { get => _description; set => _description = value; }

            private object _flag;

            [Newtonsoft.Json.JsonPropertyAttribute("flag")]
            public object Flag { get => _flag; set => _flag = value; }

            private object _reason;

            [Newtonsoft.Json.JsonPropertyAttribute("reason")]
            public object Reason { get => _reason; set => _reason = value; }

            private string _status;

            [Newtonsoft.Json.JsonPropertyAttribute("status")]
            public string Status { get => _status; set => _status = value; }

            private string _url;

            [Newtonsoft.Json.JsonPropertyAttribute("url")]
            public string Url { get => _url; set => _url = value; }

            private long _siteid;

            [Newtonsoft.Json.JsonPropertyAttribute("siteid")]
            public long Siteid { get => _siteid; set => _siteid = value; }

            private bool _autoGeneratedSite;

            [Newtonsoft.Json.JsonPropertyAttribute("autoGeneratedSite")]
            public bool AutoGeneratedSite { get => _autoGeneratedSite; set => _autoGeneratedSite = value; }

            private long _memberid;

            [Newtonsoft.Json.JsonPropertyAttribute("memberid")]
            public long Memberid { get => _memberid; set => _memberid = value; }

            private long _gcid;

            [Newtonsoft.Json.JsonPropertyAttribute("gcid")]
            public long Gcid { get => _gcid; set => _gcid = value; }

            /// <summary>
            /// Named PropsMap but typed PropsMap2. It stays null when the key is missing, so check
            /// it before reading Recordno from it.
            /// </summary>
            private PropsMap2 _propsMap;

            [Newtonsoft.Json.JsonPropertyAttribute("propsMap")]
            public PropsMap2 PropsMap { get => _propsMap; set => _propsMap = value; }

            /// <summary>
            /// recordno appears both on the item and inside propsMap. They are separate members,
            /// and nothing here keeps them equal.
            /// </summary>
            private string _recordno;

            [Newtonsoft.Json.JsonPropertyAttribute("recordno")]
            public string Recordno { get => _recordno; set => _recordno = value; }

            private object _comments;

            [Newtonsoft.Json.JsonPropertyAttribute("comments")]
            public object Comments { get => _comments; set => _comments = value; }

            private long _siteType;

            [Newtonsoft.Json.JsonPropertyAttribute("siteType")]
            public long SiteType { get => _siteType; set => _siteType = value; }

            private string _updatetime;

            [Newtonsoft.Json.JsonPropertyAttribute("updatetime")]
            public string Updatetime { get => _updatetime; set => _updatetime = value; }

            private object _fromwhere;

            [Newtonsoft.Json.JsonPropertyAttribute("fromwhere")]
            public object Fromwhere { get => _fromwhere; set => _fromwhere = value; }

            private string _createtime;

            [Newtonsoft.Json.JsonPropertyAttribute("createtime")]
            public string Createtime { get => _createtime; set => _createtime = value; }

            private string _typename;

            [Newtonsoft.Json.JsonPropertyAttribute("typename")]
            public string Typename { get => _typename; set => _typename = value; }

            private object _createtimefrom;

            [Newtonsoft.Json.JsonPropertyAttribute("createtimefrom")]
            public object Createtimefrom { get => _createtimefrom; set => _createtimefrom = value; }

            private object _createtimeto;

            [Newtonsoft.Json.JsonPropertyAttribute("createtimeto")]
            public object Createtimeto { get => _createtimeto; set => _createtimeto = value; }

            private object _timefrom;

            [Newtonsoft.Json.JsonPropertyAttribute("timefrom")]
            public object Timefrom { get => _timefrom; set => _timefrom = value; }

            private object _timeto;

            [Newtonsoft.Json.JsonPropertyAttribute("timeto")]
            public object Timeto { get => _timeto; set => _timeto = value; }

            private object _refusereason;

            [Newtonsoft.Json.JsonPropertyAttribute("refusereason")]
            public object Refusereason { get => _refusereason; set => _refusereason = value; }

            private long _sitestat;

            [Newtonsoft.Json.JsonPropertyAttribute("sitestat")]
            public long Sitestat { get => _sitestat; set => _sitestat = value; }

            private string _updatetimeDateStr;

            [Newtonsoft.Json.JsonPropertyAttribute("updatetimeDateStr")]
            public string UpdatetimeDateStr { get => _updatetimeDateStr; set => _updatetimeDateStr = value; }

            private string _updatetimeTimeStr;

            [Newtonsoft.Json.JsonPropertyAttribute("updatetimeTimeStr")]
            public string UpdatetimeTimeStr { get => _updatetimeTimeStr; set => _updatetimeTimeStr = value; }

            private object _totalclick;

            [Newtonsoft.Json.JsonPropertyAttribute("totalclick")]
            public object Totalclick { get => _totalclick; set => _totalclick = value; }

            private object _totalpv;

            [Newtonsoft.Json.JsonPropertyAttribute("totalpv")]
            public object Totalpv { get => _totalpv; set => _totalpv = value; }

            private bool _needRemind;

            [Newtonsoft.Json.JsonPropertyAttribute("needRemind")]
            public bool NeedRemind { get => _needRemind; set => _needRemind = value; }

            private object _clickperday;

            [Newtonsoft.Json.JsonPropertyAttribute("clickperday")]
            public object Clickperday { get => _clickperday; set => _clickperday = value; }

            private object _pvperday;

            [Newtonsoft.Json.JsonPropertyAttribute("pvperday")]
            public object Pvperday { get => _pvperday; set => _pvperday = value; }

            private long _auditnum;

            [Newtonsoft.Json.JsonPropertyAttribute("auditnum")]
            public long Auditnum { get => _auditnum; set => _auditnum = value; }

            private object _alexarank;

            [Newtonsoft.Json.JsonPropertyAttribute("alexarank")]
            public object Alexarank { get => _alexarank; set => _alexarank = value; }

            private object _unactivecount;

            [Newtonsoft.Json.JsonPropertyAttribute("unactivecount")]
            public object Unactivecount { get => _unactivecount; set => _unactivecount = value; }

            private object _commentsString;

            [Newtonsoft.Json.JsonPropertyAttribute("commentsString")]
            public object CommentsString { get => _commentsString; set => _commentsString = value; }

            private long _channelCount;

            [Newtonsoft.Json.JsonPropertyAttribute("channelCount")]
            public long ChannelCount { get => _channelCount; set => _channelCount = value; }

            private long _wirelessadzoneCount;

            [Newtonsoft.Json.JsonPropertyAttribute("wirelessadzoneCount")]
            public long WirelessadzoneCount { get => _wirelessadzoneCount; set => _wirelessadzoneCount = value; }

            private object _appPlatform;

            [Newtonsoft.Json.JsonPropertyAttribute("appPlatform")]
            public object AppPlatform { get => _appPlatform; set => _appPlatform = value; }

            private long _toPage;

            [Newtonsoft.Json.JsonPropertyAttribute("toPage")]
            public long ToPage { get => _toPage; set => _toPage = value; }

            private long _perPageSize;

            [Newtonsoft.Json.JsonPropertyAttribute("perPageSize")]
            public long PerPageSize { get => _perPageSize; set => _perPageSize = value; }

            private long _startRow;

            [Newtonsoft.Json.JsonPropertyAttribute("startRow")]
            public long StartRow { get => _startRow; set => _startRow = value; }

            private long _totalItem;

            [Newtonsoft.Json.JsonPropertyAttribute("totalItem")]
            public long TotalItem { get => _totalItem; set => _totalItem = value; }

            private long _totalPage;

            [Newtonsoft.Json.JsonPropertyAttribute("totalPage")]
            public long TotalPage { get => _totalPage; set => _totalPage = value; }

            private long _endRow;

            [Newtonsoft.Json.JsonPropertyAttribute("endRow")]
            public long EndRow { get => _endRow; set => _endRow = value; }

            private object _orderStr;

            [Newtonsoft.Json.JsonPropertyAttribute("orderStr")]
            public object OrderStr { get => _orderStr; set => _orderStr = value; }

            private long _previousPage;

            [Newtonsoft.Json.JsonPropertyAttribute("previousPage")]
            public long PreviousPage { get => _previousPage; set => _previousPage = value; }

            private long _nextPage;

            [Newtonsoft.Json.JsonPropertyAttribute("nextPage")]
            public long NextPage { get => _nextPage; set => _nextPage = value; }

            private bool _firstPage;

            [Newtonsoft.Json.JsonPropertyAttribute("firstPage")]
            public bool FirstPage { get => _firstPage; set => _firstPage = value; }

            private bool _lastPage;

            [Newtonsoft.Json.JsonPropertyAttribute("lastPage")]
            public bool LastPage { get => _lastPage; set => _lastPage = value; }
        }

        /// <summary>
        /// One entry of Data's channelslist: identity keys, 30-day traffic figures and its own copy
        /// of the paging keys. Status and ChannelType are numeric here, unlike the text Status of
        /// the site lists.
        /// </summary>
        public class Channelslist
        {
            private long _status;

            [Newtonsoft.Json.JsonPropertyAttribute("status")]
            public long Status { get => _status; set => _status = value; }

            private string _createTime;

            [Newtonsoft.Json.JsonPropertyAttribute("createTime")]
            public string CreateTime { get => _createTime; set => _createTime = value; }

            private long _channelType;

            [Newtonsoft.Json.JsonPropertyAttribute("channelType")]
            public long ChannelType { get => _channelType; set => _channelType = value; }

            private long _channelId;

            [Newtonsoft.Json.JsonPropertyAttribute("channelId")]
            public long ChannelId { get => _channelId; set => _channelId = value; }

            /// <summary>
            /// Object here, while the site lists hold memberid as a long. A number lands as a boxed
            /// Int64, and null is accepted here although the long members would reject it.
            /// </summary>
            private object _memberId;

            [Newtonsoft.Json.JsonPropertyAttribute("memberId")]
            public object MemberId { get => _memberId; set => _memberId = value; }

            /// <summary>
            /// UpdateTime is object while CreateTime is string, so each of the two needs its own
            /// handling.
            /// </summary>
            private object _updateTime;

            [Newtonsoft.Json.JsonPropertyAttribute("updateTime")]
            public object UpdateTime { get => _updateTime; set => _updateTime = value; }

            private string _channelName;

            [Newtonsoft.Json.JsonPropertyAttribute("channelName")]
            public string ChannelName { get => _channelName; set => _channelName = value; }

            private object _channelidList;

            [Newtonsoft.Json.JsonPropertyAttribute("channelidList")]
            public object ChannelidList { get => _channelidList; set => _channelidList = value; }

            /// <summary>
            /// A long, so a missing mixPv30day leaves 0. Dividing MixClick30day by it as longs
            /// truncates: 50 / 2000 gives 0 in C#, while (double)50 / 2000 gives 0.025. A long
            /// division by a 0 here throws DivideByZeroException.
            /// </summary>
            private long _mixPv30day;

            [Newtonsoft.Json.JsonPropertyAttribute("mixPv30day")]
            public long MixPv30day { get => _mixPv30day; set => _mixPv30day = value; }

            private long _mixClick30day;

            [Newtonsoft.Json.JsonPropertyAttribute("mixClick30day")]
            public long MixClick30day { get => _mixClick30day; set => _mixClick30day = value; }

            /// <summary>
            /// Kept as object and never derived here from MixPv30day or MixClick30day; it holds
            /// only what the reply sent.
            /// </summary>
            private object _mixCtr30day;

            [Newtonsoft.Json.JsonPropertyAttribute("mixCtr30day")]
            public object MixCtr30day { get => _mixCtr30day; set => _mixCtr30day = value; }

            private object _rec30day;

            [Newtonsoft.Json.JsonPropertyAttribute("rec30day")]
            public object Rec30day { get => _rec30day; set => _rec30day = value; }

            /// <summary>
            /// Each channel carries its own paging copy. No member picks which entry's values
            /// describe the whole list.
            /// </summary>
            private long _toPage;

            [Newtonsoft.Json.JsonPropertyAttribute("toPage")]
            public long ToPage { get => _toPage; set => _toPage = value; }

            private long _perPageSize;

            [Newtonsoft.Json.JsonPropertyAttribute("perPageSize")]
            public long PerPageSize { get => _perPageSize; set => _perPageSize = value; }

            private long _startRow;

            [Newtonsoft.Json.JsonPropertyAttribute("startRow")]
            public long StartRow { get => _startRow; set => _startRow = value; }

            private long _totalItem;

            [Newtonsoft.Json.JsonPropertyAttribute("totalItem")]
            public long TotalItem { get => _totalItem; set => _totalItem = value; }

            private long _totalPage;

            [Newtonsoft.Json.JsonPropertyAttribute("totalPage")]
            public long TotalPage { get => _totalPage; set => _totalPage = value; }

            private long _endRow;

            [Newtonsoft.Json.JsonPropertyAttribute("endRow")]
            public long EndRow { get => _endRow; set => _endRow = value; }

            private object _orderStr;

            [Newtonsoft.Json.JsonPropertyAttribute("orderStr")]
            public object OrderStr { get => _orderStr; set => _orderStr = value; }

            private long _previousPage;

            [Newtonsoft.Json.JsonPropertyAttribute("previousPage")]
            public long PreviousPage { get => _previousPage; set => _previousPage = value; }

            private long _nextPage;

            [Newtonsoft.Json.JsonPropertyAttribute("nextPage")]
            public long NextPage { get => _nextPage; set => _nextPage = value; }

            private bool _firstPage;

            [Newtonsoft.Json.JsonPropertyAttribute("firstPage")]
            public bool FirstPage { get => _firstPage; set => _firstPage = value; }

            private bool _lastPage;

            [Newtonsoft.Json.JsonPropertyAttribute("lastPage")]
            public bool LastPage { get => _lastPage; set => _lastPage = value; }
        }

        /// <summary>
        /// The reply's payload. The typed arrays start empty, so an absent key yields zero items.
        /// AppAdzones and SoftAdzones are plain object and stay null when missing.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// Elements stay untyped: each JSON object in appList becomes a JObject, and each
            /// scalar becomes a boxed value.
            /// </summary>
            [Newtonsoft.Json.JsonPropertyAttribute("appList")]
            public object[] AppList = new object[0];

            /// <summary>
            /// The field shares the OtherList type's name. When the key is present, a new array
            /// replaces the empty default.
            /// </summary>
            [Newtonsoft.Json.JsonPropertyAttribute("otherList")]
            public OtherList[] OtherList = new OtherList[0];

            private object _appAdzones;

            [Newtonsoft.Json.JsonPropertyAttribute("appAdzones")]
            public object AppAdzones { get => _appAdzones; set => _appAdzones = value; }

            [Newtonsoft.Json.JsonPropertyAttribute("otherAdzones")]
            public OtherAdzone[] OtherAdzones = new OtherAdzone[0];

            [Newtonsoft.Json.JsonPropertyAttribute("webAdzones")]
            public WebAdzone[] WebAdzones = new WebAdzone[0];

            [Newtonsoft.Json.JsonPropertyAttribute("webList")]
            public WebList[] WebList = new WebList[0];

            private object _softAdzones;

            [Newtonsoft.Json.JsonPropertyAttribute("softAdzones")]
            public object SoftAdzones { get => _softAdzones; set => _softAdzones = value; }

            /// <summary>
            /// The field shares the Channelslist type's name and starts empty, like the other typed
            /// arrays.
            /// </summary>
            [Newtonsoft.Json.JsonPropertyAttribute("channelslist")]
            public Channelslist[] Channelslist = new Channelslist[0];

            /// <summary>
            /// Same handling as AppList: an object array whose items are JObject or boxed values.
            /// </summary>
            [Newtonsoft.Json.JsonPropertyAttribute("softList")]
            public object[] SoftList = new object[0];
        }

        /// <summary>
        /// Status block of the reply. Its Ok is separate from NewSelfAdzone2.Ok, and no code here
        /// links the two, so callers must choose which one to check.
        /// </summary>
        public class Info
        {
            /// <summary>
            /// Object, so the message arrives as a string, a JObject or null, depending on what the
            /// reply holds.
            /// </summary>
            private object _message;

            [Newtonsoft.Json.JsonPropertyAttribute("message")]
            public object Message { get => _message; set => _message = value; }

            private bool _ok;

            [Newtonsoft.Json.JsonPropertyAttribute("ok")]
            public bool Ok { get => _ok; set => _ok = value; }
        }

        /// <summary>
        /// Root of the reply, the type to pass to JsonConvert.DeserializeObject. Data and Info stay
        /// null when their keys are absent, so check them before walking Data's arrays.
        /// </summary>
        public class NewSelfAdzone2
        {
            private Data _data;

            [Newtonsoft.Json.JsonPropertyAttribute("data")]
            public Data Data { get => _data; set => _data = value; }

            private Info _info;

            [Newtonsoft.Json.JsonPropertyAttribute("info")]
            public Info Info { get => _info; set => _info = value; }

            /// <summary>
            /// A missing ok reads as false, and a JSON null makes deserialization throw.
            /// </summary>
            private bool _ok;

            [Newtonsoft.Json.JsonPropertyAttribute("ok")]
            public bool Ok { get => _ok; set => _ok = value; }

            /// <summary>
            /// Object, so it accepts any value or null; nothing here interprets it.
            /// </summary>
            private object _invalidKey;

            [Newtonsoft.Json.JsonPropertyAttribute("invalidKey")]
            public object InvalidKey { get => _invalidKey; set => _invalidKey = value; }
        }

    }
}
