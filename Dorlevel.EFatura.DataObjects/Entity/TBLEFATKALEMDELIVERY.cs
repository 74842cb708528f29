/*
 * Entity on TBLBASE with five properties, each a thin wrapper that reads through GetPropertyValue
 * and writes through SetPropertyValue under a key spelled like the property. The two int
 * properties and the decimal one are non-nullable, so their getters turn a missing value into 0 or
 * decimal.Zero instead of returning null. The two string properties pass null through unchanged.
 */
using System;
using System.Runtime.InteropServices;

// ReSharper disable once CheckNamespace
namespace Dorlevel.EFatura.DataObjects.Entity
{
    [ComVisible(true)]
    public class TBLEFATKALEMDELIVERY : TBLBASE
    {
        [TableType()]
        [ComVisible(false)]
        public int EFATMASINC
        {
            get
            {
                Object val = GetPropertyValue("EFATMASINC");
                // A null stored value reads as 0, so callers cannot tell an unset value from a
                // stored 0. A boxed value of another type throws on unboxing.
                return val == null ? 0 : (int)val;
            }
            set
            {
                // The key must stay identical to the one read in the getter, or a written value
                // would never be read back.
                SetPropertyValue("EFATMASINC", value);
            }
        }

        [TableType()]
        [ComVisible(false)]
        public int INVOICELINEID
        {
            get
            {
                Object val = GetPropertyValue("INVOICELINEID");
                return val == null ? 0 : (int)val;
            }
            set
            {
                SetPropertyValue("INVOICELINEID", value);
            }
        }

        [TableType()]
        [ComVisible(false)]
        public string DLVSHPTRAHNDACTID
        {
            get
            {
                Object val = GetPropertyValue("DLVSHPTRAHNDACTID");
                return val == null ? null : (string)val;
            }
            set
            {
                SetPropertyValue("DLVSHPTRAHNDACTID", value);
            }
        }

        [TableType()]
        [ComVisible(false)]
        public decimal DLVSHPTRAHNDACTQUANTITY
        {
            get
            {
                Object val = GetPropertyValue("DLVSHPTRAHNDACTQUANTITY");
                // Unboxing needs an actual decimal: a boxed double or int stored under this key
                // throws InvalidCastException instead of converting.
                return val == null ? decimal.Zero : (decimal)val;
            }
            set
            {
                SetPropertyValue("DLVSHPTRAHNDACTQUANTITY", value);
            }
        }

        [TableType()]
        [ComVisible(false)]
        public string DLVSHPTRAHNDACTPCKTYPCODE
        {
            get
            {
                Object val = GetPropertyValue("DLVSHPTRAHNDACTPCKTYPCODE");
                return val == null ? null : (string)val;
            }
            set
            {
                SetPropertyValue("DLVSHPTRAHNDACTPCKTYPCODE", value);
            }
        }
    }
}
