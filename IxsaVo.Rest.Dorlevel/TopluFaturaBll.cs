/*
 * Handles a batch invoicing request. A TopluFatura object is created for the requested FaturaTip
 * and filled from Data, then IrsaliyeleriFaturalastir is called on it. The response is a new
 * BatchInvoicing read back from that object, including its Faturalasanlar list. The object is
 * released whether or not the call succeeds.
 */
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Core.Models;
using IxsaVo.Rest.Client.Model.IxsaVo;
using System;
using IxsaVo50;
using IxsaVo.Rest.Core.Models.DTO;
using IxsaVo.Rest.Utils;
using IxsaVo.Rest.Core.Models.OAuth;
using IxsaVo.Rest.Core.DB;

namespace IxsaVo.Rest.Dorlevel
{
    public class TopluFaturaBll : BaseBll<BatchInvoicing>, IBaseBll<BatchInvoicing>
    {
        #region "Constructors"
        public TopluFaturaBll(TaskParams prms) : base(prms) { }

        #endregion
        #region "Publics"
        public TResult<BatchInvoicing> PostInternal()
        {
            #region "IxsaVo"
            TopluFatura topluF = null;
            #endregion
            try
            {
                // FaturaTip is cast straight to TFaturaTip, so its numeric value must match a
                // member of that enum.
                topluF = Auth.NKernel.yeniTopluFatura(Auth.NSirket, (TFaturaTip)Data.FaturaTip);
                Data.ToCom(ref topluF);
                topluF.IrsaliyeleriFaturalastir();
                // The response is built fresh rather than from Data. Faturalasanlar is created
                // first so that ToJson has a list to fill.
                var result = new BatchInvoicing
                {
                    Faturalasanlar = new StrList()
                };
                result.Faturalasanlar.ToJson(topluF.Faturalasanlar);
                result.ToJson(topluF);
                return new TResult<BatchInvoicing>(result, Query.qpm);

            }
            catch (Exception ex)
            {
                return new TResult<BatchInvoicing>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                DisposeComObject(topluF);
            }
        }
        #endregion
        #region "Privates"        
        #endregion
    }
}
