// Part of the ERP stand-in (see ErpSettings.cs).
namespace IxsaVo50
{
    /// <summary>
    /// A company logged in with a user and a branch, working on the company's database.
    /// </summary>
    public class SirketClass : ISirket, Sirket
    {
        public SirketClass(ErpCompany company, ErpUser user, int branch, string dbUser, string dbPassword)
        {
            Company = company;
            User = user;
            IntSubeKodu = branch;
            DbUser = dbUser;
            DbPassword = dbPassword;
        }

        public ErpCompany Company { get; }
        public ErpUser User { get; }
        public string DbUser { get; }
        public string DbPassword { get; }
        public int IntSubeKodu { get; set; }
    }
}
