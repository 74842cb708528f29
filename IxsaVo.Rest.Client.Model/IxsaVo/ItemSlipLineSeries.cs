using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
	/// <summary>
	/// Serial-number line. All fields are nullable and skip nulls, so only the values that were set
	/// appear in the JSON. SonKulTar is DateTime? for the same reason: an unset expiry date is left
	/// out rather than sent as DateTime.MinValue. Its text format comes from the serializer
	/// settings, not from this class.
	/// </summary>
	public class ItemSlipLineSeries
	{
		/// <summary>
		/// Object Meta
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }

		/// <summary>
		/// Seri 1
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String Seri1 { get; set; }

		/// <summary>
		/// Seri 2
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String Seri2 { get; set; }

		/// <summary>
		/// Açıklama 1
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String Aciklama1 { get; set; }

		/// <summary>
		/// Açıklama 2
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String Aciklama2 { get; set; }

		/// <summary>
		/// Miktar
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Double? Miktar { get; set; }

		/// <summary>
		/// Hareket Tip
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Int32? HareketTip { get; set; }

		/// <summary>
		/// Seri 3
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String Seri3 { get; set; }

		/// <summary>
		/// Seri 4
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String Seri4 { get; set; }

		/// <summary>
		/// Açıklama 3
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String ACIKLAMA3 { get; set; }

		/// <summary>
		/// Açıklama 4
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String Aciklama4 { get; set; }

		/// <summary>
		/// Miktar2
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Double? Miktar2 { get; set; }

		/// <summary>
		/// Son Kullanma Tarih
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? SonKulTar { get; set; }
	}
}
