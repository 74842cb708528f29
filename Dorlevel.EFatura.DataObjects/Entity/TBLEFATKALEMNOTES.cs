/*
 * Entity on TBLBASE with seven properties that store nothing themselves and pass every read and
 * write through GetPropertyValue and SetPropertyValue, using the property name as key. Nullability
 * differs by property: EFATMASINC and TAG return int? and keep null as null. INVOICELINEID and
 * INCKEYNO are plain int and report a missing value as 0. The three string properties return null
 * when nothing is stored.
 */
using System;
using System.Runtime.InteropServices;

// ReSharper disable once CheckNamespace
namespace Dorlevel.EFatura.DataObjects.Entity
{
    [ComVisible(true)]
    public class TBLEFATKALEMNOTES : TBLBASE
    {
        [TableType()]
        [ComVisible(false)]
        public Nullable<int> EFATMASINC
        {
            get
            {
                Object val = GetPropertyValue("EFATMASINC");
                // Here EFATMASINC is int?, so a missing value reads as null, whereas the
                // same-named property on TBLEFATKALEMDELIVERY is a plain int and reads 0.
                return (val == null ? default(Nullable<int>) : (Nullable<int>)val);
            }
            set
            {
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
                // Non-nullable: a null stored value becomes 0, and a stored value of a type other
                // than int throws on unboxing.
                return val == null ? 0 : (int)val;
            }
            set
            {
                SetPropertyValue("INVOICELINEID", value);
            }
        }

        [TableType()]
        [ComVisible(false)]
        public string CAPTION
        {
            get
            {
                Object val = GetPropertyValue("CAPTION");
                return val == null ? null : (string)val;
            }
            set
            {
                SetPropertyValue("CAPTION", value);
            }
        }

        [TableType()]
        [ComVisible(false)]
        public string DESCRIPTION
        {
            get
            {
                Object val = GetPropertyValue("DESCRIPTION");
                return val == null ? null : (string)val;
            }
            set
            {
                SetPropertyValue("DESCRIPTION", value);
            }
        }

        [TableType()]
        [ComVisible(false)]
        public string NOTE
        {
            get
            {
                Object val = GetPropertyValue("NOTE");
                return val == null ? null : (string)val;
            }
            set
            {
                SetPropertyValue("NOTE", value);
            }
        }

        [TableType()]
        [ComVisible(false)]
        public Nullable<int> TAG
        {
            get
            {
                Object val = GetPropertyValue("TAG");
                // A boxed int unboxes to int?, but a boxed long or short stored here throws
                // InvalidCastException.
                return (val == null ? default(Nullable<int>) : (Nullable<int>)val);
            }
            set
            {
                SetPropertyValue("TAG", value);
            }
        }

        [TableType()]
        [ComVisible(false)]
        public int INCKEYNO
        {
            get
            {
                Object val = GetPropertyValue("INCKEYNO");
                // An unset INCKEYNO reads as 0, which cannot be told apart from a stored 0.
                return (val == null ? 0 : (int)val);
            }
            set
            {
                SetPropertyValue("INCKEYNO", value);
            }
        }
    }
}
