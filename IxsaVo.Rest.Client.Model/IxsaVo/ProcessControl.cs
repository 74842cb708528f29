/*
 * Defines the Newtonsoft.Json payload shapes for a process control record and its measurement
 * rows. A ProcessControl holds its rows through ProcessControlMeasurementList, and both types also
 * carry a Meta object. Every property is nullable and is skipped when null, so only the fields a
 * caller has set reach the JSON. For example, under default settings an instance with only
 * ProsesKontrolNo set to "A1" serializes to just {"ProsesKontrolNo":"A1"}.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
 
 namespace IxsaVo.Rest.Client.Model.IxsaVo {
 
     /// <summary>
     /// No attribute renames any member, so each JSON name is the property name exactly as written,
     /// and renaming a property changes the wire format.
     /// </summary>
     public class ProcessControl {
 
 #region Properties
 
 
        /// <summary>
        /// When null, the list is left out of the JSON entirely, but an empty list is written as
        /// []. On read, a missing member leaves the list null, so code that loops over it has to
        /// check for null first.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProcessControlMeasurement> ProcessControlMeasurementList { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public Meta Meta { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string ProsesKontrolNo { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string GrupKodu { get; set; }
 
 
 		/// <summary>
 		/// Because this is a short?, a JSON number outside -32768..32767 fails to deserialize
 		/// instead of being cut down to fit.
 		/// </summary>
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public short? RevizyonNo { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? PersonelId { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string Aciklama { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public DateTime? Tarih { get; set; }
 
 
 		/// <summary>
 		/// By default Newtonsoft writes this enum as its number unless a string enum converter is
 		/// configured. On read it accepts either the number or the member name.
 		/// </summary>
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public Enums.JTProsesKontrolTanimTipi? TanimTipi { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string TanimKodu { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? OlcumCount { get; set; }
 
 
 		/// <summary>
 		/// The C_, I_, F_, D_ and V_ members below are plain typed slots for string, int, double
 		/// and DateTime values and have no logic. Their mixed casing is part of the serialized
 		/// names, so changing it changes the output.
 		/// </summary>
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string C_Yedek1 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string C_Yedek2 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? I_YEDEK3 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? I_YEDEK4 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public double? F_Yedek5 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public double? F_YEDEK6 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public DateTime? D_YEDEK7 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public DateTime? D_YEDEK8 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string V_YEDEK9 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string V_YEDEK10 { get; set; }
 
 
 #endregion
    
     } 
}
 
 namespace IxsaVo.Rest.Client.Model.IxsaVo {
  
     /// <summary>
     /// One measurement row, nested under ProcessControl.ProcessControlMeasurementList. OlcumDegeri
     /// is a string, so a numeric reading travels as text and the consumer does any parsing.
     /// </summary>
     public class ProcessControlMeasurement {
 
 #region Properties
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public Meta Meta { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string OlcumKodu { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string OlcumDegeri { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string Aciklama { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string C_Yedek1 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string C_Yedek2 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? I_YEDEK3 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? I_YEDEK4 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? I_YEDEK5 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? I_YEDEK6 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public double? F_Yedek5 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public double? F_YEDEK7 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public double? F_YEDEK8 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public double? F_YEDEK6 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public DateTime? D_YEDEK8 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public DateTime? D_YEDEK9 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public DateTime? D_YEDEK10 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string V_YEDEK10 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string V_YEDEK11 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public DateTime? D_YEDEK7 { get; set; }
 
 
 		/// <summary>
 		/// An unset value is left out of the JSON rather than sent as 0.
 		/// </summary>
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? OlcumSiraNo { get; set; }
 
 
 #endregion
    
     } 
}
