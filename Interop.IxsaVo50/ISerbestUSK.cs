namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A free finished-goods receipt: the product made (the header) and the lines, usually the
    /// materials its recipe consumes, which may be changed before producing.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B80"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISerbestUSK
    {
        bool TransactSupport { [DispId(0xc9)] set; }
        string UretSon_FisNo { [DispId(0xca)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xca)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        DateTime UretSon_Tarih { [DispId(0xcb)] get; [DispId(0xcb)] set; }
        string UretSon_SipNo { [DispId(0xcc)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xcc)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        int UretSon_Depo { [DispId(0xcd)] get; [DispId(0xcd)] set; }
        string UretSon_Mamul { [DispId(0xce)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xce)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        double UretSon_Miktar { [DispId(0xcf)] get; [DispId(0xcf)] set; }
        int KalemAdedi { [DispId(0xd0)] get; }
        [DispId(0xd1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SerbestUSKKalem Kalem([In] int Index);
        [DispId(0xd2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SerbestUSKKalem KalemEkle();
        [DispId(0xd3)]
        void TumKalemleriSil();
        /// <summary>
        /// Fills the receipt from the production order: its product, quantity and depot, and a
        /// line for each line of the product's recipe. False when there is no such order.
        /// </summary>
        [DispId(0xd4)]
        bool IsEmrindenGetir([In, MarshalAs(UnmanagedType.BStr)] string IsEmriNo);
        /// <summary>
        /// Saves the receipt and its lines without producing; one without a number gets the next.
        /// </summary>
        [DispId(0xd5)]
        void Kaydet();
        /// <summary>
        /// Saves the receipt as produced and writes its stock movements: the product in, each line
        /// in or out.
        /// </summary>
        [DispId(0xd6)]
        void Uret();
        [DispId(0xd7)]
        bool BelgeOku([In, MarshalAs(UnmanagedType.BStr)] string FisNo);
        /// <summary>
        /// Deletes the receipt with its lines and stock movements.
        /// </summary>
        [DispId(0xd8)]
        void Sil();
    }

    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B80")]
    public interface SerbestUSK : ISerbestUSK
    {
    }

    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B81"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SerbestUSKKalem
    {
        int Index { [DispId(0xc9)] get; }
        string StokKodu { [DispId(0xca)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xca)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        TGirisCikis GC { [DispId(0xcb)] get; [DispId(0xcb)] set; }
        int DepoKodu { [DispId(0xcc)] get; [DispId(0xcc)] set; }
        double Miktar { [DispId(0xcd)] get; [DispId(0xcd)] set; }
    }
}
