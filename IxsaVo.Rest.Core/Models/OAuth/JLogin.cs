using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using IxsaVo.Rest.Utils;
using IxsaVo50;
using IxsaVo.Rest.Core.Models;

namespace IxsaVo.Rest.Core.Models.OAuth
{
    /// <summary>
    /// A login to an ERP company: the token request's fields, and, once logged in, the live kernel
    /// and company. Its JSON (ToString) travels in the token's claims.
    /// </summary>
    public class JLogin : IDisposable
    {
        public string DbName { get; set; }
        public int BranchCode { get; set; }
        public JNVTTipi DbType { get; set; }
        public string DorlevelUser { get; set; }
        public string DorlevelPassword { get; set; }
        public string DbUser { get; set; }
        public string DbPassword { get; set; }
        public string IDMUserId { get; set; }
        public string AccessToken { get; set; }
        public RefreshTokenInfo RefreshTokenInfo { get; set; }
        /// <summary>
        /// The ERP session as another program opens it again: the login's JSON. Set at each LogIn;
        /// it holds the passwords, so it stays out of the login's own JSON (claims, token answer, Logins.json).
        /// </summary>
        [JsonIgnore]
        public string NetSessionInfo { get; set; }
        public bool IsTrusted { get; set; }

        /// <summary>
        /// Requests of this login running now.
        /// </summary>
        [JsonIgnore]
        public int BeginEndRequestCount;

        /// <summary>
        /// The writes queued while a transaction is open; null when none is open.
        /// </summary>
        [JsonIgnore]
        public List<TransactionItem> Transaction { get; set; }

        [JsonIgnore]
        public Kernel NKernel { get; set; }

        [JsonIgnore]
        public Sirket NSirket { get; set; }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }

        public void DeSerialize(string json)
        {
            JsonConvert.PopulateObject(json, this);
        }

        /// <summary>
        /// The login without its passwords, for the log.
        /// </summary>
        public string GetLimitedData()
        {
            return $"User: {GetDorlevelUserKeyInfo(DorlevelUser, IDMUserId)}, DbName: {DbName}, BranchCode: {BranchCode}, DbType: {DbType}";
        }

        /// <summary>
        /// The name the login is known by: the ERP user, with the IDM user id when there is one.
        /// </summary>
        public static string GetDorlevelUserKeyInfo(string dorlevelUser, string idmUserId)
        {
            return idmUserId.isAssigned() ? $"{dorlevelUser}|{idmUserId}" : dorlevelUser;
        }

        public void Dispose()
        {
            BLL.BaseBll<object>.DisposeComObject(NSirket);
            BLL.BaseBll<object>.DisposeComObject(NKernel);
            NSirket = null;
            NKernel = null;
        }
    }
}
