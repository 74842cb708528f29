using System;
using System.Collections.Generic;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Core.Models;
using IxsaVo.Rest.Core.Models.DTO;
using IxsaVo.Rest.Core.Models.OAuth;
using IxsaVo50;

namespace IxsaVo.Rest.Core.BLL
{
    /// <summary>
    /// A login's transaction: while it is open, the login's writes are queued on it; commit runs them
    /// in order inside one transaction of the ERP company, rolled back when one fails.
    /// </summary>
    public class TransactionManager
    {
        public static TransactionManager Self { get; } = new TransactionManager();

        public TResult<string> Open(JLogin jLogin)
        {
            if (jLogin.Transaction != null)
                return new TResult<string>(ErrorHelper.ErrorCode.ERROR_GENERAL, new Exception("Açık bir transaction var."));
            jLogin.Transaction = new List<TransactionItem>();
            return new TResult<string>(ErrorHelper.ErrorCode.Transaction_Opered);
        }

        /// <summary>
        /// Runs each queued item: its business class, created by name with the item's parameters and
        /// UseTrans on, and the named method. Answers the items' results in order; when one is not
        /// successful, the ERP transaction is rolled back and the answer carries its error.
        /// </summary>
        public TResult<List<object>> Commit(JLogin jLogin)
        {
            var items = jLogin.Transaction ?? throw new InvalidOperationException("Açık bir transaction yok.");
            jLogin.Transaction = null;
            var results = new List<object>();
            jLogin.NSirket.DorlevelTransaction(TTransactionTipi.ttBaslat);
            try
            {
                foreach (var item in items)
                {
                    item.Param.Add("useTrans", true);
                    var type = Type.GetType(item.ClassName, true);
                    var result = type.GetMethod(item.FunctionName).Invoke(Activator.CreateInstance(type, item.Param), null);
                    results.Add(result);
                    if (!(bool)result.GetType().GetProperty("IsSuccessful").GetValue(result))
                    {
                        jLogin.NSirket.DorlevelTransaction(TTransactionTipi.ttGeriAl);
                        return new TResult<List<object>>(ErrorHelper.ErrorCode.ERROR_GENERAL, new Exception($"{results.Count}. kayıt ({item.FunctionName}): {result.GetType().GetProperty("ErrorDesc").GetValue(result)}")) { Data = results };
                    }
                }
                jLogin.NSirket.DorlevelTransaction(TTransactionTipi.ttOnayla);
                return new TResult<List<object>>(results);
            }
            catch
            {
                jLogin.NSirket.DorlevelTransaction(TTransactionTipi.ttGeriAl);
                throw;
            }
        }

        /// <summary>
        /// Drops the queued items; answers how many there were.
        /// </summary>
        public TResult<int> RollBack(JLogin jLogin)
        {
            var items = jLogin.Transaction ?? throw new InvalidOperationException("Açık bir transaction yok.");
            jLogin.Transaction = null;
            return new TResult<int>(items.Count);
        }
    }
}
