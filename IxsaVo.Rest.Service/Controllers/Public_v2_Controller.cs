/*
 * Serves the public api/v2 GET endpoints, which report service liveness, kernel and Dorlevel
 * versions, license info, and company and branch lists. Most actions create their own KernelClass
 * COM instance and read properties or call methods on it. They copy the results into plain strings
 * or DTOs, release every COM object through DisposeComObject, and return an HttpResponseMessage.
 * Exceptions caught in an action become a response via the base controller's
 * ReturnInternalServerError. Nothing is shared between requests: each call builds and releases its
 * own kernel and list objects.
 */
using IxsaVo.Rest.Core;
using IxsaVo.Rest.Core.Base;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.Extention;
using IxsaVo.Rest.Core.Models.DTO;
using IxsaVo.Rest.Client.Model.IxsaVo;
using IxsaVo.Rest.Dorlevel;
using IxsaVo.Rest.Service.Helper.Extensions;
using IxsaVo.Rest.Utils;
using IxsaVo50;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Web.Http;
using System.Web.Http.Description;

namespace IxsaVo.Rest.Service.Controllers
{
    /// <summary>
    /// Holds no fields, so each action is independent and builds its kernel objects per request.
    /// </summary>
    public class Public_v2_Controller : BaseController
    {
        [HttpGet]
        [Route("api/v2/public/Ping")]
        [ResponseType(typeof(String))]
        [ActionSwaggerDescription("Genel|Rest|Public")]
        [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Ping()
        {
            // The try only guards building the text, which is the server's local short date and
            // time followed by " > OK", formatted by the current culture.
            try
            {
                //Burada Servis'in çalışır durumda olması yeterli, netsise baglantı kontrolyapılmaz.
                return this.Request.CreateResponse(HttpStatusCode.OK, String.Concat(DateTime.Now.ToShortDateString(), " ", DateTime.Now.ToShortTimeString(), " > OK"));
            }
            catch (Exception exp)
            {
                return base.ReturnInternalServerError(exp);
            }
        }


        [HttpGet]
        [Route("api/v2/public/Version")]
        [ResponseType(typeof(String))]
        [ActionSwaggerDescription("Genel|Rest|Public")]
        [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Version()
        {
            try
            {
                // The version is copied into a plain string so the kernel can be released before
                // the response is created.
                Kernel kernel = new KernelClass();
                String version = kernel.Version;
                DisposeComObject(kernel);
                return this.Request.CreateResponse(HttpStatusCode.OK, version);
            }
            catch (Exception exp)
            {
                return base.ReturnInternalServerError(exp);
            }
        }

        [HttpGet]
        [Route("api/v2/public/AuthorizedBranches")]
        [ActionSwaggerDescription("Genel|Rest|Public")]
        [ResponseType(typeof(TSelectData<BranchsInfo>))]
        [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage AuthorizedBranches(String company, String username)
        {
            // These are declared outside the try so the finally block can release whatever is
            // still held if the loop throws part way through.
            SirketList sirketList = null;
            Kernel kernel = new KernelClass();
            SirketInfo sirketInfo = null;
            try
            {
                List<BranchsInfo> branches = new List<BranchsInfo>();
                // The username is lower-cased before encryption, so "Admin" and "admin" pass the
                // same argument; a null username throws here and ends in the internal server error
                // branch.
                sirketList = kernel.KulYetkiliSube(company: company, kullanici: CipherUtility.Encrypt<AesManaged>(value: username.ToLowerInvariant(), includeSalt: false));
                // When isAssigned is false, the response is still a success, with an empty Data
                // list.
                if (sirketList.isAssigned())
                {
                    for (int i = 0; i < sirketList.SirketSayisi; i++)
                    {
                        sirketInfo = sirketList.SirketInfo[i];
                        // Only entries whose name equals company exactly, a case-sensitive
                        // comparison, contribute branches; every other entry is still released
                        // below.
                        if (sirketInfo.SirketAdi.Equals(company))
                        {
                            int max = sirketInfo.SubeSayisi;
                            for (int j = 0; j < max; j++)
                            {
                                // The branch is read through the list by index i, which refers to
                                // the same entry held in sirketInfo.
                                var sube = sirketList.SirketInfo[i].SubeInfo[j];
                                var branch = new BranchsInfo();
                                // ToJson is called on the new DTO with the COM branch object, and
                                // the DTO is then appended in list order.
                                branch.ToJson(sube);
                                branches.Add(branch);
                            }
                        }
                        // Releasing and nulling inside the loop keeps the finally block from
                        // releasing the same entry a second time.
                        DisposeComObject(sirketInfo); sirketInfo = null;
                    }
                }
                // For example, a matching company with 3 branches yields a Data list of 3
                // BranchsInfo items with IsSuccessful true.
                return this.Request.CreateResponse(HttpStatusCode.OK, new TSelectData<BranchsInfo>() { IsSuccessful = true, Data = branches });
            }
            catch (Exception exp)
            {
                return base.ReturnInternalServerError(exp);
            }
            finally
            {
                // Only references left non-null by an interrupted loop are released here; the
                // kernel is always released last.
                if (sirketInfo != null) DisposeComObject(sirketInfo); sirketInfo = null;
                if (sirketList != null) DisposeComObject(sirketList); sirketList = null;
                DisposeComObject(kernel); kernel = null;
            }
        }


        [HttpGet]
        [Route("api/v2/public/AuthorizedBranches")]
        [ActionSwaggerDescription("Genel|Rest|Public")]
        [ResponseType(typeof(TSelectData<CompaniesInfo>))]
        [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage AuthorizedBranchesOfIdmUser(String idmUserId)
        {
            // Declared outside the try so the finally block can release the list or entry that was
            // in use when an exception occurred.
            SirketList sirketList = null;
            Kernel kernel = new KernelClass();
            SirketInfo sirketInfo = null;
            List<String> companyNames = new List<String>();
            try
            {
                List<CompaniesInfo> companies = new List<CompaniesInfo>();

                // The first pass only collects company names and releases each entry and the list.
                // The second pass then holds one list at a time.
                sirketList = kernel.SirketListesi;
                for (int i = 0; i < sirketList.SirketSayisi; i++)
                {
                    sirketInfo = sirketList.SirketInfo[i];
                    companyNames.Add(sirketInfo.SirketAdi);
                    DisposeComObject(sirketInfo); sirketInfo = null;
                }
                DisposeComObject(sirketList); sirketList = null;

                foreach (var item in companyNames)
                {
                    // Each company name gets a separate kernel call for the given idmUserId, so
                    // the number of kernel calls equals the number of companies.
                    sirketList = kernel.IdmUserYetkiliSubeList(item, idmUserId);
                    if (sirketList.isAssigned())
                    {
                        for (int i = 0; i < sirketList.SirketSayisi; i++)
                        {
                            sirketInfo = sirketList.SirketInfo[i];
                            var company = new CompaniesInfo();
                            // The branch list is created before ToJson runs, and the branches are
                            // appended to it after ToJson returns.
                            company.SubeInfos = new List<BranchsInfo>();
                            company.ToJson(sirketInfo);

                            int max = sirketInfo.SubeSayisi;
                            for (int j = 0; j < max; j++)
                            {
                                var sube = sirketList.SirketInfo[i].SubeInfo[j];
                                var branch = new BranchsInfo();
                                branch.ToJson(sube);
                                company.SubeInfos.Add(branch);
                            }

                            // One CompaniesInfo is added per entry returned across all the calls,
                            // so two calls that each return one entry give two items in Data.
                            companies.Add(company);
                            DisposeComObject(sirketInfo); sirketInfo = null;
                        }
                    }
                    // Nulling after release lets the finally block skip it and the next iteration
                    // reassign it.
                    DisposeComObject(sirketList); sirketList = null;
                }

                return this.Request.CreateResponse(HttpStatusCode.OK, new TSelectData<CompaniesInfo>() { IsSuccessful = true, Data = companies });
            }
            catch (Exception exp)
            {
                return base.ReturnInternalServerError(exp);
            }
            finally
            {
                if (sirketInfo != null) DisposeComObject(sirketInfo); sirketInfo = null;
                if (sirketList != null) DisposeComObject(sirketList); sirketList = null;
                DisposeComObject(kernel); kernel = null;
            }
        }


        [HttpGet]
        [Route("api/v2/public/GetLicInfo/{KeyInfo}")]
        [ActionSwaggerDescription("Genel|Rest|Public")]
        [ResponseType(typeof(TResult<String>))]
        [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage GetLicInfo(String KeyInfo)
        {
            // License info is returned only when IsSwaggerActivated is false; otherwise the caller
            // gets a 404 with no body. This action has no try/catch, so exceptions from PublicBll
            // leave the action unhandled.
            if (!ServiceParamManager.Self.Param.IsSwaggerActivated)
            {
                // The "application/json" media type is named explicitly rather than left to
                // content negotiation.
                return this.Request.CreateResponse(
                    HttpStatusCode.OK,
                    new PublicBll().GetLicInfo(KeyInfo),
                    "application/json");
            }

            return new HttpResponseMessage(HttpStatusCode.NotFound);

        }


        [HttpGet]
        [Route("api/v2/public/DorlevelMinorVersion")]
        [ResponseType(typeof(Client.Model.Enums.JTDorlevelAltSurum))]
        [ActionSwaggerDescription("Genel|Rest|Public")]
        [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage DorlevelMinorVersion()
        {
            try
            {
                // The enum value is read, and the kernel is released before the value is
                // converted.
                Kernel kernel = new KernelClass();
                TDorlevelAltSurum dorlevelAltSurum = kernel.DorlevelAltSurum;
                DisposeComObject(kernel);
                // ToJEnum converts the kernel enum, and the result is cast to the client enum type
                // that the endpoint declares.
                Client.Model.Enums.JTDorlevelAltSurum ret = (Client.Model.Enums.JTDorlevelAltSurum)dorlevelAltSurum.ToJEnum();
                return this.Request.CreateResponse(HttpStatusCode.OK, ret);
            }
            catch (Exception exp)
            {
                return base.ReturnInternalServerError(exp);
            }
        }


        [HttpGet]
        [Route("api/v2/public/DorlevelMasterVersion")]
        [ResponseType(typeof(Client.Model.Enums.JTDorlevelAnaSurum))]
        [ActionSwaggerDescription("Genel|Rest|Public")]
        [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage DorlevelMasterVersion()
        {
            try
            {
                // Same pattern as the minor version: read, release the kernel, then convert
                // through ToJEnum and cast to the client enum.
                Kernel kernel = new KernelClass();
                TDorlevelAnaSurum dorlevelAnaSurum = kernel.DorlevelAnaSurum;
                DisposeComObject(kernel);
                Client.Model.Enums.JTDorlevelAnaSurum ret = (Client.Model.Enums.JTDorlevelAnaSurum)dorlevelAnaSurum.ToJEnum();
                return this.Request.CreateResponse(HttpStatusCode.OK, ret);
            }
            catch (Exception exp)
            {
                return base.ReturnInternalServerError(exp);
            }
        }


        [HttpGet]
        [Route("api/v2/public/CompanyList")]
        [ResponseType(typeof(String))]
        [ActionSwaggerDescription("Genel|Rest|Public")]
        [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage CompanyList()
        {
            // Both start as null and are assigned inside the try, so the finally block runs even
            // when the KernelClass constructor throws.
            Kernel kernel = null;
            SirketList sirketList = null;
            try
            {
                kernel = new KernelClass();
                sirketList = kernel.SirketListesi;
                List<string> strs = new List<string>();
                for (int i = 0; i < sirketList.SirketSayisi; i++)
                {
                    SirketInfo sirketInfo = sirketList.SirketInfo[i];
                    // Produces one line per company with its name and year, in list order; an
                    // empty company list returns an empty array.
                    strs.Add(String.Format("Sirket Adi : {0}, Sirket Yili : {1}", sirketInfo.SirketAdi, sirketInfo.SirketYili));
                    // Each entry is released inside the loop, while the list and kernel are left
                    // to the finally block.
                    DisposeComObject(sirketInfo);
                }
                return this.Request.CreateResponse(HttpStatusCode.OK, strs);
            }
            catch (Exception exp)
            {
                return base.ReturnInternalServerError(exp);
            }
            finally
            {
                DisposeComObject(sirketList);
                DisposeComObject(kernel);
            }
        }




    }
}
