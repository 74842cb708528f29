using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
	/// <summary>
	/// Extra detail fields for an item line. Every property is nullable and marked to skip nulls,
	/// so a field left unset produces no key in the JSON, while an explicit 0 or empty string is
	/// still written. Meta follows the same rule. A new field should stay nullable with the same
	/// attribute, or an unset value will go out as 0 or null instead of being left out.
	/// </summary>
	public class ItemSlipLines2
	{
		/// <summary>
		/// Object Meta
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }

		/// <summary>
		/// Tablo Tipi
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Int32? TabloTipi { get; set; }

		/// <summary>
		/// İç Takip Key No
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Int32? IncKeyNo { get; set; }

		/// <summary>
		/// Referens İç Takip Key No
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Int32? RefInckeyno { get; set; }

		/// <summary>
		/// İstisna İsim
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String Sthar_StIsim { get; set; }

		/// <summary>
		/// GTİP Kodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String Sthar_GTip { get; set; }

		/// <summary>
		/// DİİB Kodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String DIIBNO { get; set; }

		/// <summary>
		/// D.Ö.Vergi Nispeti, Ref.Birimi/NetFiyati
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Double? Sthar_DovNF { get; set; }

		/// <summary>
		/// Tevkifat Oran
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Double? Sthar_Tevkifat { get; set; }

		/// <summary>
		/// Fob fiyatı
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Double? Sthar_FOB { get; set; }

		/// <summary>
		/// Cif fiyatı
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Double? Sthar_CIF { get; set; }

		/// <summary>
		/// Hesaplanan fiyat 1
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Double? Sthar_Hesfiyat1 { get; set; }

		/// <summary>
		/// Hesaplanan fiyat 2
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Double? Sthar_Hesfiyat2 { get; set; }

		/// <summary>
		/// Teminat(Brüt) KG
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Double? BrutKG { get; set; }

		/// <summary>
		/// Net KG
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Double? NetKG { get; set; }

		/// <summary>
		/// Ek Bilgi 1
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String EkBilgi1 { get; set; }

		/// <summary>
		/// Ek Bilgi 2
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public String EkBilgi2 { get; set; }
	}
}
