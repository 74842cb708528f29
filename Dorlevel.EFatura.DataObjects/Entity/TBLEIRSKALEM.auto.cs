/*
 * A line record with the same storage pattern as the other TBLBASE entities: getters cast the
 * object from GetPropertyValue, and setters pass values to SetPropertyValue. Two string setters,
 * STOK_KODU and SIPARISNO, first run the value through SafeSubstring(0, 35), so what is stored can
 * differ from what was assigned.
 */
using Dorlevel.EFatura.DataObjects.Enums;
using System;
using Newtonsoft.Json;
using Dorlevel.EFatura.DataObjects.Entity;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Entity
{
    [ComVisible(true)]
    public class TBLEIRSKALEM : TBLBASE
    {
        [ComVisible(false)]
		[TableType]
        public int? EIRSMASINC
        {
            get
            {
                var value = GetPropertyValue();
                // Nullable, so an unset value reads as null, not as 0 the way the int properties
                // of TBLEFATKALEMTAX do; the stored object must be null or a boxed int.
                return value != null ? (int?)value : null;
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public string OLCUBR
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
        public string STOK_ADI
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
        public string STOK_KODU
        {
            get
            {
                var value = GetPropertyValue();
                return (string)(value == null ? null : value);
            }
            set
            {
                // Stores the result of SafeSubstring(0, 35) instead of the assigned string, so
                // reading STOK_KODU after a write returns that result and not necessarily the
                // original text.
                SetPropertyValue(value.SafeSubstring(0, 35));
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public decimal? STRA_GCMIK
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
        public string SIPARISNO
        {
            get
            {
                var value = GetPropertyValue();
                return (string)(value == null ? null : value);
            }
            set
            {
                // Same SafeSubstring(0, 35) step as STOK_KODU; the other string properties here,
                // OLCUBR and STOK_ADI, store their value unchanged.
                SetPropertyValue(value.SafeSubstring(0, 35));
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public int? SIPKONT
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
        public DateTime? SIPARIS_TARIH
        {
            get
            {
                var value = GetPropertyValue();
                // Unboxing to DateTime? needs a null or boxed DateTime in the store; a date held
                // as a string would throw InvalidCastException.
                return value != null ? (DateTime?)value : null;
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public int? SIRA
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
        

		/// <summary>
		/// Sets nothing itself; a new line starts with whatever state the TBLBASE constructor
		/// leaves.
		/// </summary>
		public TBLEIRSKALEM()
        {

        }
    }
}
