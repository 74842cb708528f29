// Stand-in for the 64-bit helper service. It is not that service: it listens at the URL given as its
// argument (My64BitServiceUrl of the service's settings), opens the caller's ERP session from the
// request's NetSessionInfoJson and saves or deletes vouchers through the ERP stand-in.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Custom;
using IxsaVo.Rest.Client.Model.IxsaVo;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Core.Models.OAuth;
using IxsaVo.Rest.Utils;
using IxsaVo50;

namespace My64BitService
{
    public class My64BitServiceHost : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        public static void Main(string[] args)
        {
            using (Start(args[0]))
            {
                Console.WriteLine("64-bit helper service stand-in listening on " + args[0]);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public static My64BitServiceHost Start(string url)
        {
            var host = new My64BitServiceHost();
            host.listener.Prefixes.Add(url);
            host.listener.Start();
            new Thread(host.Listen) { IsBackground = true }.Start();
            return host;
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private static void Answer(HttpListenerContext context)
        {
            var response = new My64BitServiceResponse();
            try
            {
                var body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                if (context.Request.Url.AbsolutePath.EndsWith("/StatementsHeader/Save"))
                    response.DataJson = Save(JsonConvert.DeserializeObject<StatementsHeader64BitSavePutRequest>(body), context.Request.QueryString["isUpdate"] == "True");
                else if (context.Request.Url.AbsolutePath.EndsWith("/StatementsHeader/Delete"))
                    Delete(JsonConvert.DeserializeObject<StatementsHeader64BitDeleteRequest>(body));
                else
                    throw new InvalidOperationException("Unknown path " + context.Request.Url.AbsolutePath);
                response.IsSuccess = true;
            }
            catch (Exception ex)
            {
                response.ErrorCode = ex.GetType().Name;
                response.ErrorDescription = ex.Message;
            }
            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(response));
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>
        /// Saves the voucher (a new number for a new one) with its lines and answers its key "SERI;NO".
        /// </summary>
        private static string Save(StatementsHeader64BitSavePutRequest request, bool isUpdate)
        {
            var dekomas = Kernel(request.NetSessionInfoJson, out var sirket).yeniDekomas(sirket);
            if (isUpdate)
            {
                dekomas.BelgeGetir(request.Seri_No, request.Dekont_No.Value);
                dekomas.TumKalemleriSil();
                request.ToComUpdated(ref dekomas);
            }
            else
            {
                dekomas.YeniNumaraAl(request.Seri_No);
                request.ToCom(ref dekomas);
            }
            foreach (Statements line in request.Kalemler ?? new System.Collections.Generic.List<Statements>())
            {
                var dekont = dekomas.KalemEkle((TDekontTip)line.DekontTip.Value);
                line.ToCom(ref dekont);
            }
            dekomas.Tamamla();
            return dekomas.Seri_No + ";" + dekomas.Dekont_No;
        }

        private static void Delete(StatementsHeader64BitDeleteRequest request)
        {
            var dekomas = Kernel(request.NetSessionInfoJson, out var sirket).yeniDekomas(sirket);
            dekomas.BelgeGetir(request.Seri_No, request.Dekont_No);
            dekomas.TumKalemleriSil();
            dekomas.Tamamla();
        }

        private static Kernel Kernel(string netSessionInfoJson, out Sirket sirket)
        {
            var session = new JLogin();
            session.DeSerialize(netSessionInfoJson);
            Kernel kernel = new KernelClass();
            sirket = kernel.yeniSirket((TVTTipi)(int)session.DbType, session.DbName, session.DbUser, session.DbPassword, session.DorlevelUser, session.DorlevelPassword, session.BranchCode);
            return kernel;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
