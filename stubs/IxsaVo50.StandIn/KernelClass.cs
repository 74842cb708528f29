// Part of the ERP stand-in (see ErpSettings.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace IxsaVo50
{
    public class KernelClass : IKernel, Kernel
    {
        private static ErpSettings Settings => ErpSettings.Current;

        public string Version => Settings.Version;
        public TDorlevelAltSurum DorlevelAltSurum => (TDorlevelAltSurum)Settings.DorlevelAltSurum;
        public TDorlevelAnaSurum DorlevelAnaSurum => (TDorlevelAnaSurum)Settings.DorlevelAnaSurum;
        public SirketList SirketListesi => new SirketListClass(Settings.Companies.Select(c => new SirketInfoClass(c)));

        /// <summary>
        /// The company with the branches the user may work in; the user comes encrypted with the
        /// key shared with the service. An unknown user or company gives an empty list.
        /// </summary>
        public SirketList KulYetkiliSube(string company, string kullanici)
        {
            return AuthorisedBranches(company, Settings.UserByEncryptedName(kullanici));
        }

        public SirketList IdmUserYetkiliSubeList(string sirketAdi, string idmUserId)
        {
            return AuthorisedBranches(sirketAdi, Settings.Users.FirstOrDefault(u => u.IdmUserId == idmUserId));
        }

        /// <summary>
        /// Logs the user in to the company and branch. The ERP remembers an IDM user's last company and
        /// branch in the registry.
        /// </summary>
        public Sirket yeniSirket(TVTTipi VTTipi, string SirketAdi, string VTKulAdi, string VTKulSifre, string KulAdi, string KulSifre, int SubeKodu)
        {
            var company = Settings.Company(SirketAdi) ?? throw new COMException($"'{SirketAdi}' şirketi bulunamadı.");
            var user = Settings.Users.FirstOrDefault(u => string.Equals(u.Name, KulAdi, StringComparison.OrdinalIgnoreCase));
            if (user == null || user.Password != KulSifre)
                throw new COMException("Kullanıcı adı veya şifre hatalı.");
            if (!user.Branches.TryGetValue(company.SirketAdi, out var codes) || !codes.Contains(SubeKodu))
                throw new COMException($"{user.Name} kullanıcısının {company.SirketAdi} şirketinin {SubeKodu} şubesine yetkisi yok.");
            if (!string.IsNullOrEmpty(user.IdmUserId))
            {
                using (var key = Registry.CurrentUser.CreateSubKey(@"Software\Dorlevel\LastSession\" + user.IdmUserId))
                {
                    key.SetValue("Sirket", company.SirketAdi);
                    key.SetValue("SubeKodu", SubeKodu);
                }
            }
            return new SirketClass(company, user, SubeKodu, VTKulAdi, VTKulSifre);
        }

        public Stok yeniStok(Sirket Sirket) => new StokClass((SirketClass)Sirket);

        public StokHareket yeniStokHareket(Sirket Sirket) => new StokHareketClass((SirketClass)Sirket);

        public Dekomas yeniDekomas(Sirket Sirket) => new DekomasClass((SirketClass)Sirket);

        public NetRS yeniNetRS(Sirket Sirket) => new NetRSClass((SirketClass)Sirket);

        public TopluFatura yeniTopluFatura(Sirket Sirket, TFaturaTip FaturaTip) => new TopluFaturaClass((SirketClass)Sirket, FaturaTip);

        public Mustahsil yeniMustahsil(Sirket Sirket) => new MustahsilClass((SirketClass)Sirket);

        public WFTObject yeniWFTObject(Sirket Sirket) => new WFTObjectClass((SirketClass)Sirket);

        public SerbestUSK yeniSerbestUSK(Sirket Sirket) => new SerbestUSKClass((SirketClass)Sirket);

        private static SirketList AuthorisedBranches(string companyName, ErpUser user)
        {
            var company = Settings.Company(companyName);
            var list = new List<SirketInfo>();
            if (company != null && user != null && user.Branches.TryGetValue(company.SirketAdi, out var codes))
                list.Add(new SirketInfoClass(company, codes));
            return new SirketListClass(list);
        }
    }
}
