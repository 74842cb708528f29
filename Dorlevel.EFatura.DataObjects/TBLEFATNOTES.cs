/*
 * Maps one string column, NOTE, of an e-invoice note row; its value is read and written through
 * TBLBASE's GetPropertyValue and SetPropertyValue.
 */
using System;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects
{
    /// <summary>
    /// A note of an e-invoice.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class TBLEFATNOTES : TBLBASE
    {
        [TableType]
        public string NOTE
        {
            // Unlike INCKEYNO in TBLEFATZARF, no default is given, so an unset note stays null.
            get { return (string)GetPropertyValue(); }
            set { SetPropertyValue(value); }
        }
    }
}
