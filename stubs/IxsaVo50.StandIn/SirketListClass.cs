// Part of the ERP stand-in (see ErpSettings.cs).
using System.Collections.Generic;
using System.Linq;

namespace IxsaVo50
{
    public class SirketListClass : SirketList, SirketInfoIndex
    {
        private readonly List<SirketInfo> companies = new List<SirketInfo>();

        public SirketListClass(IEnumerable<SirketInfo> companies)
        {
            this.companies.AddRange(companies);
        }

        public int SirketSayisi => companies.Count;
        public SirketInfoIndex SirketInfo => this;
        SirketInfo SirketInfoIndex.this[int Index] => companies[Index];
    }

    public class SirketInfoClass : SirketInfo, SubeInfoIndex
    {
        private readonly ErpCompany company;
        private readonly List<SubeInfo> branches;

        /// <summary>
        /// The company with the branches that pass the filter (all of them when none is given).
        /// </summary>
        public SirketInfoClass(ErpCompany company, ICollection<int> branchCodes = null)
        {
            this.company = company;
            branches = company.Branches.Where(b => branchCodes == null || branchCodes.Contains(b.SubeKodu)).Cast<SubeInfo>().ToList();
        }

        public string SirketAdi => company.SirketAdi;
        public int SirketYili => company.SirketYili;
        public string DevirSirket => company.DevirSirket;
        public int DevirYili => company.DevirYili;
        public int SubeSayisi => branches.Count;
        public SubeInfoIndex SubeInfo => this;
        SubeInfo SubeInfoIndex.this[int Index] => branches[Index];
    }
}
