/*
 * Console host. Start loads the settings and opens the OWIN web app at the configured Url. Main
 * then blocks until Ctrl+C and disposes the app to stop listening.
 */
using System;
using System.IO;
using System.Runtime.Caching;
using System.Threading;
using Microsoft.Owin.Hosting;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.Helper;

namespace IxsaVo.Rest.Service
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (Start())
            {
                Console.WriteLine("IxsaVo Rest Service listening on " + ServiceParamManager.Self.Param.Url);
                var stopped = new ManualResetEvent(false);
                // Setting Cancel keeps Ctrl+C from ending the process outright. WaitOne then
                // returns, and the using block disposes the web app.
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stopped.Set(); };
                stopped.WaitOne();
            }
        }

        /// <summary>
        /// Reads Data/ServiceParam.json beside the exe and starts listening at its Url.
        /// </summary>
        public static IDisposable Start()
        {
            var exePath = AppDomain.CurrentDomain.BaseDirectory;
            // The exe folder is stored with no expiry under "EXEPATH" before the parameters are
            // loaded, so code running later can look it up.
            ServiceParamManager.Self.CustomCache.Set("EXEPATH", exePath, ObjectCache.InfiniteAbsoluteExpiration);
            ServiceParamManager.Self.Load(Path.Combine(exePath, "Data", "ServiceParam.json"));
            LogMe.Add("Service starting on " + ServiceParamManager.Self.Param.Url);
            return WebApp.Start<Startup>(ServiceParamManager.Self.Param.Url);
        }
    }
}
