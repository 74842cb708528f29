using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Core.Models.DTO;
using IxsaVo.Rest.Core.Models.OAuth;
using IxsaVo50;

namespace IxsaVo.Rest.Core.BLL
{
    /// <summary>
    /// The logged-in users, each with its live ERP kernel and company, keyed by user, company,
    /// branch and the hash of the password, so that only the same credentials find a login again. The logins are also kept in Logins.json beside the exe, so that a restarted service
    /// knows the tokens it issued; such a login gets its kernel again at its first request.
    /// </summary>
    public class OAuthManager
    {
        public static OAuthManager Self { get; } = new OAuthManager();

        private readonly Dictionary<string, JLogin> logins = new Dictionary<string, JLogin>();
        private bool loaded;

        private static string FileName => Path.Combine(Convert.ToString(ServiceParamManager.Self.CustomCache.Get("EXEPATH") ?? "."), "Logins.json");

        private static string Key(JLogin jLogin)
        {
            return $"{JLogin.GetDorlevelUserKeyInfo(jLogin.DorlevelUser, jLogin.IDMUserId)}|{jLogin.DbName}|{jLogin.BranchCode}".ToUpperInvariant() + "|" + CF.GetHash(jLogin.DorlevelPassword);
        }

        /// <summary>
        /// The cached login of the same user, company, branch and password; null when there is none.
        /// </summary>
        public JLogin CachedData(JLogin jLogin, bool saveToFile = false)
        {
            lock (logins)
            {
                Load();
                logins.TryGetValue(Key(jLogin), out var cached);
                if (saveToFile)
                    Save();
                return cached;
            }
        }

        /// <summary>
        /// Logs in to the ERP company and caches the login with its kernel and company.
        /// </summary>
        public TResult<JLogin> LogIn(JLogin jLogin)
        {
            Kernel kernel = null;
            try
            {
                kernel = new KernelClass();
                jLogin.NSirket = kernel.yeniSirket((TVTTipi)(int)jLogin.DbType, jLogin.DbName, jLogin.DbUser, jLogin.DbPassword, jLogin.DorlevelUser, jLogin.DorlevelPassword, jLogin.BranchCode);
                jLogin.NKernel = kernel;
                jLogin.NetSessionInfo = new JLogin
                {
                    DbType = jLogin.DbType, DbName = jLogin.DbName, BranchCode = jLogin.BranchCode, DorlevelUser = jLogin.DorlevelUser,
                    DorlevelPassword = jLogin.DorlevelPassword, DbUser = jLogin.DbUser, DbPassword = jLogin.DbPassword
                }.ToString();
                lock (logins)
                {
                    Load();
                    logins[Key(jLogin)] = jLogin;
                    Save();
                }
                return new TResult<JLogin>(jLogin);
            }
            catch (Exception ex)
            {
                BaseBll<object>.DisposeComObject(kernel);
                return new TResult<JLogin>(ErrorHelper.ErrorCode.ERROR_GENERAL, ex);
            }
        }

        public void Remove(JLogin jLogin)
        {
            lock (logins)
            {
                logins.Remove(Key(jLogin));
                Save();
            }
        }

        public void UpdateAccessToken(JLogin jLogin, string accessToken)
        {
            Update(jLogin, cached => cached.AccessToken = accessToken);
        }

        public void UpdateRefreshToken(JLogin jLogin, RefreshTokenInfo refreshTokenInfo)
        {
            Update(jLogin, cached => cached.RefreshTokenInfo = refreshTokenInfo);
        }

        private void Update(JLogin jLogin, Action<JLogin> change)
        {
            lock (logins)
            {
                if (logins.TryGetValue(Key(jLogin), out var cached))
                {
                    change(cached);
                    Save();
                }
            }
        }

        private void Load()
        {
            if (loaded)
                return;
            loaded = true;
            if (File.Exists(FileName))
                foreach (var jLogin in JsonConvert.DeserializeObject<List<JLogin>>(File.ReadAllText(FileName)))
                    logins[Key(jLogin)] = jLogin;
        }

        private void Save()
        {
            File.WriteAllText(FileName, JsonConvert.SerializeObject(logins.Values.ToList()));
        }
    }
}
