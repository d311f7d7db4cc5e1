/*
 * Models the JSON for a block of listed goods so Newtonsoft.Json can bind it. Display is the root
 * and carries a code, pattern and templet, a Box with width and height, and a Data block that
 * holds a Style and the Item array. Each Item describes one product with shop, price, sales and
 * commission values under snake_case ds_ keys. Most members are private fields behind properties,
 * but a few are public fields with initializers, so they hold usable values even when the reply
 * leaves their keys out.
 */
namespace AllaRen
{

    public class Alimy
    {
        /// <summary>
        /// Layout size from the reply, kept as whole numbers. Nothing here checks that the values
        /// are positive.
        /// </summary>
        public class Box
        {
            private long width;
            private long height;

            [Newtonsoft.Json.JsonProperty("width")]
            public long Width
            {
                get { return width; }
                set { width = value; }
            }

            [Newtonsoft.Json.JsonProperty("height")]
            public long Height
            {
                get { return height; }
                set { height = value; }
            }
        }

        /// <summary>
        /// Has no members, so any JSON object under style binds to an empty instance and all of its
        /// keys are dropped. To read a style value, a property has to be added here first.
        /// </summary>
        public class Style
        {
        }

        /// <summary>
        /// Src is a public field that starts as an empty string. It is null only if the reply sends
        /// an explicit null for src.
        /// </summary>
        public class DsImg
        {
            [Newtonsoft.Json.JsonProperty("src")]
            public string Src = string.Empty;
        }

        /// <summary>
        /// Uses two binding styles. The first block is private fields behind properties, and the
        /// last three (DsDiscountPrice, DsImg, DsTitle) are public fields. Newtonsoft.Json reads
        /// and writes those fields too because they are public and carry JsonProperty.
        /// </summary>
        public class Item
        {
            /// <summary>
            /// A missing ds_ numeric key leaves 0, and a JSON null for any long or double member
            /// here throws during deserialization.
            /// </summary>
            private long dsCust;
            private double dsDiscountRate;
            private long dsExchange7;
            private long dsGenuine;
            private long dsIstmall;
            /// <summary>
            /// String members have no initializer, unlike DsTitle, so they stay null when their key
            /// is absent.
            /// </summary>
            private string dsItemClick;
            private string dsNick;
            private long dsNid;
            private long dsPost24;
            private double dsPostfee;
            private string dsProvcity;
            private long dsRank;
            private double dsReservePrice;
            private long dsSell;
            private long dsShipping;
            private string dsShopClick;
            private string dsShopname;
            private long dsTaoke;
            private double dsTaokeTotalcommi;
            private long dsTotalsales;
            private long dsUserId;

            [Newtonsoft.Json.JsonProperty("ds_cust")]
            public long DsCust
            {
                get { return dsCust; }
                set { dsCust = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_discount_rate")]
            public double DsDiscountRate
            {
                get { return dsDiscountRate; }
                set { dsDiscountRate = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_exchange7")]
            public long DsExchange7
            {
                get { return dsExchange7; }
                set { dsExchange7 = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_genuine")]
            public long DsGenuine
            {
                get { return dsGenuine; }
                set { dsGenuine = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_istmall")]
            public long DsIstmall
            {
                get { return dsIstmall; }
                set { dsIstmall = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_item_click")]
            public string DsItemClick
            {
                get { return dsItemClick; }
                set { dsItemClick = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_nick")]
            public string DsNick
            {
                get { return dsNick; }
                set { dsNick = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_nid")]
            public long DsNid
            {
                get { return dsNid; }
                set { dsNid = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_post24")]
            public long DsPost24
            {
                get { return dsPost24; }
                set { dsPost24 = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_postfee")]
            public double DsPostfee
            {
                get { return dsPostfee; }
                set { dsPostfee = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_provcity")]
            public string DsProvcity
            {
                get { return dsProvcity; }
                set { dsProvcity = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_rank")]
            public long DsRank
            {
                get { return dsRank; }
                set { dsRank = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_reserve_price")]
            public double DsReservePrice
            {
                get { return dsReservePrice; }
                set { dsReservePrice = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_sell")]
            public long DsSell
            {
                get { return dsSell; }
                set { dsSell = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_shipping")]
            public long DsShipping
            {
                get { return dsShipping; }
                set { dsShipping = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_shop_click")]
            public string DsShopClick
            {
                get { return dsShopClick; }
                set { dsShopClick = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_shopname")]
            public string DsShopname
            {
                get { return dsShopname; }
                set { dsShopname = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_taoke")]
            public long DsTaoke
            {
                get { return dsTaoke; }
                set { dsTaoke = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_taoke_totalcommi")]
            public double DsTaokeTotalcommi
            {
                get { return dsTaokeTotalcommi; }
                set { dsTaokeTotalcommi = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_totalsales")]
            public long DsTotalsales
            {
                get { return dsTotalsales; }
                set { dsTotalsales = value; }
            }

            [Newtonsoft.Json.JsonProperty("ds_user_id")]
            public long DsUserId
            {
                get { return dsUserId; }
                set { dsUserId = value; }
            }

            /// <summary>
            /// Starts at 0, the same as the field default. A missing ds_discount_price therefore
            /// reads as a zero price, not as an error.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("ds_discount_price")]
            public double DsDiscountPrice = 0;

            /// <summary>
            /// Created up front so item.DsImg.Src can be read without a null check when ds_img is
            /// absent. Under default settings, a JSON null for ds_img still replaces it with null.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("ds_img")]
            public DsImg DsImg = new DsImg();

            [Newtonsoft.Json.JsonProperty("ds_title")]
            public string DsTitle = string.Empty;
        }

        /// <summary>
        /// Items starts as an empty array, so a reply without an items key still loops zero times.
        /// Style has no initializer and is null when style is absent.
        /// </summary>
        public class Data
        {
            private Style style;

            [Newtonsoft.Json.JsonProperty("style")]
            public Style Style
            {
                get { return style; }
                set { style = value; }
            }

            [Newtonsoft.Json.JsonProperty("items")]
            public Item[] Items = new Item[0];
        }

        /// <summary>
        /// Root type to deserialize into. Box and Data have no initializers and are null when their
        /// keys are missing, so reaching the items means checking Data first and then reading
        /// Data.Items.
        /// </summary>
        public class Display
        {
            private long code;
            private string pattern;
            private string templet;
            private Box box;
            private Data data;

            [Newtonsoft.Json.JsonProperty("code")]
            public long Code
            {
                get { return code; }
                set { code = value; }
            }

            [Newtonsoft.Json.JsonProperty("pattern")]
            public string Pattern
            {
                get { return pattern; }
                set { pattern = value; }
            }

            [Newtonsoft.Json.JsonProperty("templet")]
            public string Templet
            {
                get { return templet; }
                set { templet = value; }
            }

            [Newtonsoft.Json.JsonProperty("box")]
            public Box Box
            {
                get { return box; }
                set { box = value; }
            }

            [Newtonsoft.Json.JsonProperty("data")]
            public Data Data
            {
                get { return data; }
                set { data = value; }
            }
        }



    }
}
