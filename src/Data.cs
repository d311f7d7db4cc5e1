/*
 * Payload holding the placement rows, their page navigation and one extra placement-shaped object.
 */
using Newtonsoft.Json;

namespace AllaRen
{
	public partial class Ali9
	{
		public class Data
		{

			/// <summary>
			/// Starts as an empty array, so a missing key gives zero rows instead of null.
			/// </summary>
			[JsonProperty("pagelist")]
			public Pagelist[] Pagelist = new Pagelist[0];


			[JsonProperty("paginator")]
			public Paginator Paginator { get; set; }


			[JsonProperty("adzonesDO")]
			public AdzonesDO AdzonesDO { get; set; }
		}

	}
}
