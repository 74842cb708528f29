/*
 * Runs company-level ERP operations and answers each as a result: reports, renumbering of codes
 * and slips, balances, transfers, e-mail and parameter checks. Each public method hands a lambda
 * to Run. Run takes the "dto" task parameter, casts it to the lambda's parameter type, makes one
 * call on the company object Auth.NSirket and wraps the value with the caller's query settings. An
 * exception from the lambda is not thrown on; it comes back as an ERROR_GENERAL result.
 */
using System;
using System.IO;
using IxsaVo.Rest.Client.Model.Custom;
using IxsaVo.Rest.Client.Model.IxsaVo;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Core.Models;
using IxsaVo.Rest.Core.Models.DTO;

namespace IxsaVo.Rest.Dorlevel
{
    /// <summary>
    /// Company operations: each maps its dto onto one call of the ERP's company object and answers
    /// its result.
    /// </summary>
    public class KernelSirketBll : BaseBll<Company>
    {
        #region "Constructors"
        public KernelSirketBll(TaskParams prms) : base(prms) { }
        #endregion
        #region "Publics"
        /// <summary>
        /// The bytes of the file the report made.
        /// </summary>
        public TResult<byte[]> ExecuteReport() => Run((ExecuteReportParam p) => File.ReadAllBytes(Auth.NSirket.RaporCalistir(p.RaporAdi, p.Parametreler)));

        /// <summary>
        /// The path of the file the visual report draft made.
        /// </summary>
        public TResult<string> ExecuteVisualReportDraft() => Run((ExecuteVisualReportDraftParam p) => Auth.NSirket.GorselRaporTaslagi(p.TaslakAdi, p.Parametreler));

        public TResult<bool> ExecuteOpenRecipeAnalysis() => Run((ExecuteOpenRecipeAnalysisParam p) => Auth.NSirket.AcikReceteAnalizi(p.MamulKodu));

        /// <summary>
        /// A missing warehouse code is sent to the ERP as 0.
        /// </summary>
        public TResult<int> BringBalance() => Run((ItemBalances p) => Auth.NSirket.BakiyeGetir(p.Stok_Kodu, p.Depo_Kodu ?? 0));

        public TResult<bool> ArpsMovementControl() => Run((ArpsMovementControlParam p) => Auth.NSirket.CariHareketKontrol(p.CariKodu));

        public TResult<bool> ChangeArpsCode() => Run((ChangeArpsCodeParam p) => Auth.NSirket.CariKodDegistir(p.EskiCariKodu, p.YeniCariKodu));

        public TResult<bool> SendEmail() => Run((SendEmailParam p) => Auth.NSirket.EPostaGonder(p.Alici, p.Konu, p.Icerik));

        public TResult<bool> ChangeItemSlipNumber() => Run((ChangeItemSlipNumberParam p) => Auth.NSirket.FisNoDegistir(p.EskiFisNo, p.YeniFisNo));

        /// <summary>
        /// The parameter type is object, so the dto is never read and any body, or none, will do.
        /// </summary>
        public TResult<bool> RecipeStockLinkCreate() => Run((object p) => Auth.NSirket.ReceteStokBaglantisiOlustur());

        public TResult<bool> StockMotionCheck() => Run((StockMotionCheckParam p) => Auth.NSirket.StokHareketKontrol(p.StokKodu));

        public TResult<bool> StockCodeChange() => Run((StockCodeChangeParam p) => Auth.NSirket.StokKodDegistir(p.EskiStokKodu, p.YeniStokKodu));

        /// <summary>
        /// A missing Dekont_No goes to the ERP as 0.
        /// </summary>
        public TResult<bool> JournalCheck() => Run((JournalCheckParam p) => Auth.NSirket.FisKontrol(p.Seri_No, p.Dekont_No ?? 0));

        /// <summary>
        /// Missing start or end dates become DateTime.MinValue, while both customer codes pass
        /// through unchanged.
        /// </summary>
        public TResult<bool> ArpsBalanceExchangeDiff() => Run((ARPsExRatesInfo p) => Auth.NSirket.CariKurFarki(p.CariKodu1, p.CariKodu2, p.BasTarih ?? DateTime.MinValue, p.BitTarih ?? DateTime.MinValue));

        /// <summary>
        /// A missing year or month falls back to today's: with Yil null and Ay 3, the transfer runs
        /// for March of the current year.
        /// </summary>
        public TResult<bool> MontlyVoucherTransfer() => Run((MontlyVoucherTransferParam p) => Auth.NSirket.AylikFisAktar(p.Yil ?? DateTime.Today.Year, p.Ay ?? DateTime.Today.Month));

        /// <summary>
        /// A missing year means the current year.
        /// </summary>
        public TResult<bool> AccountTransfer() => Run((AccountTransferParam p) => Auth.NSirket.HesapDevir(p.Yil ?? DateTime.Today.Year));

        public TResult<bool> SetModuleProcessType() => Run((ModuleProcessTypeParam p) => Auth.NSirket.ModulIslemTipiAyarla(p.ModulIslemTipi));

        public TResult<bool> HasSpecialParameter() => Run((HasSpecialParameterParam p) => Auth.NSirket.OzelParametreVarMi(p.ParametreAdi));

        /// <summary>
        /// No dto is read here; the value comes straight from the company object.
        /// </summary>
        public TResult<int> GetCompanyCode() => Run((object p) => Auth.NSirket.SirketKodu);
        #endregion
        #region "Privates"
        /// <summary>
        /// Calls the operation with the dto; a failure comes back as ERROR_GENERAL with its message.
        /// </summary>
        private TResult<TOut> Run<TParam, TOut>(Func<TParam, TOut> operation) where TParam : class
        {
            try
            {
                // The cast with as gives null when the dto is missing or of another type. A lambda
                // that reads a member of p then throws, and the catch below turns that into an
                // ERROR_GENERAL result.
                return new TResult<TOut>(operation(Params.Get("dto") as TParam), Query.qpm);
            }
            catch (Exception ex)
            {
                // Every failure here is reported as ERROR_GENERAL, carrying the exception's
                // message.
                return new TResult<TOut>(ErrorHelper.ErrorCode.ERROR_GENERAL, ex);
            }
        }
        #endregion
    }
}
