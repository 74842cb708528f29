using System;
using System.Runtime.InteropServices;
using IxsaVo.Rest.Core.DB;
using IxsaVo.Rest.Core.Models;
using IxsaVo.Rest.Core.Models.OAuth;
using IxsaVo50;

namespace IxsaVo.Rest.Core.BLL
{
    /// <summary>
    /// Base of the business classes: the request's parameters, its body as T (Data), its login
    /// (Auth) and query (Query).
    /// </summary>
    public abstract class BaseBll<T> where T : class
    {
        protected BaseBll(TaskParams prms)
        {
            Params = prms;
            Data = prms.Get("dto") as T;
            Id = prms.Get("id") as string;
            Auth = prms.Get("auth") as JLogin;
            Query = prms.Get("query") as QueryManager ?? new QueryManager(new RequestParamManager());
            UseTrans = prms.Get("useTrans") is bool useTrans && useTrans;
        }

        public TaskParams Params { get; }
        public T Data { get; }
        public string Id { get; set; }
        public JLogin Auth { get; }
        public QueryManager Query { get; }

        /// <summary>
        /// The work runs inside a transaction of the company, so the ERP objects must not open their own.
        /// </summary>
        public bool UseTrans { get; set; }

        /// <summary>
        /// A connection to the login's company database, carrying the query's parameters.
        /// </summary>
        public Conn GetConnection()
        {
            return new Conn(Auth, Query);
        }

        /// <summary>
        /// Throws when the logged-in user does not hold the right of the module in the ERP.
        /// </summary>
        public void CheckUserAuths(int module, int right, TNXHakTipi type = TNXHakTipi.hoListele)
        {
            if (!Auth.NSirket.HakKontrol(module, right, type))
                throw new UnauthorizedAccessException($"Kullanıcının bu işleme yetkisi yok (modül {module}, hak {right}).");
        }

        /// <summary>
        /// Releases an ERP object when it is a COM object; null is allowed.
        /// </summary>
        public static void DisposeComObject(object comObject)
        {
            if (comObject != null && Marshal.IsComObject(comObject))
                Marshal.ReleaseComObject(comObject);
        }
    }
}
