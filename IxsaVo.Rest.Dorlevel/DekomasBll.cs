/*
 * Serves list, single-read, create, update, delete and number-allocation requests for a
 * StatementsHeader document and its Kalemler list of Statements items. Reads run generated SQL
 * directly: a header query, then one item query per header filtered by Seri_No and Dekont_No.
 * Writes either send Data to a 64-bit service and reload by the Id it returns, or drive a Dekomas
 * object from Auth.NKernel, where CompleteAndReload adds the items, completes the document and
 * copies the result back into Data. Query, Params, Id, Data, Auth and UseTrans come from the base
 * class, and exceptions raised inside the public methods' try blocks come back as ERROR_GENERAL
 * results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using IxsaVo.Rest.Core;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.DB;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Core.Models;
using IxsaVo.Rest.Core.Models.DTO;
using IxsaVo.Rest.Client.Model;
using IxsaVo.Rest.Client.Model.Custom;
using IxsaVo.Rest.Client.Model.IxsaVo;
using IxsaVo.Rest.Utils;
using IxsaVo50;
using Newtonsoft.Json;

namespace IxsaVo.Rest.Dorlevel
{
    /// <summary>
    /// Each public method reads its input from inherited state (Id, Params, Data) set before the
    /// call, and returns a result object instead of throwing.
    /// </summary>
    public class DekomasBll : BaseBll<StatementsHeader>, IBaseBll<StatementsHeader>
    {
        public DekomasBll(TaskParams prms) : base(prms) { }

        /// <summary>
        /// Returns one page of headers, each with its items, plus the total row count from the
        /// count query.
        /// </summary>
        public TSelectData<StatementsHeader> GetInternal()
        {
            Conn cnn = null;
            try
            {
                // The check runs inside the try, so if it throws, the caller gets an ERROR_GENERAL
                // result and no connection is opened.
                CheckUserAuths(11, 2);

                var list = new List<StatementsHeader>();

                cnn = GetConnection();
                Query.GenerateSelectQuery(typeof(StatementsHeader));

                var totalCount = 0;

                // The count query and page query go in one batch joined by ";", so table 0 holds
                // the single count value and table 1 holds the page rows.
                using (DataSet ds = cnn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    totalCount = System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);

                    // If only the count table comes back, the list stays empty but totalCount is
                    // still returned.
                    if (ds.Tables.Count > 1)
                    {
                        DataTable dt = ds.Tables[1];

                        // Item queries are built from a reset copy, so the header query's paging
                        // and filter do not shape them.
                        QueryManager qm2 = Query.Copy();
                        qm2.Reset();

                        foreach (DataRow dr in dt.Rows)
                        {
                            StatementsHeader item = new StatementsHeader();
                            item.ToJson(dr);

                            // Single quotes in Seri_No are doubled, so A'B becomes 'A''B';
                            // Dekont_No goes in unquoted as a number. This runs one item query per
                            // header row.
                            qm2.qpm.Filter = string.Format("Seri_No='{0}' AND Dekont_No={1}", ("" + item.Seri_No).Replace("'", "''"), item.Dekont_No);

                            using (DataTable dt2 = cnn.ReadDataAsDT(qm2.GenerateSimpleQuery(typeof(Statements))))
                            {
                                // Kalemler is set to a new list before reading, so a header with
                                // no items carries an empty list.
                                item.Kalemler = new List<Statements>();

                                if (dt2.Rows.Count > 0)
                                {

                                    foreach (DataRow dr2 in dt2.Rows)
                                    {
                                        Statements item2 = new Statements();
                                        item2.ToJson(dr2);

                                        item.Kalemler.Add(item2);
                                    }
                                }
                            }

                            list.Add(item);
                        }
                    }
                }

                return new TSelectData<StatementsHeader>(list, Query.qpm, totalCount);
            }
            catch (Exception e)
            {
                return new TSelectData<StatementsHeader>(ErrorHelper.ErrorCode.ERROR_GENERAL, e);
            }
            finally
            {
                // The connection is released in finally on both the success and error paths.
                if (cnn.isAssigned()) cnn.Dispose();
            }
        }

        /// <summary>
        /// Loads the header named by Id, then its items, using the same Seri_No/Dekont_No filter as
        /// GetInternal.
        /// </summary>
        public TResult<StatementsHeader> GetInternalById()
        {
            StatementsHeaderParam param = new StatementsHeaderParam();
            dynamic rawParam = Params.Get("dto");
            if (rawParam != null && rawParam.GetType() == typeof(StatementsHeaderParam))
            {
                param = (StatementsHeaderParam)rawParam;
            }
            else
            {
                param.SetParam(Id.Split(';'));
            }

            Conn cnn = null;
            try
            {
                cnn = GetConnection();

                var query = Query.GenerateSingleQuery(typeof(StatementsHeader), Id);
                StatementsHeader item;

                using (DataTable dt = cnn.ReadDataAsDT(query))
                {
                    item = new StatementsHeader();
                    // If the query finds no row, Rows[0] throws and the catch turns it into an
                    // ERROR_GENERAL result.
                    item.ToJson(dt.Rows[0]);
                }

                // Unlike GetInternal, the item filter is set on Query.qpm itself, so the qpm
                // returned with the result carries this filter.
                Query.qpm.Filter = string.Format("Seri_No='{0}' AND Dekont_No={1}", ("" + item.Seri_No).Replace("'", "''"), item.Dekont_No);
                query = Query.GenerateSimpleQuery(typeof(Statements));

                var list = new List<Statements>();

                using (DataTable dt = cnn.ReadDataAsDT(query))
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            Statements item2 = new Statements();
                            item2.ToJson(dr);

                            list.Add(item2);
                        }
                    }
                }

                item.Kalemler = list;
                return new TResult<StatementsHeader>(item, Query.qpm);
            }
            catch (Exception e)
            {
                return new TResult<StatementsHeader>(ErrorHelper.ErrorCode.ERROR_GENERAL, e);
            }
            finally
            {
                if (cnn.isAssigned()) cnn.Dispose();
            }
        }

        public TResult<StatementsHeader> PostInternal()
        {
            // The 64-bit flag is read from the posted Data, whereas DeleteInternal reads it from
            // the parameters.
            if (Data.Use64BitService)
            {
                //Ugly but works right now
                try
                {
                    // The JSON round trip converts Data into the request type by matching property
                    // names.
                    var data64Bit = JsonConvert
                        .DeserializeObject<StatementsHeader64BitSavePutRequest>(JsonConvert.SerializeObject(Data));

                    data64Bit.NetSessionInfoJson = Auth.NetSessionInfo;

                    var request = Client.Helper.JSonSerializer<StatementsHeader64BitSavePutRequest>.Serialize(data64Bit);
                    // The third argument is false here and true in PutInternal, and it is the only
                    // difference between the two save calls.
                    var response = My64BitServiceHelper.SaveStatementsHeader(Auth, request, false);                  

                    if (response.IsSuccess)
                    {
                        // The service's DataJson becomes Id, so it must be in the form
                        // GetInternalById accepts, and the reloaded record is what the caller
                        // gets.
                        Id = response.DataJson;
                        return GetInternalById(); //Like reload    
                    }

                    // Thrown only to reach the catch below, which returns the code and description
                    // as an error result.
                    throw new Exception(response.ErrorCode + ": " + response.ErrorDescription);
                }
                catch (Exception ex)
                {
                    return new TResult<StatementsHeader>(ErrorHelper.ErrorCode.ERROR_GENERAL, ex);
                }
            }

            Dekomas DataCom = null;
            Dekont DekontCom = null;

            try
            {
                DataCom = Auth.NKernel.yeniDekomas(Auth.NSirket);
                // When UseTrans is set, the object's own transaction support is switched off.
                if (UseTrans) DataCom.TransactSupport = false;

                // A new number for Data.Seri_No is requested before Data is copied onto the
                // object.
                DataCom.YeniNumaraAl(Data.Seri_No);
                Data.ToCom(ref DataCom);

                return CompleteAndReload(ref DataCom, ref DekontCom);
            }
            catch (Exception ex)
            {
                return new TResult<StatementsHeader>(ErrorHelper.ErrorCode.ERROR_GENERAL, ex);
            }
            finally
            {
                // CompleteAndReload nulls DekontCom after each item, so it is still set here only
                // if an exception came mid-item.
                DisposeComObject(DekontCom);
                DisposeComObject(DataCom);
            }
        }

        public TResult<StatementsHeader> PutInternal()
        {
            StatementsHeaderParam param = new StatementsHeaderParam();
            dynamic rawParam = Params.Get("dto");
            if (rawParam != null && rawParam.GetType() == typeof(StatementsHeaderParam))
            {
                param = (StatementsHeaderParam)rawParam;
            }
            else
            {
                // Without a dto parameter, Id is split on ';' and its parts go to SetParam, which
                // fills the Seri_No and Dekont_No used below.
                param.SetParam(Id.Split(';'));
            }

            if (Data.Use64BitService)
            {
                //Ugly but works right now
                try
                {
                    var data64Bit = JsonConvert
                        .DeserializeObject<StatementsHeader64BitSavePutRequest>(JsonConvert.SerializeObject(Data));

                    data64Bit.NetSessionInfoJson = Auth.NetSessionInfo;

                    var request = Client.Helper.JSonSerializer<StatementsHeader64BitSavePutRequest>.Serialize(data64Bit);
                    var response = My64BitServiceHelper.SaveStatementsHeader(Auth, request, true);

                    if (response.IsSuccess)
                    {
                        Id = response.DataJson;
                        return GetInternalById(); //Like reload    
                    }

                    throw new Exception(response.ErrorCode + ": " + response.ErrorDescription);
                }
                catch (Exception ex)
                {
                    return new TResult<StatementsHeader>(ErrorHelper.ErrorCode.ERROR_GENERAL, ex);
                }
            }

            Dekomas DataCom = null;
            Dekont DekontCom = null;
            try
            {
                DataCom = Auth.NKernel.yeniDekomas(Auth.NSirket);
                if (UseTrans) DataCom.TransactSupport = false;

                //Clearing old  statements
                DataCom.BelgeGetir(param.Seri_No, param.Dekont_No);
                // All existing items are removed first, and CompleteAndReload then adds every item
                // in Data, so an update replaces the whole item list.
                DataCom.TumKalemleriSil();

                Data.ToComUpdated(ref DataCom);
                return CompleteAndReload(ref DataCom, ref DekontCom);
            }
            catch (Exception ex)
            {
                return new TResult<StatementsHeader>(ErrorHelper.ErrorCode.ERROR_GENERAL, ex);
            }
            finally
            {
                DisposeComObject(DekontCom);
                DisposeComObject(DataCom);
            }
        }

        public TResult<string> DeleteInternal()
        {
            StatementsHeaderParam param = new StatementsHeaderParam();
            dynamic rawParam = Params.Get("dto");
            if (rawParam != null && rawParam.GetType() == typeof(StatementsHeaderParam))
            {
                param = (StatementsHeaderParam)rawParam;
            }
            else
            {
                param.SetParam(Id.Split(';'));
            }

            // Without a dto, the flag comes from whatever SetParam filled from Id.
            if (param.Use64BitService)
            {
                try
                {
                    var request = Client.Helper.JSonSerializer<StatementsHeader64BitDeleteRequest>.Serialize(new StatementsHeader64BitDeleteRequest() { NetSessionInfoJson = Auth.NetSessionInfo, Seri_No = param.Seri_No, Dekont_No = param.Dekont_No });
                    var response = My64BitServiceHelper.DeleteStatementsHeader(Auth, request);

                    if (response.IsSuccess)
                    {
                        // Success returns an empty string as its data.
                        return new TResult<string>() { Data = "" };
                    }

                    throw new Exception(response.ErrorCode + ": " + response.ErrorDescription);
                }
                catch (Exception ex)
                {
                    return new TResult<string>(ErrorHelper.ErrorCode.ERROR_GENERAL, ex);
                }
            }

            Dekomas DataCom = null;
            try
            {
                DataCom = Auth.NKernel.yeniDekomas(Auth.NSirket);
                if (UseTrans) DataCom.TransactSupport = false;

                DataCom.BelgeGetir(param.Seri_No, param.Dekont_No);
                DataCom.TumKalemleriSil();
                // On this path the delete is the load, the clearing of all items and the
                // completion.
                DataCom.Tamamla();

                return new TResult<string>() { Data = "" };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.ERROR_GENERAL, ex);
            }
            finally
            {
                DisposeComObject(DataCom);
            }
        }

        public TResult<string> NewNumber()
        {
            Dekomas dbCom = null;

            // This read is outside the try, so an exception here is not turned into an error
            // result.
            StatementsHeaderParam param = Params.Get("dto");

            try
            {
                dbCom = Auth.NKernel.yeniDekomas(Auth.NSirket);
                if (UseTrans) dbCom.TransactSupport = false;

                string result = "";
                // If no object was obtained, the call still reports success with an empty string.
                if (dbCom.isAssigned())
                {
                    result = dbCom.YeniNumaraAl(param.Seri_No).ToString();
                }

                return new TResult<string>() { IsSuccessful = true, Data = result };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.ERROR_GENERAL, ex);
            }
            finally
            {
                DisposeComObject(dbCom);
            }
        }

        #region HELPERS

        /// <summary>
        /// Shared by PostInternal and PutInternal after the header is filled; it adds Data's items,
        /// completes the document and rebuilds Data from the saved object.
        /// </summary>
        private TResult<StatementsHeader> CompleteAndReload(ref Dekomas dekomas, ref Dekont dekont)
        {
            // With no item list, the document is completed with only what was already on it.
            if (Data.Kalemler.isAssigned())
            {
                foreach (Statements m in Data.Kalemler)
                {
                    // DekontTip.Value throws when DekontTip is empty; the caller's catch returns
                    // that as an error.
                    dekont = dekomas.KalemEkle((TDekontTip)m.DekontTip.Value);
                    m.ToCom(ref dekont);
                    // Each item object is released right after it is filled, and the null keeps
                    // the caller's finally from releasing it again.
                    DisposeComObject(dekont);
                    dekont = null;
                }
            }

            dekomas.Tamamla();

            // Data is refreshed from the completed object, so any values assigned on completion
            // reach the response.
            Data.ToJson(dekomas);

            var list = new List<Statements>();
            // Items are read back by index from 0 to KalemAdedi - 1, so with 3 items Kalem(0),
            // Kalem(1) and Kalem(2) are read.
            for (int i = 0; i < dekomas.KalemAdedi; i++)
            {
                Statements item = new Statements();
                item.ToJson(dekomas.Kalem(i));
                list.Add(item);
            }

            Data.Kalemler = list;

            return new TResult<StatementsHeader>(Data, Query.qpm);
        }

        #endregion
    }
}
