// Part of the ERP stand-in (see ErpSettings.cs).
using System.Collections.Generic;
using System.Linq;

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
