/*
 * Represents one row whose columns all live in the TBLBASE dictionary. Each property marked with
 * TableTypeAttribute is turned into a command parameter by CreateParameters. Getters return null
 * for unset columns, except TAXEXEMPTIONREASONCODE. Setters store values unchanged, except
 * ISKACIK, STOK_KODU and SIPARISNO, which pass through SafeSubstring first. The three child lists
 * carry no attribute, so they are not part of this row's parameters, and the Add methods create
 * each list on first use.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Dorlevel.EFatura.DataObjects.Entity;
// ReSharper disable once CheckNamespace

namespace Dorlevel.EFatura.DataObjects
{
    /// <summary>
    ///     <c>TBLEFATKALEM</c> class, which is mapped to the table of type 'Table'.
    /// </summary>
    [ComVisible(true)]
    public class TBLEFATKALEM : TBLBASE
    {
        /// <summary>
        /// Adding a column needs this attribute plus a getter and setter that pass the property's
        /// exact name. Without the attribute CreateParameters ignores the column, and a misspelled
        /// name throws in GetPropertyValue and SetPropertyValue.
        /// </summary>
        [TableType]
        [ComVisible(false)]
        public String ACIKLAMA
        {
            get
            {
                // A column never set and one set to null both come back as null here.
                object ACIKLAMAValue = GetPropertyValue("ACIKLAMA");
                // A stored value that is not a string, such as a number put in through
                // SetPropertyValue, makes this cast throw InvalidCastException rather than
                // convert.
                return ((ACIKLAMAValue == null) ? null : (string) ACIKLAMAValue);
            }
            // Null is stored as is and later sent as DBNull by CreateParameters. No length limit
            // applies to this column.
            set { SetPropertyValue("ACIKLAMA", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String C_YEDEK1
        {
            get
            {
                // Every getter uses this read-then-cast pattern. The explicit name argument, not
                // the property it sits in, decides which entry is read, so a copied property with
                // a stale name reads another column.
                object C_YEDEK1Value = GetPropertyValue("C_YEDEK1");
                return ((C_YEDEK1Value == null) ? null : (string) C_YEDEK1Value);
            }
            // Plain setters store the value unchanged, so any trimming or checks must happen
            // before assignment.
            set { SetPropertyValue("C_YEDEK1", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String C_YEDEK2
        {
            get
            {
                object C_YEDEK2Value = GetPropertyValue("C_YEDEK2");
                return ((C_YEDEK2Value == null) ? null : (string) C_YEDEK2Value);
            }
            set { SetPropertyValue("C_YEDEK2", value); }
        }

        [TableType]
        [ComVisible(false)]
        public System.DateTime? D_YEDEK1
        {
            get
            {
                object D_YEDEK1Value = GetPropertyValue("D_YEDEK1");
                // Unboxing to DateTime? succeeds only for a boxed DateTime. A date stored as a
                // string throws InvalidCastException.
                return ((D_YEDEK1Value == null) ? ((System.DateTime?) null) : (System.DateTime?) D_YEDEK1Value);
            }
            // A nullable with no value boxes to null, so assigning it clears the column exactly as
            // if it had never been set.
            set { SetPropertyValue("D_YEDEK1", value); }
        }

        [TableType]
        [ComVisible(false)]
        public System.DateTime? D_YEDEK2
        {
            get
            {
                object D_YEDEK2Value = GetPropertyValue("D_YEDEK2");
                return ((D_YEDEK2Value == null) ? ((System.DateTime?) null) : (System.DateTime?) D_YEDEK2Value);
            }
            set { SetPropertyValue("D_YEDEK2", value); }
        }

        [TableType]
        [ComVisible(false)]
        public int? EFATMASINC
        {
            get
            {
                object EFATMASINCValue = GetPropertyValue("EFATMASINC");
                // Unboxing needs a boxed Int32 exactly. A short, long or decimal stored through
                // SetPropertyValue throws here even when the number would fit.
                return ((EFATMASINCValue == null) ? ((int?) null) : (int?) EFATMASINCValue);
            }
            // CreateParameters takes this parameter's DbType from the declared int? through
            // TypeMapper, not from the stored object.
            set { SetPropertyValue("EFATMASINC", value); }
        }

        [TableType]
        [ComVisible(false)]
        public decimal? F_YEDEK1
        {
            get
            {
                object F_YEDEK1Value = GetPropertyValue("F_YEDEK1");
                // Only a boxed decimal unboxes here. A double or float stored directly throws on
                // read.
                return ((F_YEDEK1Value == null) ? ((decimal?) null) : (decimal?) F_YEDEK1Value);
            }
            set { SetPropertyValue("F_YEDEK1", value); }
        }

        [TableType]
        [ComVisible(false)]
        public decimal? F_YEDEK2
        {
            get
            {
                object F_YEDEK2Value = GetPropertyValue("F_YEDEK2");
                return ((F_YEDEK2Value == null) ? ((decimal?) null) : (decimal?) F_YEDEK2Value);
            }
            set { SetPropertyValue("F_YEDEK2", value); }
        }

        [TableType]
        [ComVisible(false)]
        public int? I_YEDEK1
        {
            get
            {
                object I_YEDEK1Value = GetPropertyValue("I_YEDEK1");
                // The same exact-Int32 rule as EFATMASINC applies to both I_YEDEK columns.
                return ((I_YEDEK1Value == null) ? ((int?) null) : (int?) I_YEDEK1Value);
            }
            set { SetPropertyValue("I_YEDEK1", value); }
        }

        [TableType]
        [ComVisible(false)]
        public int? I_YEDEK2
        {
            get
            {
                object I_YEDEK2Value = GetPropertyValue("I_YEDEK2");
                return ((I_YEDEK2Value == null) ? ((int?) null) : (int?) I_YEDEK2Value);
            }
            set { SetPropertyValue("I_YEDEK2", value); }
        }

        [TableType]
        [ComVisible(false)]
        public System.DateTime? IRSALIYE_TARIH
        {
            get
            {
                object IRSALIYE_TARIHValue = GetPropertyValue("IRSALIYE_TARIH");
                return ((IRSALIYE_TARIHValue == null)
                    ? ((System.DateTime?) null)
                    : (System.DateTime?) IRSALIYE_TARIHValue);
            }
            // Stored without adjustment. Of all columns, only KAYITTARIHI gets a time stamped by
            // CreateParameters.
            set { SetPropertyValue("IRSALIYE_TARIH", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String IRSALIYENO
        {
            get
            {
                object IRSALIYENOValue = GetPropertyValue("IRSALIYENO");
                return ((IRSALIYENOValue == null) ? null : (string) IRSALIYENOValue);
            }
            set { SetPropertyValue("IRSALIYENO", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String ISKACIK
        {
            get
            {
                object ISKACIKValue = GetPropertyValue("ISKACIK");
                return ((ISKACIKValue == null) ? null : (string) ISKACIKValue);
            }
            // The value passes through SafeSubstring(0, 100) before storage, so the stored text is
            // that method's result, not the raw assignment. A value stored through
            // SetPropertyValue directly bypasses this shortening.
            set { SetPropertyValue("ISKACIK", value.SafeSubstring(0, 100)); }
        }

        [TableType]
        [ComVisible(false)]
        public decimal? ISKTUT
        {
            get
            {
                object ISKTUTValue = GetPropertyValue("ISKTUT");
                return ((ISKTUTValue == null) ? ((decimal?) null) : (decimal?) ISKTUTValue);
            }
            set { SetPropertyValue("ISKTUT", value); }
        }

        [TableType]
        [ComVisible(false)]
        public decimal? KDV
        {
            get
            {
                object KDVValue = GetPropertyValue("KDV");
                return ((KDVValue == null) ? ((decimal?) null) : (decimal?) KDVValue);
            }
            // No rounding or range check happens here, and the value reaches the parameter exactly
            // as stored.
            set { SetPropertyValue("KDV", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String OLCUBR
        {
            get
            {
                object OLCUBRValue = GetPropertyValue("OLCUBR");
                return ((OLCUBRValue == null) ? null : (string) OLCUBRValue);
            }
            set { SetPropertyValue("OLCUBR", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String S_YEDEK1
        {
            get
            {
                object S_YEDEK1Value = GetPropertyValue("S_YEDEK1");
                return ((S_YEDEK1Value == null) ? null : (string) S_YEDEK1Value);
            }
            set { SetPropertyValue("S_YEDEK1", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String S_YEDEK2
        {
            get
            {
                object S_YEDEK2Value = GetPropertyValue("S_YEDEK2");
                return ((S_YEDEK2Value == null) ? null : (string) S_YEDEK2Value);
            }
            set { SetPropertyValue("S_YEDEK2", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String STOK_ADI
        {
            get
            {
                object STOK_ADIValue = GetPropertyValue("STOK_ADI");
                return ((STOK_ADIValue == null) ? null : (string) STOK_ADIValue);
            }
            set { SetPropertyValue("STOK_ADI", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String STOK_KODU
        {
            get
            {
                object STOK_KODUValue = GetPropertyValue("STOK_KODU");
                return ((STOK_KODUValue == null) ? null : (string) STOK_KODUValue);
            }
            // Shortened like ISKACIK but with a limit of 35. STOK_ADI and ALICI_STOK_KODU nearby
            // are stored at full length.
            set { SetPropertyValue("STOK_KODU", value.SafeSubstring(0, 35)); }
        }

        [TableType]
        [ComVisible(false)]
        public decimal? STRA_BF
        {
            get
            {
                object STRA_BFValue = GetPropertyValue("STRA_BF");
                return ((STRA_BFValue == null) ? ((decimal?) null) : (decimal?) STRA_BFValue);
            }
            set { SetPropertyValue("STRA_BF", value); }
        }

        [TableType]
        [ComVisible(false)]
        public decimal? STRA_DOVFIAT
        {
            get
            {
                object STRA_DOVFIATValue = GetPropertyValue("STRA_DOVFIAT");
                return ((STRA_DOVFIATValue == null) ? ((decimal?) null) : (decimal?) STRA_DOVFIATValue);
            }
            set { SetPropertyValue("STRA_DOVFIAT", value); }
        }

        [TableType]
        [ComVisible(false)]
        public byte? STRA_DOVTIP
        {
            get
            {
                object STRA_DOVTIPValue = GetPropertyValue("STRA_DOVTIP");
                // A boxed int or short stored here through SetPropertyValue throws on unboxing to
                // byte?.
                return ((STRA_DOVTIPValue == null) ? ((byte?) null) : (byte?) STRA_DOVTIPValue);
            }
            // Values set through this typed property are boxed bytes, so they read back without
            // error.
            set { SetPropertyValue("STRA_DOVTIP", value); }
        }

        [TableType]
        [ComVisible(false)]
        public decimal? STRA_GCMIK
        {
            get
            {
                object STRA_GCMIKValue = GetPropertyValue("STRA_GCMIK");
                return ((STRA_GCMIKValue == null) ? ((decimal?) null) : (decimal?) STRA_GCMIKValue);
            }
            set { SetPropertyValue("STRA_GCMIK", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String URETICI_KODU
        {
            get
            {
                object URETICI_KODUValue = GetPropertyValue("URETICI_KODU");
                return ((URETICI_KODUValue == null) ? null : (string) URETICI_KODUValue);
            }
            set { SetPropertyValue("URETICI_KODU", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String ALICI_STOK_KODU
        {
            get
            {
                object ALICI_STOK_KODUValue = GetPropertyValue("ALICI_STOK_KODU");
                return ((ALICI_STOK_KODUValue == null) ? null : (string) ALICI_STOK_KODUValue);
            }
            set { SetPropertyValue("ALICI_STOK_KODU", value); }
        }

        [TableType]
        [ComVisible(false)]
        public decimal? OIVORAN
        {
            get
            {
                object OIVORANValue = GetPropertyValue("OIVORAN");
                return ((OIVORANValue == null) ? ((decimal?) null) : (decimal?) OIVORANValue);
            }
            set { SetPropertyValue("OIVORAN", value); }
        }

        [TableType]
        [ComVisible(false)]
        public decimal? OIVTUTAR
        {
            get
            {
                object OIVTUTARValue = GetPropertyValue("OIVTUTAR");
                return ((OIVTUTARValue == null) ? ((decimal?) null) : (decimal?) OIVTUTARValue);
            }
            set { SetPropertyValue("OIVTUTAR", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String TAXEXEMPTIONREASON
        {
            get
            {
                object TAXEXEMPTIONREASONValue = GetPropertyValue("TAXEXEMPTIONREASON");
                return ((TAXEXEMPTIONREASONValue == null) ? null : (string) TAXEXEMPTIONREASONValue);
            }
            set { SetPropertyValue("TAXEXEMPTIONREASON", value); }
        }

        [TableType]
        [ComVisible(false)]
        public int? TAXEXEMPTIONREASONCODE
        {
            get
            {
                object TAXEXEMPTIONREASONCODEValue = GetPropertyValue("TAXEXEMPTIONREASONCODE");
                // Unlike the other nullable getters, an unset value reads as 0, never null, so
                // callers cannot tell unset from 0 here. CreateParameters reads the dictionary
                // directly and still sends DBNull when nothing was set.
                return ((TAXEXEMPTIONREASONCODEValue == null) ? 0 : (int) TAXEXEMPTIONREASONCODEValue);
            }
            // Assigning null stores null, after which the getter again returns 0.
            set { SetPropertyValue("TAXEXEMPTIONREASONCODE", value); }
        }

        [TableType]
        [ComVisible(false)]
        public int? IRSKONT
        {
            get
            {
                object IRSKONTValue = GetPropertyValue("IRSKONT");
                // This cast keeps null, unlike TAXEXEMPTIONREASONCODE above.
                return ((IRSKONTValue == null) ? ((int?) null) : (int?) IRSKONTValue);
            }
            set { SetPropertyValue("IRSKONT", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String SIPARISNO
        {
            get
            {
                object SIPARISNOValue = GetPropertyValue("SIPARISNO");
                return ((SIPARISNOValue == null) ? null : (string) SIPARISNOValue);
            }
            // Shortened to 35 like STOK_KODU. SIPKONT and SIPARIS_TARIH are stored unchanged.
            set { SetPropertyValue("SIPARISNO", value.SafeSubstring(0, 35)); }
        }

        [TableType]
        [ComVisible(false)]
        public int? SIPKONT
        {
            get
            {
                object SIPKONTValue = GetPropertyValue("SIPKONT");
                return ((SIPKONTValue == null) ? ((int?) null) : (int?) SIPKONTValue);
            }
            set { SetPropertyValue("SIPKONT", value); }
        }

        [TableType]
        [ComVisible(false)]
        public System.DateTime? SIPARIS_TARIH
        {
            get
            {
                object SIPARIS_TARIHValue = GetPropertyValue("SIPARIS_TARIH");
                return ((SIPARIS_TARIHValue == null)
                    ? ((System.DateTime?) null)
                    : (System.DateTime?) SIPARIS_TARIHValue);
            }
            set { SetPropertyValue("SIPARIS_TARIH", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String DLVADDSTREET
        {
            get
            {
                object DLVADDSTREETValue = GetPropertyValue("DLVADDSTREET");
                // The DLVADD and DLVSHP columns from here down all have plain setters with no
                // length limit.
                return ((DLVADDSTREETValue == null) ? null : (string) DLVADDSTREETValue);
            }
            set { SetPropertyValue("DLVADDSTREET", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String DLVADDBUILDNAME
        {
            get
            {
                object DLVADDBUILDNAMEValue = GetPropertyValue("DLVADDBUILDNAME");
                return ((DLVADDBUILDNAMEValue == null) ? null : (string) DLVADDBUILDNAMEValue);
            }
            set { SetPropertyValue("DLVADDBUILDNAME", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String DLVADDBUILDNUMBER
        {
            get
            {
                object DLVADDBUILDNUMBERValue = GetPropertyValue("DLVADDBUILDNUMBER");
                return ((DLVADDBUILDNUMBERValue == null) ? null : (string) DLVADDBUILDNUMBERValue);
            }
            set { SetPropertyValue("DLVADDBUILDNUMBER", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String DLVADDCITYNAME
        {
            get
            {
                object DLVADDCITYNAMEValue = GetPropertyValue("DLVADDCITYNAME");
                return ((DLVADDCITYNAMEValue == null) ? null : (string) DLVADDCITYNAMEValue);
            }
            set { SetPropertyValue("DLVADDCITYNAME", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String DLVADDCOUNTRY
        {
            get
            {
                object DLVADDCOUNTRYValue = GetPropertyValue("DLVADDCOUNTRY");
                return ((DLVADDCOUNTRYValue == null) ? null : (string) DLVADDCOUNTRYValue);
            }
            set { SetPropertyValue("DLVADDCOUNTRY", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String DLVSHPGOODCUSTOMID
        {
            get
            {
                object DLVSHPGOODCUSTOMIDValue = GetPropertyValue("DLVSHPGOODCUSTOMID");
                return ((DLVSHPGOODCUSTOMIDValue == null) ? null : (string) DLVSHPGOODCUSTOMIDValue);
            }
            set { SetPropertyValue("DLVSHPGOODCUSTOMID", value); }
        }

        [TableType]
        [ComVisible(false)]
        public String DLVSHPTRAMODECODE
        {
            get
            {
                object DLVSHPTRAMODECODEValue = GetPropertyValue("DLVSHPTRAMODECODE");
                return ((DLVSHPTRAMODECODEValue == null) ? null : (string) DLVSHPTRAMODECODEValue);
            }
            set { SetPropertyValue("DLVSHPTRAMODECODE", value); }
        }

        [TableType]
        [ComVisible(false)]
        public string DLVADDPOSTALZONE        {
            get
            {
                object DLVADDPOSTALZONEValue = GetPropertyValue("DLVADDPOSTALZONE");
                return DLVADDPOSTALZONEValue == null ? null : (string) DLVADDPOSTALZONEValue;
            }
            set { SetPropertyValue("DLVADDPOSTALZONE", value); }
        }

        /// <summary>
        /// This list and the next two have no TableType, so CreateParameters never turns them into
        /// parameters. They stay null until assigned or until the matching Add method runs, so
        /// readers must handle null.
        /// </summary>
        [ComVisible(false)]
        public List<TBLEFATKALEMTAX> TblEfatKalemTaxes { get; set; }

        [ComVisible(false)]
        public List<TBLEFATKALEMDELIVERY> EfatKalemDeliveries { get; set; }

        [ComVisible(false)]
        public List<TBLEFATKALEMNOTES> TblEfatKalemNotes { get; set; }

        /// <summary>
        /// Creates the list on the first call, and later calls append in order. Null or repeated
        /// items are not checked.
        /// </summary>
        public void AddDelivery(TBLEFATKALEMDELIVERY delivery)
        {
            if (EfatKalemDeliveries == null) EfatKalemDeliveries = new List<TBLEFATKALEMDELIVERY>();
            EfatKalemDeliveries.Add(delivery);
        }

        /// <summary>
        /// Uses the same lazy creation as AddDelivery, for the tax list.
        /// </summary>
        public void AddTax(TBLEFATKALEMTAX tax)
        {
            if (TblEfatKalemTaxes == null)
                TblEfatKalemTaxes = new List<TBLEFATKALEMTAX>();

            TblEfatKalemTaxes.Add(tax);
        }

        /// <summary>
        /// An already assigned list, including one shared with another object, is appended to
        /// rather than replaced.
        /// </summary>
        public void AddNote(TBLEFATKALEMNOTES note)
        {
            if (TblEfatKalemNotes == null)
                TblEfatKalemNotes = new List<TBLEFATKALEMNOTES>();

            TblEfatKalemNotes.Add(note);
        }
    }
}
