/*
 * Maps the invoice-header tax columns onto typed properties whose values live in the TBLBASE
 * property store, not in fields. Each getter fetches the stored object with GetPropertyValue and
 * unboxes or casts it to the declared type. A missing value becomes null, or 0 for EFATMASINC.
 * Each setter hands its value straight to SetPropertyValue. No property reads or computes another,
 * so columns can be assigned in any order and no amount is derived from another.
 */
using Dorlevel.EFatura.DataObjects.Enums;
using Newtonsoft.Json;
using Dorlevel.EFatura.DataObjects.Entity;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Entity
{
    /// <summary>
    /// Tax line at invoice header level. It has the same columns as TBLEFATKALEMTAX except
    /// INVOICELINEID, and shares its read rules.
    /// </summary>
    [ComVisible(true)]
    public class TBLEFATMASTAX : TBLBASE
    {
        /// <summary>
        /// Unset reads as null. A stored value must be a boxed decimal, or the unbox throws.
        /// </summary>
        [ComVisible(false)]
		[TableType]
        public decimal? BASEUNITMEASURE
        {
            get
            {
                var value = GetPropertyValue();
                // The unbox to decimal? succeeds for a boxed decimal such as 2.5m and returns 2.5;
                // a boxed double 2.5 throws InvalidCastException instead of converting.
                return value != null ? (decimal?)value : null;
            }
            set
            {
                // Assigning null stores null, and the getter then returns null, the same result as
                // a column that was never set.
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public decimal? CALCULATIONSEQUENCENUMERIC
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
        
        /// <summary>
        /// Non-nullable. A missing value reads back as 0.
        /// </summary>
        [ComVisible(false)]
		[TableType]
        public int EFATMASINC
        {
            get
            {
                var value = GetPropertyValue();
                // The stored object must be a boxed int; any other boxed numeric type throws.
                return (int)(value == null ? 0 : value);
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public string NAME
        {
            get
            {
                var value = GetPropertyValue();
                // The string cast lets null through but throws InvalidCastException if the stored
                // object is any non-string, such as a number.
                return (string)(value == null ? null : value);
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public decimal? PERUNITAMOUNT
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
        public decimal? TAXABLEAMOUNT
        {
            get
            {
                var value = GetPropertyValue();
                // Nothing ties this to TAXAMOUNT or TAXPERCENT. After setting TAXABLEAMOUNT to 100
                // and TAXPERCENT to 18, TAXAMOUNT still reads whatever was last stored, or null,
                // not 18.
                return value != null ? (decimal?)value : null;
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public decimal? TAXAMOUNT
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
        public string TAXEXEMPTIONREASON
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
        public int? TAXEXEMPTIONREASONCODE
        {
            get
            {
                var value = GetPropertyValue();
                // Needs a boxed int; a code stored as a boxed decimal or short throws on unboxing.
                return value != null ? (int?)value : null;
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public decimal? TAXPERCENT
        {
            get
            {
                var value = GetPropertyValue();
                // Stored as given, so a rate of 18 and a rate of 0.18 are both accepted and read
                // back unchanged; nothing here fixes which scale is meant.
                return value != null ? (decimal?)value : null;
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public string TAXTYPECODE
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
        public decimal? TRANSACTIONCURRENCYTAXAMOUNT
        {
            get
            {
                var value = GetPropertyValue();
                // Kept separate from TAXAMOUNT; no conversion between the two happens in this
                // class.
                return value != null ? (decimal?)value : null;
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        

		/// <summary>
		/// All columns start unset and read as null, 0 or false until assigned.
		/// </summary>
		public TBLEFATMASTAX()
        {

        }
    }
}
