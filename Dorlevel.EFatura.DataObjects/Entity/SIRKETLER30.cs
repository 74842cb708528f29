/*
 * Entity on TBLBASE whose five properties keep no fields of their own. Each getter fetches a value
 * from the base class's GetPropertyValue, using a key spelled like the property, and casts it.
 * Each setter hands the value to SetPropertyValue under the same key. Getter and setter must use
 * the same key string, and renaming a property does not rename its key.
 */
using System;
using System.Runtime.InteropServices;

// ReSharper disable once CheckNamespace
namespace Dorlevel.EFatura.DataObjects.Entity
{
	[Serializable]
    [ComVisible(false)]
    public class SIRKETLER30 : TBLBASE
    {
        [TableType()]
        [ComVisible(false)]
        public string DEVSIRKET
        {
            get
            {
                Object val = GetPropertyValue("DEVSIRKET");
                // A null stored value yields null, and any stored object that is not a string
                // makes the cast throw InvalidCastException.
                return val == null ? null : (string)val;
            }
            set
            {
                SetPropertyValue("DEVSIRKET", value);
            }
        }

        [TableType()]
        [ComVisible(false)]
        public Nullable<short> DEVYIL
        {
            get
            {
                Object val = GetPropertyValue("DEVYIL");
                // default(Nullable<short>) is null, so a missing value stays apart from a stored
                // 0. A boxed short unboxes fine, but a boxed int or other numeric type throws
                // InvalidCastException.
                return (val == null ? default(Nullable<short>) : (Nullable<short>)val);
            }
            set
            {
                SetPropertyValue("DEVYIL", value);
            }
        }

        [TableType()]
        [ComVisible(false)]
        public string SADECEOKU
        {
            get
            {
                Object val = GetPropertyValue("SADECEOKU");
                return val == null ? null : (string)val;
            }
            set
            {
                SetPropertyValue("SADECEOKU", value);
            }
        }

        [TableType()]
        [ComVisible(false)]
        public string SIRKET
        {
            get
            {
                Object val = GetPropertyValue("SIRKET");
                return val == null ? null : (string)val;
            }
            set
            {
                SetPropertyValue("SIRKET", value);
            }
        }

        [TableType()]
        [ComVisible(false)]
        public Nullable<short> SIRKETYILI
        {
            get
            {
                Object val = GetPropertyValue("SIRKETYILI");
                return (val == null ? default(Nullable<short>) : (Nullable<short>)val);
            }
            set
            {
                SetPropertyValue("SIRKETYILI", value);
            }
        }

    }
}
