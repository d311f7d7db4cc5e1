/*
 * Newtonsoft.Json maps each reply's keys onto these two classes, with CreatTpwd holding one nested
 * Resp.
 */
using Newtonsoft.Json;

namespace AllaRen
{
    public class Resp
    {
        [JsonProperty("model")]
        public string Model { get; set; }
        [JsonProperty("request_id")]
        public string RequestId { get; set; }
    }

    public class CreatTpwd
    {
        /// <summary>
        /// Json.NET leaves this false when the key is absent.
        /// </summary>
        [JsonProperty("isSuccess")]
        public bool IsSuccess { get; set; }
        [JsonProperty("resp")]
        public Resp Resp { get; set; }
        [JsonProperty("message")]
        public string Message { get; set; }
    }

  
}
