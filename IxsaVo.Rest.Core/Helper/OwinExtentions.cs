using System;
using Microsoft.Owin;
using Microsoft.Owin.Security.OAuth;
using IxsaVo.Rest.Core.Models.OAuth;

namespace IxsaVo.Rest.Core.Helper
{
    public static class OwinExtentions
    {
        /// <summary>
        /// The login a token request asks for: the ERP user and password (username, password),
        /// company (dbname), branch (branchcode), database type (dbtype), database user and password
        /// (dbuser, dbpassword) and IDM user (idmuserid).
        /// </summary>
        public static JLogin ConvertToJLogin(this IFormCollection form, OAuthGrantResourceOwnerCredentialsContext context)
        {
            int.TryParse(form["branchcode"], out var branchCode);
            Enum.TryParse(form["dbtype"] ?? "", true, out JNVTTipi dbType);
            return new JLogin
            {
                DorlevelUser = context.UserName,
                DorlevelPassword = context.Password,
                DbName = form["dbname"],
                BranchCode = branchCode,
                DbType = dbType,
                DbUser = form["dbuser"],
                DbPassword = form["dbpassword"],
                IDMUserId = form["idmuserid"]
            };
        }
    }
}
