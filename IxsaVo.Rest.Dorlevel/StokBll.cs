/*
 * Serves list, single-record, insert, update and delete requests for Items records. Reads build
 * SQL through Query and run it on a Conn, while writes go through a Stok object obtained from
 * Auth.NKernel. Both read paths first load the ItemsPrimInfo row, then run one extra query per row
 * for the ItemsSuppInfo data keyed by its Stok_Kodu. When GetItemBalanceParam returns true, reads
 * replace STSABIT with a derived table that adds KAYITTARIHI, DUZELTMETARIHI, CLC_TYPE and
 * CLC_STOKBAKIYESI. Insert and update copy Data onto the Stok objects through FillCom or
 * FillComUpdated, save, and then read the saved values back into Data.
 */
using System;
using System.Collections.Generic;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Core.Models;
using IxsaVo.Rest.Client.Model.IxsaVo;
using IxsaVo50;
using System.Linq;
using IxsaVo.Rest.Core.Models.DTO;
using Newtonsoft.Json;
using IxsaVo.Rest.Core.Models.OAuth;
using IxsaVo.Rest.Utils;
using IxsaVo.Rest.Core;
using IxsaVo.Rest.Core.DB;
using System.Data;

namespace IxsaVo.Rest.Dorlevel
{
    public class StokBll : BaseBll<Items>, IBaseBll<Items>
    {
        #region "Constructors"        
        public StokBll(TaskParams prms) : base(prms) { }
        #endregion
        #region "Publics"        
        /// <summary>
        /// Returns one page of Items together with a count read from Query.LastCountQuery. Each
        /// item carries its ItemsPrimInfo part and its ItemsSuppInfo part.
        /// </summary>
        public TSelectData<Client.Model.IxsaVo.Items> GetInternal()
        {
            var list = new List<Client.Model.IxsaVo.Items>();
            Conn conn = null;
            try
            {
                // Runs before any connection is opened. Any exception it raises is turned into an
                // UNKNOWN_EXCEPTION result by the catch below.
                CheckUserAuths(4, 16, TNXHakTipi.hoListele);
                // Must be known before the query is generated, because it picks the source: the
                // derived balance table or the plain table.
                var withBalance = GetItemBalanceParam();
                conn = GetConnection();
                // The derived table keeps the alias STSABIT, so filters and sort columns written
                // against STSABIT still resolve, and it also exposes CLC_STOKBAKIYESI. CLC_TYPE is
                // 2 for codes starting with HIZ and 1 otherwise. The balance sums TOP_GIRIS_MIK -
                // TOP_CIKIS_MIK over STOKPH rows with DEPO_KODU > 0, so rows of 10-3 and 5-0 give
                // 12.
                if (withBalance)
                    Query.GenerateSelectQuery(typeof(ItemsPrimInfo), $"(SELECT STSABIT.*,EK.KAYITTARIHI,EK.DUZELTMETARIHI,CASE WHEN " +
$"STSABIT.STOK_KODU LIKE 'HIZ%' THEN 2 ELSE 1 END CLC_TYPE,{ Auth.DbType.DBNullValue("B.CLC_STOKBAKIYESI",0)} CLC_STOKBAKIYESI" +
$" FROM STSABIT LEFT JOIN STSABITEK EK ON (EK.STOK_KODU=STSABIT.STOK_KODU) " +
$"LEFT JOIN (SELECT STOK_KODU, { Auth.DbType.DBNullValue("SUM(TOP_GIRIS_MIK - TOP_CIKIS_MIK)",0)} " +
$" CLC_STOKBAKIYESI FROM STOKPH WHERE DEPO_KODU > 0 GROUP BY STOK_KODU)" +
$" B ON (STSABIT.STOK_KODU = B.STOK_KODU)) STSABIT", false);
                else Query.GenerateSelectQuery(typeof(ItemsPrimInfo), "", true);

                int count = 0;
                // The count query and the data query are joined with ';' into one batch. Table 0
                // holds the count, and table 1, when present, holds the rows.
                using (var ds = conn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    count = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    // Guards against a batch that returned only the count table.
                    if (ds.Tables.Count > 1)
                    {
                        var dt = ds.Tables[1];
                        var cqm = Query.Copy();
                        Client.Model.IxsaVo.Items tmp = null;
                        foreach (DataRow r in dt.Rows)
                        {
                            tmp = new Client.Model.IxsaVo.Items();
                            tmp.StokTemelBilgi = new ItemsPrimInfo();
                            tmp.StokTemelBilgi.ToJson(r);
                            // ToJson2 runs only on rows from the derived table, which carry
                            // KAYITTARIHI, DUZELTMETARIHI, CLC_TYPE and CLC_STOKBAKIYESI.
                            if (withBalance)
                                tmp.StokTemelBilgi.ToJson2(r);
                            // Fields is cleared before each lookup, so the ItemsSuppInfo query is
                            // not built with whatever field list is set on cqm.
                            cqm.qpm.Fields = new List<string>();
                            // This adds one query per row, so N rows cost N+1 queries in all. An
                            // item with no ItemsSuppInfo row still gets an empty StokEkBilgi
                            // object rather than null.
                            using (var dt2 = conn.ReadDataAsDT(cqm.GenerateSingleQuery(typeof(ItemsSuppInfo), tmp.StokTemelBilgi.Stok_Kodu)))
                            {
                                tmp.StokEkBilgi = new ItemsSuppInfo();
                                if (dt2.Rows.Count > 0)
                                    tmp.StokEkBilgi.ToJson(dt2.Rows[0]);
                            }
                            list.Add(tmp);
                        }
                    }
                }

                // count comes from the count query, not from list.Count.
                return new TSelectData<Client.Model.IxsaVo.Items>(list, Query.qpm, count);

            }
            catch (Exception ex)
            {
                return new TSelectData<Client.Model.IxsaVo.Items>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            } finally
            {
                // conn is still null if CheckUserAuths or GetItemBalanceParam threw, so disposal
                // depends on whether GetConnection was reached.
                if (conn.isAssigned())
                    conn.Dispose();
            }
        }
        /// <summary>
        /// Returns the single item whose code equals Id. When no row matches, the result carries
        /// null data.
        /// </summary>
        public TResult<Client.Model.IxsaVo.Items> GetInternalById()
        {
            Conn conn = null;
            try
            {
                Client.Model.IxsaVo.Items data = null;
                CheckUserAuths(4, 16, TNXHakTipi.hoListele );
                var withBalance = GetItemBalanceParam();
                conn = GetConnection();
                if (withBalance)
                {
                    // On this path Id reaches the query through the filter, appended with AND when
                    // a filter already exists. Example: filter "X=1" and Id ab'c give "X=1 AND
                    // STOK_KODU='ab''c'".
                    Query.qpm.Filter = Query.qpm.Filter.isAssigned() ? Query.qpm.Filter + $" AND STOK_KODU='{EscapedId()}'" : $" STOK_KODU='{EscapedId()}'";
                    // This is the same derived table as in GetInternal, but the STOKPH sum is also
                    // limited to this STOK_KODU, so only one code is aggregated.
                    Query.GenerateSelectQuery(typeof(ItemsPrimInfo), $"(SELECT STSABIT.*,EK.KAYITTARIHI,EK.DUZELTMETARIHI,CASE WHEN " +
$"STSABIT.STOK_KODU LIKE 'HIZ%' THEN 2 ELSE 1 END CLC_TYPE,{ Auth.DbType.DBNullValue("B.CLC_STOKBAKIYESI",0)} CLC_STOKBAKIYESI" +
$" FROM STSABIT LEFT JOIN STSABITEK EK ON (EK.STOK_KODU=STSABIT.STOK_KODU) " +
$"LEFT JOIN (SELECT STOK_KODU, { Auth.DbType.DBNullValue("SUM(TOP_GIRIS_MIK - TOP_CIKIS_MIK)",0)} " +
$" CLC_STOKBAKIYESI FROM STOKPH WHERE STOK_KODU='{EscapedId()}' AND DEPO_KODU > 0 GROUP BY STOK_KODU)" +
$" B ON (STSABIT.STOK_KODU = B.STOK_KODU)) STSABIT",false);
                } else Query.GenerateSingleQuery(typeof(ItemsPrimInfo), Id);
                // Only LastQuery is run, because no count is needed for one record.
                using (var ds = conn.ReadDataAsDS(Query.LastQuery))
                {
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        var dt = ds.Tables[0];
                        var cqm = Query.Copy();
                        var r = dt.Rows[0];
                        data = new Client.Model.IxsaVo.Items();
                        data.StokTemelBilgi = new ItemsPrimInfo();
                        data.StokTemelBilgi.ToJson(r);
                        if (withBalance)
                            data.StokTemelBilgi.ToJson2(r);
                        cqm.qpm.Fields = new List<string>();
                        using (var dt2 = conn.ReadDataAsDT(cqm.GenerateSingleQuery(typeof(ItemsSuppInfo), data.StokTemelBilgi.Stok_Kodu)))
                        {
                            data.StokEkBilgi = new ItemsSuppInfo();
                            if (dt2.Rows.Count > 0)
                                data.StokEkBilgi.ToJson(dt2.Rows[0]);
                        }
                    }
                }
                // data stays null when no row matched, and the result still carries Query.qpm.
                return new TResult<Client.Model.IxsaVo.Items>(data, Query.qpm);
            }
            catch(Exception ex)
            {
                return new TResult<Client.Model.IxsaVo.Items>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            } finally
            {
                if (conn.isAssigned())
                    conn.Dispose();
            }
            
        }
        /// <summary>
        /// Creates a new Stok, fills it from Data, inserts it, then copies the stored values back
        /// into Data so the response shows what was saved.
        /// </summary>
        public TResult<Client.Model.IxsaVo.Items> PostInternal()
        {
            #region "IxsaVo"
            Stok stok = null;
            StokTemelBilgi stokTmlBlg = null;
            StokEkBilgi stokEkBilgi = null;
            #endregion
            try
            {
                stok = Auth.NKernel.yeniStok(Auth.NSirket);
                if (UseTrans)
                    stok.TransactSupport = false;
                stokTmlBlg = stok.TemelBilgi();
                stokEkBilgi = stok.EkBilgi();
                FillCom(ref stok, ref stokTmlBlg, ref stokEkBilgi);
                // The company's branch is switched to the item's Sube_Kodu only for the insert,
                // then put back, also when the insert fails. This keeps the insert from running
                // under the company's own branch.
                var subeKodu = stok.Sirket.IntSubeKodu;
                stok.Sirket.IntSubeKodu = stokTmlBlg.Sube_Kodu;
                try
                {
                    stok.kayitYeni();
                }
                finally
                {
                    stok.Sirket.IntSubeKodu = subeKodu;
                }
                // The sub-objects taken before the insert are released and fetched again from
                // stok, so the values copied back come from the saved record.
                DisposeComObject(stokTmlBlg);
                DisposeComObject(stokEkBilgi);
                stokTmlBlg = stok.TemelBilgi();
                stokEkBilgi = stok.EkBilgi();
                Data.StokTemelBilgi?.ToJson(stokTmlBlg);
                // StokEkBilgi is read without a null check. This holds up because FillCom creates
                // StokEkBilgi whenever StokTemelBilgi was sent.
                Data.StokEkBilgi.ToJson(stokEkBilgi);
                return new TResult<Client.Model.IxsaVo.Items>(Data, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<Client.Model.IxsaVo.Items>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                // Releases either the references fetched after the insert or, if the insert threw,
                // those from before it. Sub-objects are released before stok.
                DisposeComObject(stokEkBilgi);
                DisposeComObject(stokTmlBlg);
                DisposeComObject(stok);
            }
        }
        /// <summary>
        /// Opens the record whose STSABIT.STOK_KODU equals Id, applies Data through FillComUpdated,
        /// saves with kayitDuzelt and refreshes Data from the saved record. When no record matches,
        /// Data is returned unchanged as a success.
        /// </summary>
        public TResult<Client.Model.IxsaVo.Items> PutInternal()
        {
            #region "IxsaVo"
            Stok stok = null;
            StokTemelBilgi stokTmlBlg = null;
            StokEkBilgi stokEkBilgi = null;
            #endregion
            
            try
            {
                stok = Auth.NKernel.yeniStok(Auth.NSirket);
                if (UseTrans)
                    stok.TransactSupport = false;
                // otAc opens the set matching the filter, and otIlk then positions on its first
                // record. EscapedId keeps the id a single quoted SQL literal.
                if (stok.kayitOku(TOkumaTipi.otAc, $"STSABIT.STOK_KODU='{EscapedId()}'"))
                {
                    stok.kayitOku(TOkumaTipi.otIlk, "");
                    stokTmlBlg = stok.TemelBilgi();
                    stokEkBilgi = stok.EkBilgi();
                    FillComUpdated(ref stok, ref stokTmlBlg, ref stokEkBilgi);
                    stok.kayitDuzelt();
                    // Fetched after kayitDuzelt so that Data reflects the values as saved.
                    stokTmlBlg = stok.TemelBilgi();
                    stokEkBilgi = stok.EkBilgi();
                    Data.StokEkBilgi.ToJson(stokEkBilgi);
                    Data.StokTemelBilgi.ToJson(stokTmlBlg);
                }
				// Unlike PostInternal, this result is built without Query.qpm.
				return new TResult<Client.Model.IxsaVo.Items>(Data);
			}
            catch (Exception ex)
            {
                return new TResult<Client.Model.IxsaVo.Items>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                DisposeComObject(stokEkBilgi);
                DisposeComObject(stokTmlBlg);
                DisposeComObject(stok);
            }

        }
        public TResult<Client.Model.IxsaVo.Items> PatchInternal()
        {
            // PATCH is answered with METHOD_NOT_SUPPORTED and carries no exception object.
            return new TResult<Client.Model.IxsaVo.Items>(ErrorHelper.ErrorCode.METHOD_NOT_SUPPORTED, null);
        }
        /// <summary>
        /// Deletes the record whose STOK_KODU equals Id. On success, Data is an empty string.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            #region "IxsaVo"
            Stok stok = null;
            #endregion
            try
            {
                stok = Auth.NKernel.yeniStok(Auth.NSirket);
                if (UseTrans)
                    stok.TransactSupport = false;
                // The record must be opened and positioned on the first match before kayitSil acts
                // on it. With no match, IsSuccessful is false.
                if (!stok.kayitOku(TOkumaTipi.otAc, $"STSABIT.STOK_KODU='{EscapedId()}'"))
                    return new TResult<string> { IsSuccessful = false };
                stok.kayitOku(TOkumaTipi.otIlk, "");
                stok.kayitSil();
                return new TResult<string> {Data = "" };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION,ex);
            }
            finally
            {
                DisposeComObject(stok);
            }

        }

        /// <summary>
        /// Lists only ItemsPrimInfo rows from the plain table, reading count and rows as
        /// GetInternal does. It makes no rights check, adds no balance columns and does no per-row
        /// ItemsSuppInfo lookup.
        /// </summary>
        public TSelectData<ItemsPrimInfo> GetItemPrimInfo()
        {
            var list = new List<ItemsPrimInfo>();
            Conn conn = null;
            try
            {
                conn = GetConnection();
                Query.GenerateSelectQuery(typeof(ItemsPrimInfo), "", true);

                int count = 0;
                using (var ds = conn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    count = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        var dt = ds.Tables[1];
                        ItemsPrimInfo tmp = null;
                        foreach (DataRow r in dt.Rows)
                        {
                            tmp = new ItemsPrimInfo();
                            tmp.ToJson(r);
                            list.Add(tmp);
                        }
                    }
                }

                return new TSelectData<ItemsPrimInfo>(list, Query.qpm, count);

            }
            catch (Exception ex)
            {
                return new TSelectData<ItemsPrimInfo>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                if (conn.isAssigned())
                    conn.Dispose();
            }
        }

        #endregion
        #region "Privates"        
        /// <summary>
        /// Copies Data onto the Stok objects before an insert. When StokTemelBilgi is present,
        /// StokEkBilgi takes its Stok_Kodu, or is created with only that code if missing, so both
        /// parts share one code. Example: StokTemelBilgi.Stok_Kodu "A1" with no StokEkBilgi yields
        /// a new StokEkBilgi whose Stok_Kodu is "A1".
        /// </summary>
        private void FillCom(ref Stok stok, ref StokTemelBilgi stokTmlBlg, ref StokEkBilgi stokEkBlg)
        {
            Data.ToCom(ref stok);

            if (Data.StokTemelBilgi.isAssigned())
            {
                Data.StokTemelBilgi.ToCom(ref stokTmlBlg);
                if (Data.StokEkBilgi.isAssigned())
                {
                    if (Data.StokEkBilgi.Stok_Kodu.isNotAssigned())
                        Data.StokEkBilgi.Stok_Kodu = Data.StokTemelBilgi.Stok_Kodu;
                }
                else
                {
                    Data.StokEkBilgi = new ItemsSuppInfo { Stok_Kodu = Data.StokTemelBilgi.Stok_Kodu };
                }
            }
            // Also runs when StokTemelBilgi is null but StokEkBilgi was sent. In that case its
            // Stok_Kodu is used exactly as given.
            if (Data.StokEkBilgi.isAssigned())
            {
                Data.StokEkBilgi.ToCom(ref stokEkBlg);
            }
        }

        /// <summary>
        /// Follows the same steps as FillCom but calls the ToComUpdated methods, for use before
        /// kayitDuzelt.
        /// </summary>
        private void FillComUpdated(ref Stok stok, ref StokTemelBilgi stokTmlBlg, ref StokEkBilgi stokEkBlg)
        {
            Data.ToComUpdated(ref stok);

            if (Data.StokTemelBilgi.isAssigned())
            {
                Data.StokTemelBilgi.ToComUpdated(ref stokTmlBlg);
                if (Data.StokEkBilgi.isAssigned())
                {
                    if (Data.StokEkBilgi.Stok_Kodu.isNotAssigned())
                        Data.StokEkBilgi.Stok_Kodu = Data.StokTemelBilgi.Stok_Kodu;
                }
                else
                {
                    Data.StokEkBilgi = new ItemsSuppInfo { Stok_Kodu = Data.StokTemelBilgi.Stok_Kodu };
                }
            }
            if (Data.StokEkBilgi.isAssigned())
            {
                Data.StokEkBilgi.ToComUpdated(ref stokEkBlg);
            }
        }
        /// <summary>
        /// Turns on the balance query when the caller asks for it or needs the balance column to
        /// filter or sort. It returns true if any CustomParam contains GETITEMBALANCE, or if the
        /// Filter or any Sort column names STOKBAKIYESI, all compared case-insensitively. Example:
        /// sort column "clc_stokbakiyesi" returns true.
        /// </summary>
        private bool GetItemBalanceParam()
        {
            if (Query.qpm.CustomParam.isAssigned()
                && Query.qpm.CustomParam.Any(x => x.ToUpper()
                    .Contains("GETITEMBALANCE")))
            {
                return true;
            }
            if (Query.qpm.Filter.isAssigned() && (Query.qpm.Filter.ToUpper().Contains("CLC_STOKBAKIYESI") 
                || Query.qpm.Filter.ToUpper().Contains("STOKBAKIYESI")))
            {
                return true;
            }
            if (Query.qpm.Sort.isAssigned() && Query.qpm.Sort.Any(x=> x.Column.ToUpper().Contains("CLC_STOKBAKIYESI")
                || x.Column.ToUpper().Contains("STOKBAKIYESI")))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Doubles each single quote in Id so it can sit inside a quoted SQL literal. For example,
        /// O'NEIL becomes O''NEIL.
        /// </summary>
        private string EscapedId()
        {
            return $"{Id}".Replace("'", "''");
        }
        #endregion
    }
}
