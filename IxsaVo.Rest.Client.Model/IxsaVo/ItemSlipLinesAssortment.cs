using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
	/// <summary>
	/// Unlike the other line models, nothing here is nullable or skips nulls, so an unset SetMiktar
	/// or Fiyat goes out as 0.
	/// </summary>
	public class ItemSlipLinesAssortment
	{
		/// <summary>
		/// Asorti Kodu
		/// </summary>
		public string AsortiKod { get; set; }

		/// <summary>
		/// Varyant Kodu
		/// </summary>
		public string AozDegerKod { get; set; }

		/// <summary>
		/// Miktar
		/// </summary>
		public int SetMiktar { get; set; }

		/// <summary>
		/// Fiyat
		/// </summary>
		public double Fiyat { get; set; }
	}
}
