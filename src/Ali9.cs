/*
 * Root of the answer: Data holds the placements, Info the status, and Ok stays false unless the
 * JSON sets it.
 */
using Newtonsoft.Json;

namespace AllaRen
{
	public partial class Ali9
	{
		public class AdzoneManage
		{

			[JsonProperty("data")]
			public Data Data { get; set; }


			[JsonProperty("info")]
			public Info Info { get; set; }


			[JsonProperty("invalidKey")]
			public object InvalidKey { get; set; }


			[JsonProperty("ok")]
			public bool Ok = false;
		}

	}
}
