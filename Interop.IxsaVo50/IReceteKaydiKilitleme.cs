/*
 * Declares the IReceteKaydiKilitleme dispatch interface, which holds a list of selected users
 * reached by index or by name, and an alias that creates a ReceteKaydiKilitlemeClass.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("35CC15FC-EFB7-56D9-AA06-0AD237E800C3"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IReceteKaydiKilitleme
    {
        /// <summary>
        /// Kaydet reports its outcome as a bool, while KayitGetir returns nothing.
        /// </summary>
        [DispId(0xcb)]
        bool Kaydet();
        [DispId(0xcf)]
        void KayitGetir();
        [DispId(0xcd)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BelgeKilitlemeSeciliKullanici SeciliKullaniciGetir([MarshalAs(UnmanagedType.I4), In] int Index);
        /// <summary>
        /// The int comes back from the server unchanged, and an entry can later be removed either
        /// by name or by index.
        /// </summary>
        [DispId(0xce)]
        int SeciliKullaniciEkle([In, MarshalAs(UnmanagedType.BStr)] string KullaniciAdi);
        [DispId(0xd0)]
        void SeciliKullaniciSil([MarshalAs(UnmanagedType.BStr), In] string KullaniciAdi);
        [DispId(0xd1)]
        void SeciliKullaniciSilByIndex([MarshalAs(UnmanagedType.I4), In] int Index);
    }

    [ComImport, Guid("35CC15FC-EFB7-56D9-AA06-0AD237E800C3"), CoClass(typeof(ReceteKaydiKilitlemeClass))]
    public interface ReceteKaydiKilitleme : IReceteKaydiKilitleme
    {
    }
}
