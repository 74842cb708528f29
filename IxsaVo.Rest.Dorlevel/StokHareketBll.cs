/*
 * Serves stock movement records. The list is read with a paged SQL query whose count and page run
 * in one batch and map row by row into ItemTransactions. A single read, insert, edit or delete
 * instead creates a StokHareket COM object per call, opens it on an INCKEYNO filter with otAc,
 * positions with otIlk, and maps the record back through ToJson. Every method turns an exception
 * into an UNKNOWN_EXCEPTION result instead of throwing. Each COM object is released in finally,
 * including on the early-return paths.
 */
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Core.Models;
using IxsaVo.Rest.Client.Model.IxsaVo;
using System.Collections.Generic;
using System;
using IxsaVo50;
using IxsaVo.Rest.Core.Models.DTO;
using IxsaVo.Rest.Utils;
using IxsaVo.Rest.Core.Models.OAuth;
using IxsaVo.Rest.Core.DB;
using System.Data;

namespace IxsaVo.Rest.Dorlevel
{
    /// <summary>
    /// Stock movements. The list is read through SQL, while single reads and writes go through the
    /// COM StokHareket object addressed by INCKEYNO.
    /// </summary>
    public class StokHareketBll : BaseBll<ItemTransactions>, IBaseBll<ItemTransactions>
    {
        #region "Constructors"
        public StokHareketBll(TaskParams prms) : base(prms) { }

        #endregion
        #region "Publics"
        public TSelectData<ItemTransactions> GetInternal()
        {
            var list = new List<ItemTransactions>();
            Conn conn = null;
            try
            {
                // If this check throws, conn is still null when finally runs, which is why the
                // dispose there is guarded by isAssigned.
                CheckUserAuths(4, 18, TNXHakTipi.hoListele);
                conn = GetConnection();
                // The empty source string keeps the plain table for ItemTransactions, unlike the
                // derived balance subquery that StokBll passes here.
                Query.GenerateSelectQuery(typeof(ItemTransactions), "", true);
                // count needs no initial value because it is assigned inside the using block
                // before the return reads it.
                int count;
                // Table 0 holds the total count and table 1 the page rows. The count is returned
                // even when the page is empty.
                using (var ds = conn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    count = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        foreach (DataRow r in ds.Tables[1].Rows)
                        {
                            // A new object is made for each row; reusing one instance would add
                            // the same reference to the list again and again.
                            var tmp = new ItemTransactions();
                            tmp.ToJson(r);
                            list.Add(tmp);
                        }
                    }
                }

                return new TSelectData<ItemTransactions>(list, Query.qpm, count);

            }
            catch (Exception ex)
            {
                return new TSelectData<ItemTransactions>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                if (conn.isAssigned())
                    conn.Dispose();
            }
        }
        public TResult<ItemTransactions> GetInternalById()
        {
            #region "IxsaVo"
            StokHareket strHar = null;
            // datas is only returned when a record is found; the miss path returns null instead.
            var datas = new ItemTransactions();
            #endregion
            try
            {
                // Reads leave TransactSupport as created, since only the write paths switch it off
                // under UseTrans.
                strHar = Auth.NKernel.yeniStokHareket(Auth.NSirket);
                // The key is numeric, so it goes into the filter without quoting.
                if (strHar.kayitOku(TOkumaTipi.otAc,$"INCKEYNO={GetIncKeyNo()}"))
                {
                    strHar.kayitOku(TOkumaTipi.otIlk, "");
                    // ToJson reads from wherever otIlk left the object, so only the first match is
                    // mapped if several rows shared an INCKEYNO.
                    datas.ToJson(strHar);
                    return new TResult<ItemTransactions>(datas, Query.qpm);
                }
                // Unlike the stock item read, a missing movement is reported with IsSuccessful
                // false.
                return new TResult<ItemTransactions>(null, Query.qpm)
                {
                    IsSuccessful = false
                };
            }
            catch (Exception ex)
            {
                return new TResult<ItemTransactions>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                DisposeComObject(strHar);
            }
        }
        public TResult<ItemTransactions> PostInternal()
        {
            #region "IxsaVo"
            StokHareket strHar = null;
            var datas = new ItemTransactions();
            #endregion
            try
            {
                strHar = Auth.NKernel.yeniStokHareket(Auth.NSirket);
                if (UseTrans)
                    strHar.TransactSupport = false;
                // The request is copied onto the COM object here. The request Data is not what
                // gets returned; datas is filled afterwards.
                Data.ToCom(ref strHar);
                strHar.kayitYeni();
                // The response is built from the COM object after kayitYeni, not from the request,
                // so values assigned on save are included.
                datas.ToJson(strHar);
                return new TResult<ItemTransactions>(datas, Query.qpm);

            }
            catch (Exception ex)
            {
                return new TResult<ItemTransactions>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                DisposeComObject(strHar);
            }
        }
        public TResult<ItemTransactions> PutInternal()
        {
            #region "IxsaVo"
            StokHareket strHar = null;
            var datas = new ItemTransactions();
            #endregion
            try
            {
                strHar = Auth.NKernel.yeniStokHareket(Auth.NSirket);
                if (UseTrans)
                    strHar.TransactSupport = false;
                // Only an existing movement is edited. Otherwise IsSuccessful is false and nothing
                // is written.
                if (strHar.kayitOku(TOkumaTipi.otAc, $"INCKEYNO={GetIncKeyNo()}"))
                {
                    strHar.kayitOku(TOkumaTipi.otIlk, "");
                    // The edit mapping runs only after positioning, so it overwrites fields of the
                    // record that was read rather than a blank one.
                    Data.ToComUpdated(ref strHar);
                    strHar.kayitDuzelt();
                    // As with the insert, the response reflects the record after kayitDuzelt, not
                    // the request body.
                    datas.ToJson(strHar);
                    return new TResult<ItemTransactions>(datas, Query.qpm);
                }
                return new TResult<ItemTransactions>(null, Query.qpm)
                {
                    IsSuccessful = false
                };
            }
            catch (Exception ex)
            {
                return new TResult<ItemTransactions>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                DisposeComObject(strHar);
            }
        }

        public TResult<string> DeleteInternal()
        {
            #region "IxsaVo"
            StokHareket strHar = null;
            #endregion
            try
            {
                strHar = Auth.NKernel.yeniStokHareket(Auth.NSirket);
                if (UseTrans)
                    strHar.TransactSupport = false;
                // Deletion happens only when the key matches. Otherwise IsSuccessful is false.
                if (strHar.kayitOku(TOkumaTipi.otAc, $"INCKEYNO={GetIncKeyNo()}"))
                {
                    strHar.kayitOku(TOkumaTipi.otIlk, "");
                    // kayitSil acts on the record otIlk positioned, which is why both reads must
                    // come first.
                    strHar.kayitSil();
                    // Success carries an empty string with Query.qpm, while the miss below carries
                    // null data.
                    return new TResult<string>(@"",Query.qpm);
                }
                return new TResult<string>(null, Query.qpm)
                {
                    IsSuccessful = false
                };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                DisposeComObject(strHar);
            }


        }
        #endregion
        #region "Privates"
        /// <summary>
        /// A non-numeric, empty or out-of-range id yields 0. For example, "123" gives 123, while
        /// "12a" and "99999999999999999999" both give 0.
        /// </summary>
        private long GetIncKeyNo()
        {
            long key;
            // A bad id therefore becomes a lookup for INCKEYNO=0 rather than an error. With no
            // match, the calling method reports IsSuccessful false.
            return long.TryParse($"{Id}", out key) ? key : 0;
        }
        #endregion
    }
}
