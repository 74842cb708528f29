// Part of the ERP stand-in (see ErpSettings.cs): the company's database.
using System;
using System.Data;
using Npgsql;

namespace IxsaVo50
{
    /// <summary>
    /// Commands on one connection and transaction of the company's database.
    /// </summary>
    public class ErpDb
    {
        private readonly NpgsqlConnection connection;
        private readonly NpgsqlTransaction transaction;

        public ErpDb(NpgsqlConnection connection, NpgsqlTransaction transaction)
        {
            this.connection = connection;
            this.transaction = transaction;
        }

        /// <summary>
        /// Runs the SQL; the values are the parameters @p0, @p1... in their order.
        /// </summary>
        public DataTable Query(string sql, params object[] values)
        {
            using (var command = Command(sql, values))
            using (var reader = command.ExecuteReader())
            {
                var table = new DataTable();
                table.Load(reader);
                return table;
            }
        }

        public int Execute(string sql, params object[] values)
        {
            using (var command = Command(sql, values))
                return command.ExecuteNonQuery();
        }

        public object Scalar(string sql, params object[] values)
        {
            using (var command = Command(sql, values))
                return command.ExecuteScalar();
        }

        private NpgsqlCommand Command(string sql, object[] values)
        {
            var command = new NpgsqlCommand(sql, connection, transaction);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            return command;
        }
    }
}
