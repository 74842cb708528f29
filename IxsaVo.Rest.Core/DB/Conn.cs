/*
 * Opens a database connection when constructed, from the service settings and the login's database
 * name and credentials, and fills DataSets from SQL text. A query's parameters come from two
 * sources: the @qm_ names in the text that the QueryManager holds, and an explicit list. The
 * connection stays open until Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using IxsaVo.Rest.Client.Model.Custom;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.Models;
using IxsaVo.Rest.Core.Models.OAuth;

namespace IxsaVo.Rest.Core.DB
{
    /// <summary>
    /// A connection to the login's company database through the provider the settings name
    /// (DbProvider, DbServer, DbPort), with the login's database user.
    /// </summary>
    public class Conn : IDisposable
    {
        private readonly DbProviderFactory factory;
        private readonly DbConnection connection;
        private readonly QueryManager query;

        public Conn(JLogin login, QueryManager query = null)
        {
            var param = ServiceParamManager.Self.Param;
            this.query = query;
            // Throws when the provider name is not registered.
            factory = DbProviderFactories.GetFactory(param.DbProvider);
            var sqlServer = param.DbProvider == "System.Data.SqlClient";
            // For SQL Server the port is joined as "host,port", e.g. server db1 with port 1433
            // gives db1,1433; other providers get a separate Port key.
            var server = sqlServer && param.DbPort > 0 ? $"{param.DbServer},{param.DbPort}" : param.DbServer;
            var builder = factory.CreateConnectionStringBuilder();
            builder["Server"] = server;
            if (!sqlServer && param.DbPort > 0)
                builder["Port"] = param.DbPort;
            builder["Database"] = login.DbName;
            builder["User ID"] = login.DbUser;
            builder["Password"] = login.DbPassword;
            connection = factory.CreateConnection();
            connection.ConnectionString = builder.ConnectionString;
            // Opened here, so a wrong server or login fails in the constructor, not at the first
            // query.
            connection.Open();
        }

        public DataSet ReadDataAsDS(string sql)
        {
            return ReadDataAsDS(sql, null);
        }

        /// <summary>
        /// The result sets of the SQL as tables; a "count;page" batch gives two.
        /// </summary>
        public DataSet ReadDataAsDS(string sql, List<QueryParameter> parameters)
        {
            using (var command = connection.CreateCommand())
            using (var adapter = factory.CreateDataAdapter())
            {
                command.CommandText = sql;
                // Each distinct @qm_ name found in the text becomes a parameter only if the query
                // holds it, otherwise it is skipped; explicit parameters get "@" added when
                // missing, so "id" and "@id" both give @id.
                var values = Regex.Matches(sql, @"@qm_\w+").Cast<Match>().Select(m => m.Value).Distinct()
                    .Where(name => query != null && query.Parameters.ContainsKey(name))
                    .Select(name => new KeyValuePair<string, object>(name, query.Parameters[name]))
                    .Concat((parameters ?? new List<QueryParameter>()).Select(p => new KeyValuePair<string, object>(p.Name.StartsWith("@") ? p.Name : "@" + p.Name, p.Value)));
                foreach (var value in values)
                {
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = value.Key;
                    // A null value is sent as DBNull so it binds as SQL NULL.
                    parameter.Value = value.Value ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
                adapter.SelectCommand = command;
                var dataSet = new DataSet();
                adapter.Fill(dataSet);
                return dataSet;
            }
        }

        public DataTable ReadDataAsDT(string sql)
        {
            // Only the first result set is returned; SQL that yields no result set leaves no
            // table, and Tables[0] then throws.
            return ReadDataAsDS(sql).Tables[0];
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }
}
