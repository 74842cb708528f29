/*
 * Supplies OWIN with protectors built on ProtectedData. Each Create joins the purpose strings with
 * dots into UTF-8 bytes used as extra entropy. Data protected under one purpose set can then be
 * unprotected only under the same set.
 */
using System.Security.Cryptography;
using System.Text;
using Microsoft.Owin.Security.DataProtection;

namespace IxsaVo.Rest.Service.Providers
{
    /// <summary>
    /// Protects OWIN's tokens with ProtectedData, which Mono implements, keyed by the purposes.
    /// </summary>
    public class ProtectedDataProvider : IDataProtectionProvider
    {
        public IDataProtector Create(params string[] purposes)
        {
            return new Protector(Encoding.UTF8.GetBytes(string.Join(".", purposes)));
        }

        private class Protector : IDataProtector
        {
            private readonly byte[] entropy;

            public Protector(byte[] entropy)
            {
                this.entropy = entropy;
            }

            public byte[] Protect(byte[] userData)
            {
                // CurrentUser scope ties protected tokens to the account the service runs under.
                // The same account is needed to unprotect them.
                return ProtectedData.Protect(userData, entropy, DataProtectionScope.CurrentUser);
            }

            public byte[] Unprotect(byte[] protectedData)
            {
                return ProtectedData.Unprotect(protectedData, entropy, DataProtectionScope.CurrentUser);
            }
        }
    }
}
