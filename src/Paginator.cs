/*
 * Holds the answer's page navigation as whole numbers: length, offset, the current, first,
 * previous, next and last page, and the begin and end indexes. Json.NET only copies them, and
 * nothing here derives one from another.
 */
using Newtonsoft.Json;

namespace AllaRen
{
	public partial class Ali9
	{
		public class Paginator
		{

			[JsonProperty("length")]
			public long Length { get; set; }


			[JsonProperty("offset")]
			public long Offset { get; set; }


			[JsonProperty("page")]
			public long Page { get; set; }


			[JsonProperty("beginIndex")]
			public long BeginIndex { get; set; }


			[JsonProperty("endIndex")]
			public long EndIndex { get; set; }


			[JsonProperty("items")]
			public long Items { get; set; }


			[JsonProperty("lastPage")]
			public long LastPage { get; set; }


			[JsonProperty("itemsPerPage")]
			public long ItemsPerPage { get; set; }


			[JsonProperty("previousPage")]
			public long PreviousPage { get; set; }


			[JsonProperty("nextPage")]
			public long NextPage { get; set; }


			[JsonProperty("pages")]
			public long Pages { get; set; }


			[JsonProperty("firstPage")]
			public long FirstPage { get; set; }


			/// <summary>
			/// Page numbers as sent; an absent key leaves this null, so check before iterating.
			/// </summary>
			[JsonProperty("slider")]
			public long[] Slider { get; set; }
		}

	}
}
