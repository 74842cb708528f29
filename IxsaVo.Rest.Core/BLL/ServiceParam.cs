/*
 * Settings object filled from JSON; each initializer below is the value kept when the file leaves
 * that setting out.
 */
using System.Collections.Generic;

namespace IxsaVo.Rest.Core.BLL
{
    /// <summary>
    /// The service's settings, read from Data/ServiceParam.json.
    /// </summary>
    public class ServiceParam
    {
        public string Url { get; set; } = "http://127.0.0.1:8090/";
        public bool CorsAllowAll { get; set; }
        public List<string> CorsAllowedOrigins { get; set; }
        public bool IsSwaggerActivated { get; set; }
        public bool LogIn_OutData { get; set; }
        public bool ExistingLoginCreateNewKernel { get; set; }
        public bool RunExecQuery { get; set; }
        public int AccessTokenTimeOutMinutes { get; set; } = 60;
        /// <summary>
        /// In seconds; Constant multiplies it by 1000 for the wait on pool work.
        /// </summary>
        public int TimeoutForThreadsAsSeconds { get; set; } = 120;
        /// <summary>
        /// Conn asks for this provider by name; only System.Data.SqlClient gets the port joined to
        /// the server name.
        /// </summary>
        public string DbProvider { get; set; } = "System.Data.SqlClient";
        public string DbServer { get; set; }
        public int DbPort { get; set; }
        public string My64BitServiceUrl { get; set; }
    }
}
