/*
 * Holds one signing and service-provider settings row as typed properties backed by the TBLBASE
 * property store, plus three instance-only properties and the computed Label. [TableType] getters
 * fetch the stored object and unbox or cast it. A missing value maps to null for nullable and
 * reference types, and to 0, false, false or UsageType.Hepsi for ISLETME_KODU, SEAL_USAGE, TEST
 * and KULLANIM_YERI. Setters pass their value straight to SetPropertyValue. Label is rebuilt on
 * every read from SIRKET, ISLETME_KODU, COMPUTERNAME and, through GetUsageTypeText, KULLANIM_YERI,
 * so it follows the latest values without any refresh call.
 */
using Dorlevel.EFatura.DataObjects.Enums;
using System;
using Newtonsoft.Json;
using Dorlevel.EFatura.DataObjects.Entity;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Entity
{
    /// <summary>
    /// Signing and service-provider settings for one SIRKET and ISLETME_KODU pair. The
    /// [Serializable] attribute allows binary serialization of the whole record.
    /// </summary>
    [Serializable]
	[ComVisible(true)]
    public class TBLEIMZAREG : TBLBASE
    {
        [ComVisible(false)]
		[TableType]
        public string C_YEDEK1
        {
            get
            {
                var value = GetPropertyValue();
                // Returns null when unset and throws InvalidCastException if the stored object is
                // not a string.
                return (string)(value == null ? null : value);
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public string C_YEDEK2
        {
            get
            {
                var value = GetPropertyValue();
                return (string)(value == null ? null : value);
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public int? CERTIFICATE_HANDLE
        {
            get
            {
                var value = GetPropertyValue();
                // A handle stored as a boxed long or uint throws on this unbox; only a boxed int,
                // or null, reads back.
                return value != null ? (int?)value : null;
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public string COMPUTERNAME
        {
            get
            {
                var value = GetPropertyValue();
                // Besides being stored, this column decides Label's form: only the four exact
                // texts checked in Label drop the usage suffix.
                return (string)(value == null ? null : value);
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public DateTime? D_YEDEK1
        {
            get
            {
                var value = GetPropertyValue();
                // Needs a boxed DateTime; a date held as a string throws rather than being parsed.
                return value != null ? (DateTime?)value : null;
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public DateTime? D_YEDEK2
        {
            get
            {
                var value = GetPropertyValue();
                return value != null ? (DateTime?)value : null;
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public decimal? F_YEDEK1
        {
            get
            {
                var value = GetPropertyValue();
                // Unboxes only a boxed decimal; a boxed double such as 1.5 throws instead of
                // reading 1.5.
                return value != null ? (decimal?)value : null;
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public decimal? F_YEDEK2
        {
            get
            {
                var value = GetPropertyValue();
                return value != null ? (decimal?)value : null;
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public int? I_YEDEK1
        {
            get
            {
                var value = GetPropertyValue();
                return value != null ? (int?)value : null;
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public int? I_YEDEK2
        {
            get
            {
                var value = GetPropertyValue();
                return value != null ? (int?)value : null;
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public short? INTEGRATOR_BRANCH
        {
            get
            {
                var value = GetPropertyValue();
                // Needs a boxed short: a branch number stored as a boxed int 5 throws
                // InvalidCastException, even though 5 fits in a short.
                return value != null ? (short?)value : null;
            }
            set
            {
                // A short? value boxes as short or as null, so anything assigned through this
                // setter reads back without error.
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public string INTEGRATOR_OLDDATA
        {
            get
            {
                var value = GetPropertyValue();
                return (string)(value == null ? null : value);
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public string INTEGRATOR_PASSWORD
        {
            get
            {
                var value = GetPropertyValue();
                // Read back as the exact stored text; the getter applies no decoding or masking.
                return (string)(value == null ? null : value);
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public string INTEGRATOR_USER
        {
            get
            {
                var value = GetPropertyValue();
                return (string)(value == null ? null : value);
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public string INTEGRATOR_VERSION
        {
            get
            {
                var value = GetPropertyValue();
                return (string)(value == null ? null : value);
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        /// <summary>
        /// Non-nullable. A missing value reads back as 0, and Label then shows "_0".
        /// </summary>
        [ComVisible(false)]
		[TableType]
        public short ISLETME_KODU
        {
            get
            {
                // A null store value takes the (short)0 branch, so no unbox is attempted.
                var value = GetPropertyValue();
                // The stored object must be a boxed short; a boxed int throws on unboxing.
                return (short)(value == null ? (short)0 : (short)value);
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public int? PRIVATEKEY_HANDLE
        {
            get
            {
                var value = GetPropertyValue();
                // Same int? rule as CERTIFICATE_HANDLE. Each of the three handle columns is read
                // and written on its own, and nothing here checks that they belong together.
                return value != null ? (int?)value : null;
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public int? PUBLICKEY_HANDLE
        {
            get
            {
                var value = GetPropertyValue();
                return value != null ? (int?)value : null;
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public string S_YEDEK1
        {
            get
            {
                var value = GetPropertyValue();
                return (string)(value == null ? null : value);
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public string S_YEDEK2
        {
            get
            {
                var value = GetPropertyValue();
                return (string)(value == null ? null : value);
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public string SEAL_LIBRARY
        {
            get
            {
                var value = GetPropertyValue();
                return (string)(value == null ? null : value);
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public string SEAL_PASSWORD
        {
            get
            {
                var value = GetPropertyValue();
                return (string)(value == null ? null : value);
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        /// <summary>
        /// A missing value reads as false, so an unset row behaves as if sealing is off.
        /// </summary>
        [ComVisible(false)]
		[TableType]
        public bool SEAL_USAGE
        {
            get
            {
                var value = GetPropertyValue();
                // Needs a boxed bool; a stored 1 or the string "true" throws rather than reading
                // as true.
                return (bool)(value == null ? false : value);
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public string SIRKET
        {
            get
            {
                var value = GetPropertyValue();
                // Returned as stored. Label inserts it unchanged before "_", so a null SIRKET
                // contributes nothing, just as an empty one does.
                return (string)(value == null ? null : value);
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public int? SLOTID
        {
            get
            {
                var value = GetPropertyValue();
                // Null and 0 are distinct here: an unset slot reads null, while an assigned 0
                // reads 0.
                return value != null ? (int?)value : null;
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        /// <summary>
        /// A missing value reads as false.
        /// </summary>
        [ComVisible(false)]
		[TableType]
        public bool TEST
        {
            get
            {
                var value = GetPropertyValue();
                // Same unboxing rule as SEAL_USAGE: only a boxed bool or null reads back, with
                // null giving false.
                return (bool)(value == null ? false : value);
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        /// <summary>
        /// Display text. The four settings rows named below omit the usage suffix. For example,
        /// SIRKET "ABC", ISLETME_KODU 3 and KULLANIM_YERI EDefter give "ABC_3 (E-Defter)". With
        /// COMPUTERNAME "TIMESTAMPSERVER" they give "ABC_3".
        /// </summary>
        [ComVisible(false)]
        public string Label
        {
            // Trim strips the trailing space left when GetUsageTypeText returns an empty string.
            // SIRKET "ABC", ISLETME_KODU 3 and an unlisted KULLANIM_YERI build "ABC_3 ", which is
            // returned as "ABC_3". It also strips leading spaces carried in SIRKET.
            get
            {
                // Exact, case-sensitive comparison: "timestampserver" gets the suffix. A null
                // SIRKET yields "_3".
                return (COMPUTERNAME == "TIMESTAMPSERVER" || COMPUTERNAME == "EARCHIVESETTINGS" || COMPUTERNAME == "EMUSTSETTINGS" || COMPUTERNAME == "ERECONCILIATIONSETTINGS") ?
                    $"{SIRKET}_{ISLETME_KODU}".Trim() :
                    $"{SIRKET}_{ISLETME_KODU} {GetUsageTypeText()}".Trim();
            }
        }

        /// <summary>
        /// OzelDonemAyYil, SirketYili and OldKullanimYeri are plain auto-properties without
        /// [TableType]. They live on the instance, not in the base-class property store.
        /// </summary>
        [ComVisible(false)]
        public string OzelDonemAyYil { get; set; }

        /// <summary>
        /// Starts at 0 and is not read by Label or any other member here; assigning it changes
        /// nothing in the property store.
        /// </summary>
        [ComVisible(false)]
        public int SirketYili { get; set; }

        /// <summary>
        /// A missing value reads as UsageType.Hepsi. An unset row is therefore labelled "(Hepsi)",
        /// not left blank.
        /// </summary>
        [ComVisible(false)]
        [TableType]
        public UsageType KULLANIM_YERI
        {
            get
            {
                var value = GetPropertyValue();
                // A boxed UsageType unboxes, and so does a boxed value of the enum's underlying
                // integer type, which the runtime accepts for enums. Any other boxed type throws
                // InvalidCastException.
                return (UsageType)(value == null ? UsageType.Hepsi : value);
            }
            set
            {
                // Because the getter maps null to Hepsi, reads always yield a UsageType. Once
                // Hepsi is assigned, reads cannot tell the row from an unset one.
                SetPropertyValue(value);
            }
        }

        /// <summary>
        /// Holds whatever the caller assigns. It starts at default(UsageType), not at
        /// KULLANIM_YERI.
        /// </summary>
        [ComVisible(false)]
        public UsageType OldKullanimYeri { get; set; }

        /// <summary>
        /// Maps the usage type to the label suffix. Any value not listed returns an empty string,
        /// leaving Label as just "SIRKET_ISLETME_KODU".
        /// </summary>
        private string GetUsageTypeText()
        {
            // Switches on the KULLANIM_YERI getter, so an unset row takes the Hepsi case and
            // returns "(Hepsi)".
            switch (KULLANIM_YERI)
            {
                case UsageType.Hepsi:
                    return "(Hepsi)";

                case UsageType.EDefter:
                    return "(E-Defter)";

                // One usage value covers both e-invoice and e-dispatch, as the label text says.
                case UsageType.Efatura:
                    return "(E-Fatura ve E-İrsaliye)";

                // Also reached for any UsageType value not named above, including an integer cast
                // to UsageType that matches no member.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Stored columns start unset and read as null, 0, false or Hepsi; OzelDonemAyYil starts
        /// null, SirketYili 0 and OldKullanimYeri default(UsageType).
        /// </summary>
        public TBLEIMZAREG()
        {

        }
    }
}
