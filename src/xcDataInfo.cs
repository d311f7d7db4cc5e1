/*
 * Models a JSON message that holds an action string and a list of link records, each with id, url,
 * siteid, adzoneid and pid, so that Newtonsoft.Json can bind it. xcData is the root and Item is
 * one record.
 */
namespace AllaRen
{
    public class xcDataInfo
    {
        public class Item
        {
            /// <summary>
            /// Every field is a string, so ids keep the exact text the reply sends, and a missing
            /// key leaves null.
            /// </summary>
            private string id;
            private string url;
            private string siteid;
            private string adzoneid;
            private string pid;

            [Newtonsoft.Json.JsonProperty("id")]
            public string Id
            {
                get { return id; }
                set { id = value; }
            }

            [Newtonsoft.Json.JsonProperty("url")]
            public string Url
            {
                get { return url; }
                set { url = value; }
            }

            [Newtonsoft.Json.JsonProperty("siteid")]
            public string Siteid
            {
                get { return siteid; }
                set { siteid = value; }
            }

            [Newtonsoft.Json.JsonProperty("adzoneid")]
            public string Adzoneid
            {
                get { return adzoneid; }
                set { adzoneid = value; }
            }

            [Newtonsoft.Json.JsonProperty("pid")]
            public string Pid
            {
                get { return pid; }
                set { pid = value; }
            }
        }

        public class xcData
        {
            private string action;
            /// <summary>
            /// Items has no initializer, so it is null when the items key is absent and must be
            /// checked before looping.
            /// </summary>
            private Item[] items;

            [Newtonsoft.Json.JsonProperty("action")]
            public string Action
            {
                get { return action; }
                set { action = value; }
            }

            [Newtonsoft.Json.JsonProperty("items")]
            public Item[] Items
            {
                get { return items; }
                set { items = value; }
            }
        }
    }
}
