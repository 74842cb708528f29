// Stand-in for the ERP reached through its COM API (IxsaVo50). It is not the ERP: it keeps the
// companies, users and versions of its JSON settings file (IxsaVo50.StandIn.json in the program's folder)
// and does the work of each called member on the company's database.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace IxsaVo50
{
    public class ErpSettings
    {
        public string Version { get; set; }
        public int DorlevelAnaSurum { get; set; }
        public int DorlevelAltSurum { get; set; }
        public ErpDatabase Database { get; set; } = new ErpDatabase();
        public List<ErpCompany> Companies { get; set; } = new List<ErpCompany>();
        public List<ErpUser> Users { get; set; } = new List<ErpUser>();

        private static ErpSettings current;

        public static ErpSettings Current
        {
            get
            {
                if (current == null)
                {
                    var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IxsaVo50.StandIn.json");
                    current = JsonConvert.DeserializeObject<ErpSettings>(File.ReadAllText(file));
                }
                return current;
            }
        }

        public ErpCompany Company(string name)
        {
            return Companies.FirstOrDefault(c => string.Equals(c.SirketAdi, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The user whose name, encrypted with the key the service shares with the ERP, is the given
        /// text.
        /// </summary>
        public ErpUser UserByEncryptedName(string encrypted)
        {
            return Users.FirstOrDefault(u => Encrypt(u.Name.ToLowerInvariant()) == encrypted);
        }

        private static string Encrypt(string value)
        {
            using (var aes = new AesManaged())
            using (var keyBytes = new Rfc2898DeriveBytes("IxsaVo.Rest/ERP user key", Encoding.ASCII.GetBytes("IxsaVo50.Kernel"), 1000))
            {
                aes.Key = keyBytes.GetBytes(aes.KeySize / 8);
                aes.IV = keyBytes.GetBytes(aes.BlockSize / 8);
                using (var encryptor = aes.CreateEncryptor())
                {
                    var plain = Encoding.UTF8.GetBytes(value);
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
                }
            }
        }
    }

    public class ErpDatabase
    {
        public string Host { get; set; }
        public int Port { get; set; }
    }

    public class ErpCompany
    {
        public string SirketAdi { get; set; }
        public int SirketYili { get; set; }
        public int SirketKodu { get; set; }
        public string DevirSirket { get; set; }
        public int DevirYili { get; set; }
        public List<ErpBranch> Branches { get; set; } = new List<ErpBranch>();
    }

    public class ErpBranch : SubeInfo
    {
        public int SubeKodu { get; set; }
        public string SubeIsmi { get; set; }
        public int IsletmeKodu { get; set; }
        public string IsletmeIsmi { get; set; }
        public bool MerkezMi { get; set; }
    }

    public class ErpUser
    {
        public string Name { get; set; }
        public string Password { get; set; }
        public string IdmUserId { get; set; }
        public Dictionary<string, List<int>> Branches { get; set; } = new Dictionary<string, List<int>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The rights the user holds, as "module.right".
        /// </summary>
        public List<string> Rights { get; set; } = new List<string>();
    }
}
