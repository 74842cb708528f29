/*
 * Serves free finished-goods receipts with their changed lines. A read builds each receipt from a
 * header row, then fetches its lines with a filtered query on a copy of the query manager. A write
 * goes through Write: it creates the ERP object via NewReceipt, fills the header and lines from
 * the dto, runs the given action (Kaydet or Uret) and answers with ReadBack, the receipt as the
 * ERP object then holds it. GetFromProductionOrder and DeleteInternal use the same NewReceipt
 * setup, so UseTrans is handled in one place.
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
    /// Free finished-goods receipts with changes. Reads go through SQL over the receipt tables;
    /// building from a production order, saving, producing and deleting go through the ERP's
    /// free finished-goods receipt object.
    /// </summary>
    public class SerbestUSKBll : BaseBll<FinishedGoodsReceiptWChanges>
    {
        #region "Constructors"
        public SerbestUSKBll(TaskParams prms) : base(prms) { }
        #endregion
        #region "Publics"
        public TSelectData<FinishedGoodsReceiptWChanges> GetInternal()
        {
            var list = new List<FinishedGoodsReceiptWChanges>();
            Conn conn = null;
            try
            {
                conn = GetConnection();
                // The count and page queries go as one batch: table 0 holds the total of matches
                // and table 1 the rows of the page.
                Query.GenerateSelectQuery(typeof(FinishedGoodsReceiptWChanges), "", true);
                int count;
                using (var ds = conn.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery))
                {
                    count = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        // One copy serves every row, and Read resets it each time, so the caller's
                        // Query.qpm, which is echoed in the result, is not changed.
                        var cqm = Query.Copy();
                        foreach (DataRow r in ds.Tables[1].Rows)
                            list.Add(Read(conn, cqm, r));
                    }
                }
                return new TSelectData<FinishedGoodsReceiptWChanges>(list, Query.qpm, count);
            }
            catch (Exception ex)
            {
                return new TSelectData<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                if (conn.isAssigned())
                    conn.Dispose();
            }
        }

        /// <summary>
        /// The receipt whose number is the id; data is null when there is none.
        /// </summary>
        public TResult<FinishedGoodsReceiptWChanges> GetInternalById()
        {
            Conn conn = null;
            try
            {
                conn = GetConnection();
                FinishedGoodsReceiptWChanges data = null;
                // The single-row query is built on a throwaway copy, and a second fresh copy is
                // handed to Read for the lines.
                using (var dt = conn.ReadDataAsDT(Query.Copy().GenerateSingleQuery(typeof(FinishedGoodsReceiptWChanges), Id)))
                {
                    // No row means no receipt has that number: the result is successful with null
                    // data, not an error.
                    if (dt.Rows.Count > 0)
                        data = Read(conn, Query.Copy(), dt.Rows[0]);
                }
                return new TResult<FinishedGoodsReceiptWChanges>(data, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                if (conn.isAssigned())
                    conn.Dispose();
            }
        }

        public TResult<string> DeleteInternal()
        {
            #region "IxsaVo"
            SerbestUSK usk = null;
            #endregion
            try
            {
                usk = NewReceipt();
                // If the number cannot be read, the result is ERROR_GENERAL with a not-found
                // message and nothing is removed.
                if (!usk.BelgeOku(Id))
                    return new TResult<string>(ErrorHelper.ErrorCode.ERROR_GENERAL, new Exception($"{Id} numaralı üretim son kaydı bulunamadı."));
                usk.Sil();
                return new TResult<string> { Data = "" };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                DisposeComObject(usk);
            }
        }

        /// <summary>
        /// Produces the receipt as sent: it is saved and its stock movements are written.
        /// </summary>
        public TResult<FinishedGoodsReceiptWChanges> ReceiptProduce()
        {
            // This takes the same path as Save; only the last call differs, Uret instead of
            // Kaydet.
            return Write(usk => usk.Uret());
        }

        /// <summary>
        /// Saves the receipt as sent, with its changed lines, without producing it.
        /// </summary>
        public TResult<FinishedGoodsReceiptWChanges> Save()
        {
            return Write(usk => usk.Kaydet());
        }

        /// <summary>
        /// The receipt the production order in dto gives: its product and the lines of its recipe.
        /// Nothing is saved.
        /// </summary>
        public TResult<FinishedGoodsReceiptWChanges> GetFromProductionOrder()
        {
            #region "IxsaVo"
            SerbestUSK usk = null;
            #endregion
            try
            {
                // Here the dto is the production order number as a string.
                string productionOrder = Params.Get("dto");
                usk = NewReceipt();
                // When the order cannot be loaded, ERROR_GENERAL carries a message with the order
                // number.
                if (!usk.IsEmrindenGetir(productionOrder))
                    return new TResult<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.ERROR_GENERAL, new Exception($"{productionOrder} numaralı iş emri bulunamadı."));
                // The receipt is read from the object without saving it; Kaydet is never called,
                // and the object is released in finally.
                return new TResult<FinishedGoodsReceiptWChanges>(ReadBack(usk), Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                DisposeComObject(usk);
            }
        }
        #endregion
        #region "Privates"
        private SerbestUSK NewReceipt()
        {
            var usk = Auth.NKernel.yeniSerbestUSK(Auth.NSirket);
            // Under UseTrans the object's own transaction support is switched off.
            if (UseTrans)
                usk.TransactSupport = false;
            return usk;
        }

        private TResult<FinishedGoodsReceiptWChanges> Write(Action<SerbestUSK> save)
        {
            #region "IxsaVo"
            SerbestUSK usk = null;
            SerbestUSKKalem kalem = null;
            #endregion
            try
            {
                usk = NewReceipt();
                // Header fields are copied first, then the lines follow in dto order; a null line
                // list sends no lines.
                Data.ToCom(ref usk);
                if (Data.Kalem.isAssigned())
                {
                    foreach (var line in Data.Kalem)
                    {
                        kalem = usk.KalemEkle();
                        line.ToCom(ref kalem);
                    }
                }
                // The action runs only after every line is attached, so Uret or Kaydet sees the
                // whole receipt.
                save(usk);
                return new TResult<FinishedGoodsReceiptWChanges>(ReadBack(usk), Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.UNKNOWN_EXCEPTION, ex);
            }
            finally
            {
                // The line object is released before the receipt that created it.
                DisposeComObject(kalem);
                DisposeComObject(usk);
            }
        }

        private static FinishedGoodsReceiptWChanges ReadBack(SerbestUSK usk)
        {
            var receipt = new FinishedGoodsReceiptWChanges { Kalem = new List<FinishedGoodsReceiptWChangesLines>() };
            receipt.ToJson(usk);
            // Lines are read by index below KalemAdedi, so two lines give indices 0 and 1.
            for (int i = 0; i < usk.KalemAdedi; i++)
            {
                var line = new FinishedGoodsReceiptWChangesLines();
                line.ToJson(usk.Kalem(i));
                receipt.Kalem.Add(line);
            }
            return receipt;
        }

        /// <summary>
        /// The receipt of the row with its lines, read with the given copy of the query.
        /// </summary>
        private static FinishedGoodsReceiptWChanges Read(Conn conn, QueryManager cqm, DataRow row)
        {
            var receipt = new FinishedGoodsReceiptWChanges { Kalem = new List<FinishedGoodsReceiptWChangesLines>() };
            receipt.ToJson(row);
            cqm.Reset();
            // Lines link to their receipt when FISNO equals the header's UretSon_FisNo; the Reset
            // above first drops the filter left from the previous row.
            cqm.qpm.Filter = "FISNO=@qm_fisno";
            cqm.Parameters["@qm_fisno"] = receipt.UretSon_FisNo;
            using (var dt = conn.ReadDataAsDT(cqm.GenerateSimpleQuery(typeof(FinishedGoodsReceiptWChangesLines))))
            {
                foreach (DataRow r in dt.Rows)
                {
                    var line = new FinishedGoodsReceiptWChangesLines();
                    line.ToJson(r);
                    receipt.Kalem.Add(line);
                }
            }
            return receipt;
        }
        #endregion
    }
}
