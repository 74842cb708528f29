// Stand-in for the licence server. It is not the licence server: it refuses every key, so no
// licence check passes through it.
using System;

namespace LicenceServer
{
    public static class LicenceServerClient
    {
        /// <summary>
        /// The licence information of a key; the stand-in always refuses.
        /// </summary>
        public static string GetLicInfo(string keyInfo)
        {
            throw new UnauthorizedAccessException($"Lisans sunucusu anahtarı reddetti: {keyInfo}");
        }
    }
}
