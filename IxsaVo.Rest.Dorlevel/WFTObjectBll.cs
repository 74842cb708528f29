/*
 * Lists and creates work-flow tasks. GetInternal sends the paged count and row queries as one
 * batch, maps each row of the second table to a WorkFlow and returns the total for paging.
 * PostInternal fills an ERP work-flow object from the dto, saves it and answers with the task as
 * the object then holds it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IxsaVo.Rest.Client.Model.IxsaVo;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.DB;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Core.Models;
using IxsaVo.Rest.Core.Models.DTO;
using IxsaVo.Rest.Utils;
using IxsaVo50;

namespace IxsaVo.Rest.Dorlevel
{
    /// <summary>
    /// Work-flow tasks: listed through SQL, sent through the ERP's work-flow object.
    /// </summary>
    public class WFTObjectBll : BaseBll<WorkFlow>, IBaseBll<WorkFlow>
    {
        #region "Constructors"
        public WFTObjectBll(TaskParams prms) : base(prms) { }
        #endregion
        #region "Publics"
        public TSelectData<WorkFlow> GetInternal()
        {
            var list = new List<WorkFlow>();
            Conn conn = null;
            try
            {
                conn = GetConnection();
                Query.GenerateSelectQuery(typeof(WorkFlow), "", true);
                int count;
                using (var ds = conn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    // Table 0 holds the total match count and table 1 the page; without table 1
                    // the list is empty but the count is still sent.
                    count = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        foreach (DataRow r in ds.Tables[1].Rows)
                        {
                            var tmp = new WorkFlow();
                            tmp.ToJson(r);
                            list.Add(tmp);
                        }
                    }
                }
                return new TSelectData<WorkFlow>(list, Query.qpm, count);
            }
            catch (Exception ex)
            {
                return new TSelectData<WorkFlow>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                // conn is null when GetConnection failed, which is why it is checked.
                if (conn.isAssigned())
                    conn.Dispose();
            }
        }

        public TResult<WorkFlow> PostInternal()
        {
            #region "IxsaVo"
            WFTObject wft = null;
            #endregion
            try
            {
                wft = Auth.NKernel.yeniWFTObject(Auth.NSirket);
                // Under UseTrans the object's own transaction support is turned off.
                if (UseTrans)
                    wft.TransactSupport = false;
                Data.ToCom(ref wft);
                wft.Kaydet();
                // The ERP gives the task its number, sender and date; the answer is read back from it.
                var result = new WorkFlow();
                // ToJson fills the new WorkFlow from the saved COM object.
                result.ToJson(wft);
                return new TResult<WorkFlow>(result, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<WorkFlow>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                DisposeComObject(wft);
            }
        }
        #endregion
    }
}
