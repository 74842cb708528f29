// Part of the ERP stand-in (see ErpSettings.cs).
using System;
using System.Runtime.InteropServices;
using Npgsql;

namespace IxsaVo50
{
    /// <summary>
    /// A company logged in with a user and a branch, working on the company's database (named as
    /// the company) with the login's database user.
    /// </summary>
    public partial class SirketClass : ISirket, Sirket
    {
        public SirketClass(ErpCompany company, ErpUser user, int branch, string dbUser, string dbPassword)
        {
            Company = company;
            User = user;
            IntSubeKodu = branch;
            ConnectionString = new NpgsqlConnectionStringBuilder
            {
                Host = ErpSettings.Current.Database.Host,
                Port = ErpSettings.Current.Database.Port,
                Database = company.SirketAdi,
                Username = dbUser,
                Password = dbPassword
            }.ConnectionString;
        }

        public ErpCompany Company { get; }
        public ErpUser User { get; }
        public string ConnectionString { get; }
        public int IntSubeKodu { get; set; }
        public int SirketKodu => Company.SirketKodu;

        public bool HakKontrol(int ModulNo, int HakNo, TNXHakTipi HakTipi)
        {
            return User.Rights.Contains($"{ModulNo}.{HakNo}");
        }

        private NpgsqlConnection transactionConnection;
        private NpgsqlTransaction transaction;

        /// <summary>
        /// The company's transaction is one transaction of its database.
        /// </summary>
        public void DorlevelTransaction(TTransactionTipi TransactionTipi)
        {
            if (TransactionTipi == TTransactionTipi.ttBaslat)
            {
                if (transaction != null)
                    throw new COMException("Şirkette açık bir transaction var.");
                transactionConnection = new NpgsqlConnection(ConnectionString);
                transactionConnection.Open();
                transaction = transactionConnection.BeginTransaction();
                return;
            }
            if (transaction == null)
                throw new COMException("Şirkette açık bir transaction yok.");
            try
            {
                if (TransactionTipi == TTransactionTipi.ttOnayla)
                    transaction.Commit();
                else
                    transaction.Rollback();
            }
            finally
            {
                transactionConnection.Dispose();
                transactionConnection = null;
                transaction = null;
            }
        }

        /// <summary>
        /// Runs the work on the company's database: in the company's transaction while one is open,
        /// else in a transaction of its own.
        /// </summary>
        public T Run<T>(Func<ErpDb, T> work)
        {
            if (transaction != null)
                return work(new ErpDb(transactionConnection, transaction));
            using (var connection = new NpgsqlConnection(ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    var result = work(new ErpDb(connection, transaction));
                    transaction.Commit();
                    return result;
                }
            }
        }

        public void Run(Action<ErpDb> work)
        {
            Run(db => { work(db); return 0; });
        }
    }
}
