using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace IxsaVo.Rest.Core.Helper
{
    public static class CF
    {
        /// <summary>
        /// SHA-256 of the text, in hex: tokens are kept and logged only as their hash.
        /// </summary>
        public static string GetHash(string value)
        {
            using (var sha = SHA256.Create())
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(value ?? "")).Select(b => b.ToString("x2")));
        }
    }
}
