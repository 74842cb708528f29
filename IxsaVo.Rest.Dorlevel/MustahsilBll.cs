/*
 * Reads and writes producer receipts. GetInternal sends one paged header query, then runs one line
 * query per header through a copy of the query manager. Each write creates an ERP producer-receipt
 * object from Auth.NKernel for Auth.NSirket, turns off its own transaction support under UseTrans,
 * does its work and releases the COM objects in finally. PostInternal answers through ReadBack, so
 * the caller gets the receipt as the ERP object holds it after saving, not the dto it posted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IxsaVo.Rest.Client.Model.Custom;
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
    /// Producer receipts. The list is read through SQL over the receipt tables; writes go through the
    /// ERP's producer-receipt object, which numbers the receipts per customer ("CUSTOMER/N").
    /// </summary>
    public class MustahsilBll : BaseBll<ProducerReceipt>, IBaseBll<ProducerReceipt>
    {
        #region "Constructors"
        public MustahsilBll(TaskParams prms) : base(prms) { }
        #endregion
        #region "Publics"
        public TSelectData<ProducerReceipt> GetInternal()
        {
            var list = new List<ProducerReceipt>();
            Conn conn = null;
            try
            {
                conn = GetConnection();
                // The header select is built with paging and its count query, and both are sent as
                // one batch: table 0 holds the total and table 1 the rows of the page.
                Query.GenerateSelectQuery(typeof(ProducerReceiptHeader), "", true);
                int count;
                using (var ds = conn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    // The total counts every matching header, not only this page, and goes into
                    // TSelectData for paging.
                    count = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    // Without a second table the list stays empty, but the count is still
                    // returned.
                    if (ds.Tables.Count > 1)
                    {
                        // The lines are read with a copy, so Query.qpm keeps the caller's settings.
                        var cqm = Query.Copy();
                        cqm.Reset();
                        // Reset clears the copy before the line filter is set; the single
                        // parameter is then overwritten for each receipt.
                        cqm.qpm.Filter = "STRA_FATIRSNO=@qm_fatirsno";
                        foreach (DataRow r in ds.Tables[1].Rows)
                        {
                            var receipt = new ProducerReceipt { Ust = new ProducerReceiptHeader(), Kalems = new List<ProducerReceiptLines>() };
                            receipt.Ust.ToJson(r);
                            // Each header costs one more query, so a page of 20 receipts makes 21
                            // round trips in all.
                            cqm.Parameters["@qm_fatirsno"] = receipt.Ust.FATIRS_NO;
                            using (var dt = conn.ReadDataAsDT(cqm.GenerateSimpleQuery(typeof(ProducerReceiptLines))))
                            {
                                foreach (DataRow l in dt.Rows)
                                {
                                    var line = new ProducerReceiptLines();
                                    line.ToJson(l);
                                    receipt.Kalems.Add(line);
                                }
                            }
                            // KalemAdedi follows the lines actually read, so a receipt with no
                            // line rows reports 0.
                            receipt.KalemAdedi = receipt.Kalems.Count;
                            list.Add(receipt);
                        }
                    }
                }
                return new TSelectData<ProducerReceipt>(list, Query.qpm, count);
            }
            catch (Exception ex)
            {
                return new TSelectData<ProducerReceipt>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                // conn stays null if GetConnection throws, which is why it is checked before
                // Dispose.
                if (conn.isAssigned())
                    conn.Dispose();
            }
        }

        public TResult<ProducerReceipt> PostInternal()
        {
            #region "IxsaVo"
            Mustahsil mustahsil = null;
            MustahsilUst ust = null;
            MustahsilKalem kalem = null;
            #endregion
            try
            {
                mustahsil = Auth.NKernel.yeniMustahsil(Auth.NSirket);
                // Under UseTrans the ERP object's own transaction support is switched off.
                if (UseTrans)
                    mustahsil.TransactSupport = false;
                ust = mustahsil.Ust();
                // The dto header is copied into the COM header before any line is added.
                Data.Ust.ToCom(ref ust);
                // A null line list saves a receipt with a header only.
                if (Data.Kalems.isAssigned())
                {
                    foreach (var line in Data.Kalems)
                    {
                        // Each KalemEkle appends a new COM line, filled from the matching dto
                        // line, so the dto's order is kept.
                        kalem = mustahsil.KalemEkle();
                        line.ToCom(ref kalem);
                    }
                }
                // The save runs once, after all lines are attached; an exception here ends in the
                // UNKNOWN_EXCEPTION result.
                mustahsil.Kaydet();
                // The answer is read back from the ERP object: its number and totals as saved.
                return new TResult<ProducerReceipt>(ReadBack(mustahsil), Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<ProducerReceipt>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                // Lines are released first, then the header, then the receipt object that made
                // them.
                DisposeComObject(kalem);
                DisposeComObject(ust);
                DisposeComObject(mustahsil);
            }
        }

        /// <summary>
        /// Deletes the receipt whose number is the id (slashes kept, e.g. "120.01/3").
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            #region "IxsaVo"
            Mustahsil mustahsil = null;
            #endregion
            try
            {
                mustahsil = Auth.NKernel.yeniMustahsil(Auth.NSirket);
                if (UseTrans)
                    mustahsil.TransactSupport = false;
                // If the ERP cannot read the number, the result is ERROR_GENERAL with a not-found
                // message and nothing is deleted.
                if (!mustahsil.BelgeOku(Id))
                    return new TResult<string>(ErrorHelper.ErrorCode.ERROR_GENERAL, new Exception($"{Id} numaralı müstahsil makbuzu bulunamadı."));
                mustahsil.BelgeSil();
                // On success Data is an empty string.
                return new TResult<string> { Data = "" };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                DisposeComObject(mustahsil);
            }
        }

        /// <summary>
        /// The number the next receipt of the customer in dto gets.
        /// </summary>
        public TResult<string> ReadLastNumber()
        {
            #region "IxsaVo"
            Mustahsil mustahsil = null;
            #endregion
            try
            {
                // Here the dto is the bare customer code as a string, not an object.
                string customerCode = Params.Get("dto");
                mustahsil = Auth.NKernel.yeniMustahsil(Auth.NSirket);
                // Nothing is saved, and TransactSupport is left as the object was created.
                return new TResult<string>(mustahsil.YeniNumaraAl(customerCode), Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                DisposeComObject(mustahsil);
            }
        }

        /// <summary>
        /// Gives a receipt a new number; Data is false when no receipt has the old one.
        /// </summary>
        public TResult<bool> ChangeProducerNumber()
        {
            #region "IxsaVo"
            Mustahsil mustahsil = null;
            #endregion
            try
            {
                ChangeProducerNumberParam param = Params.Get("dto");
                mustahsil = Auth.NKernel.yeniMustahsil(Auth.NSirket);
                if (UseTrans)
                    mustahsil.TransactSupport = false;
                // The ERP's boolean becomes Data, so false is still a successful result.
                return new TResult<bool>(mustahsil.NumaraDegistir(param.EskiNumara, param.YeniNumara), Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                DisposeComObject(mustahsil);
            }
        }
        #endregion
        #region "Privates"
        private static ProducerReceipt ReadBack(Mustahsil mustahsil)
        {
            // KalemAdedi comes from the object, and lines are read by index from 0 to KalemAdedi −
            // 1; three saved lines give indices 0, 1 and 2.
            var receipt = new ProducerReceipt { Ust = new ProducerReceiptHeader(), Kalems = new List<ProducerReceiptLines>(), KalemAdedi = mustahsil.KalemAdedi };
            receipt.Ust.ToJson(mustahsil.Ust());
            for (int i = 0; i < mustahsil.KalemAdedi; i++)
            {
                var line = new ProducerReceiptLines();
                line.ToJson(mustahsil.Kalem(i));
                receipt.Kalems.Add(line);
            }
            return receipt;
        }
        #endregion
    }
}
