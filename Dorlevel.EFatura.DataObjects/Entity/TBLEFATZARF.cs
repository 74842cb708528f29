using System;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Entity
{
    /// <summary>
    /// An e-invoice envelope sent to the tax authority, and the status it answered.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class TBLEFATZARF : TBLBASE
    {
        [TableType]
        public int INCKEYNO
        {
            get { return (int)(GetPropertyValue() ?? 0); }
            set { SetPropertyValue(value); }
        }

        [TableType]
        public string ZARFID
        {
            get { return (string)GetPropertyValue(); }
            set { SetPropertyValue(value); }
        }
    }
}
