/*
 * Describes the JSON reply of a per-product promotion effect report so Newtonsoft.Json can bind
 * it. GetPromotionEffectByProduct is the root and holds an Info status block and a Data block, and
 * the Data block's resultList array carries one ResultList per row. Every member is a private
 * field behind a plain property, and the JsonProperty attributes tie each property to its
 * camelCase key. Nothing here validates or computes anything, so a key that is missing from the
 * reply leaves its field at the default: null, 0 or false.
 */
namespace AllaRen
{
    /// <summary>
    /// Ali15 has no members of its own and only scopes the nested types, which keeps Ali15.Data
    /// apart from the Data class nested in Alimy.
    /// </summary>
    public class Ali15
    {

        /// <summary>
        /// One report row. The paging values (toPage, perPageSize, startRow, totalItem, totalPage,
        /// firstPage, lastPage and the rest) sit on every row rather than on the Data wrapper, so a
        /// reader takes them from any element, for example resultList[0].
        /// </summary>
        public class ResultList
        {
            /// <summary>
            /// Fields typed object take whatever token the reply holds. An integer arrives as a
            /// boxed long, a decimal as a double, a nested object or array as a JObject or JArray,
            /// and JSON null stays null, so test the runtime type before casting.
            /// </summary>
            private object id;
            private string productName;
            /// <summary>
            /// Under default serializer settings a date-shaped string sent here can arrive as a
            /// DateTime rather than a string, because the field is object.
            /// </summary>
            private object thedate;
            private object pubId;
            /// <summary>
            /// For the non-nullable long, double and bool fields, a missing key leaves 0 or false,
            /// which looks the same as a real zero. A JSON null for one of them makes
            /// deserialization throw instead.
            /// </summary>
            private long productType;
            private long alipayNum;
            /// <summary>
            /// Only rec and alipayRec are double and keep fractional digits; the neighbouring count
            /// fields are long.
            /// </summary>
            private double rec;
            private long mixClick;
            private double alipayRec;
            private object mixPv;
            private object sbeginDate;
            private object sendDate;
            private long mixCtr;
            private long mixEcpm;
            private object alipayAmt;
            private string reportUrl;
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

            /// <summary>
            /// The serializer matches the key given in the attribute, and falls back to a
            /// case-insensitive match, rather than the C# property name. The property can be
            /// renamed freely, but the attribute string must follow the reply.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("id")]
            public object Id
            {
                get { return id; }
                set { id = value; }
            }

            [Newtonsoft.Json.JsonProperty("productName")]
            public string ProductName
            {
                get { return productName; }
                set { productName = value; }
            }

            [Newtonsoft.Json.JsonProperty("thedate")]
            public object Thedate
            {
                get { return thedate; }
                set { thedate = value; }
            }

            [Newtonsoft.Json.JsonProperty("pubId")]
            public object PubId
            {
                get { return pubId; }
                set { pubId = value; }
            }

            [Newtonsoft.Json.JsonProperty("productType")]
            public long ProductType
            {
                get { return productType; }
                set { productType = value; }
            }

            [Newtonsoft.Json.JsonProperty("alipayNum")]
            public long AlipayNum
            {
                get { return alipayNum; }
                set { alipayNum = value; }
            }

            [Newtonsoft.Json.JsonProperty("rec")]
            public double Rec
            {
                get { return rec; }
                set { rec = value; }
            }

            [Newtonsoft.Json.JsonProperty("mixClick")]
            public long MixClick
            {
                get { return mixClick; }
                set { mixClick = value; }
            }

            [Newtonsoft.Json.JsonProperty("alipayRec")]
            public double AlipayRec
            {
                get { return alipayRec; }
                set { alipayRec = value; }
            }

            [Newtonsoft.Json.JsonProperty("mixPv")]
            public object MixPv
            {
                get { return mixPv; }
                set { mixPv = value; }
            }

            [Newtonsoft.Json.JsonProperty("sbeginDate")]
            public object SbeginDate
            {
                get { return sbeginDate; }
                set { sbeginDate = value; }
            }

            [Newtonsoft.Json.JsonProperty("sendDate")]
            public object SendDate
            {
                get { return sendDate; }
                set { sendDate = value; }
            }

            [Newtonsoft.Json.JsonProperty("mixCtr")]
            public long MixCtr
            {
                get { return mixCtr; }
                set { mixCtr = value; }
            }

            [Newtonsoft.Json.JsonProperty("mixEcpm")]
            public long MixEcpm
            {
                get { return mixEcpm; }
                set { mixEcpm = value; }
            }

            [Newtonsoft.Json.JsonProperty("alipayAmt")]
            public object AlipayAmt
            {
                get { return alipayAmt; }
                set { alipayAmt = value; }
            }

            [Newtonsoft.Json.JsonProperty("reportUrl")]
            public string ReportUrl
            {
                get { return reportUrl; }
                set { reportUrl = value; }
            }

            [Newtonsoft.Json.JsonProperty("toPage")]
            public long ToPage
            {
                get { return toPage; }
                set { toPage = value; }
            }

            [Newtonsoft.Json.JsonProperty("perPageSize")]
            public long PerPageSize
            {
                get { return perPageSize; }
                set { perPageSize = value; }
            }

            [Newtonsoft.Json.JsonProperty("startRow")]
            public long StartRow
            {
                get { return startRow; }
                set { startRow = value; }
            }

            [Newtonsoft.Json.JsonProperty("totalItem")]
            public long TotalItem
            {
                get { return totalItem; }
                set { totalItem = value; }
            }

            [Newtonsoft.Json.JsonProperty("totalPage")]
            public long TotalPage
            {
                get { return totalPage; }
                set { totalPage = value; }
            }

            /// <summary>
            /// FirstPage and LastPage are stored as sent. Nothing derives them from ToPage and
            /// TotalPage, so if the reply disagrees, these values disagree too.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("firstPage")]
            public bool FirstPage
            {
                get { return firstPage; }
                set { firstPage = value; }
            }

            [Newtonsoft.Json.JsonProperty("orderStr")]
            public object OrderStr
            {
                get { return orderStr; }
                set { orderStr = value; }
            }

            [Newtonsoft.Json.JsonProperty("previousPage")]
            public long PreviousPage
            {
                get { return previousPage; }
                set { previousPage = value; }
            }

            [Newtonsoft.Json.JsonProperty("lastPage")]
            public bool LastPage
            {
                get { return lastPage; }
                set { lastPage = value; }
            }

            [Newtonsoft.Json.JsonProperty("nextPage")]
            public long NextPage
            {
                get { return nextPage; }
                set { nextPage = value; }
            }

            [Newtonsoft.Json.JsonProperty("endRow")]
            public long EndRow
            {
                get { return endRow; }
                set { endRow = value; }
            }
        }

        /// <summary>
        /// Middle layer between the root and the rows. resultList has no initializer, so when the
        /// reply omits it or sends null the property is null and must be checked before looping. An
        /// empty JSON array gives a zero-length array instead.
        /// </summary>
        public class Data
        {
            private long dataType;
            private bool haveViolationNeedMaterial;
            private ResultList[] resultList;
            private bool haveViolation;

            [Newtonsoft.Json.JsonProperty("dataType")]
            public long DataType
            {
                get { return dataType; }
                set { dataType = value; }
            }

            [Newtonsoft.Json.JsonProperty("haveViolationNeedMaterial")]
            public bool HaveViolationNeedMaterial
            {
                get { return haveViolationNeedMaterial; }
                set { haveViolationNeedMaterial = value; }
            }

            /// <summary>
            /// The property has the same name as the ResultList row type. In the declaration's type
            /// position the name still resolves to the nested class, so the array holds rows.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("resultList")]
            public ResultList[] ResultList
            {
                get { return resultList; }
                set { resultList = value; }
            }

            [Newtonsoft.Json.JsonProperty("haveViolation")]
            public bool HaveViolation
            {
                get { return haveViolation; }
                set { haveViolation = value; }
            }
        }

        /// <summary>
        /// Status block. Its Ok is stored apart from GetPromotionEffectByProduct.Ok, and neither
        /// value is copied into the other.
        /// </summary>
        public class Info
        {
            private object message;
            private bool ok;

            [Newtonsoft.Json.JsonProperty("message")]
            public object Message
            {
                get { return message; }
                set { message = value; }
            }

            [Newtonsoft.Json.JsonProperty("ok")]
            public bool Ok
            {
                get { return ok; }
                set { ok = value; }
            }
        }

        /// <summary>
        /// Root type to deserialize into, as in
        /// JsonConvert.DeserializeObject&lt;Ali15.GetPromotionEffectByProduct&gt;(json). It carries
        /// two independent success flags, this Ok and Info.Ok. Data has no initializer, so a caller
        /// reading rows checks both Data and Data.ResultList for null first.
        /// </summary>
        public class GetPromotionEffectByProduct
        {
            private Data data;
            private Info info;
            private bool ok;
            private object invalidKey;

            [Newtonsoft.Json.JsonProperty("data")]
            public Data Data
            {
                get { return data; }
                set { data = value; }
            }

            [Newtonsoft.Json.JsonProperty("info")]
            public Info Info
            {
                get { return info; }
                set { info = value; }
            }

            [Newtonsoft.Json.JsonProperty("ok")]
            public bool Ok
            {
                get { return ok; }
                set { ok = value; }
            }

            /// <summary>
            /// Typed object, so whatever token the reply sends here is kept as-is, under the same
            /// casting rules as the object fields of ResultList.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("invalidKey")]
            public object InvalidKey
            {
                get { return invalidKey; }
                set { invalidKey = value; }
            }
        }



    }
}
