/*
 * A tax line record whose fields all live in the TBLBASE store: each property getter reads through
 * GetPropertyValue and casts the returned object to the property's type, and each setter hands the
 * value straight to SetPropertyValue. Nothing is cached on the instance, so reads and writes in
 * any order see the base store's current content. The class is exposed to COM while every property
 * is hidden from it.
 */
using Dorlevel.EFatura.DataObjects.Enums;
using Newtonsoft.Json;
using Dorlevel.EFatura.DataObjects.Entity;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Entity
{
    [ComVisible(true)]
    public class TBLEFATKALEMTAX : TBLBASE
    {
        /// <summary>
        /// Hidden from COM, as is every property here, even though the class itself is COM-visible;
        /// COM clients see the type but not these members.
        /// </summary>
        [ComVisible(false)]
		[TableType]
        public decimal? BASEUNITMEASURE
        {
            get
            {
                var value = GetPropertyValue();
                // Unboxing to decimal? works only when the stored object is null or a boxed
                // decimal; a boxed double or int would throw InvalidCastException here, and the
                // same holds for every decimal? property below.
                return value != null ? (decimal?)value : null;
            }
            set
            {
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
        
        [ComVisible(false)]
		[TableType]
        public int EFATMASINC
        {
            get
            {
                var value = GetPropertyValue();
                // The ternary's type is object, so a missing value becomes boxed 0 before the
                // cast: nothing stored reads as 0, a stored 7 reads as 7, and callers cannot tell
                // unset from zero.
                return (int)(value == null ? 0 : value);
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        
        [ComVisible(false)]
		[TableType]
        public int INVOICELINEID
        {
            get
            {
                var value = GetPropertyValue();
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
                // A null store value stays null; any non-string object would make the cast throw.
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
                // Unlike EFATMASINC and INVOICELINEID, this integer is nullable, so an unset
                // reason code reads back as null rather than 0; the stored object must be a boxed
                // int.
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
                return value != null ? (decimal?)value : null;
            }
            set
            {
                SetPropertyValue(value);
            }
        }
        

		/// <summary>
		/// Sets nothing itself, so a new instance starts with whatever state the TBLBASE
		/// constructor gives it.
		/// </summary>
		public TBLEFATKALEMTAX()
        {

        }
    }
}
