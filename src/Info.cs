/*
 * Status block: Ok is false when absent, Pvid is text, and Message is untyped and may be any
 * token.
 */
using Newtonsoft.Json;

namespace AllaRen
{
	public partial class Ali9
	{
		public class Info
		{

			[JsonProperty("message")]
			public object Message { get; set; }


			[JsonProperty("pvid")]
			public string Pvid { get; set; }


			[JsonProperty("ok")]
			public bool Ok { get; set; }
		}

	}
}
