/*
 * Holds an ADO.NET provider factory, connection string and schema per instance. Configure sets
 * them with the same ProviderType-to-provider-name mapping that ServiceRepository uses, but with
 * no collation detection and no static state. CreateConnection, CreateDataAdapter and
 * CreateCommandBuilder all go through the factory, so Configure must be called first.
 * TestConnection then opens and closes one connection to check the settings.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Repository
{
	[ComVisible(false)]
	public class TestRepository
	{
		private DbProviderFactory _providerFactory;
		private string _connectionString;
		private string _schema;
		private ProviderType _providerType;

		public ProviderType GetProviderType()
		{
			return _providerType;
		}

		private DbCommand CreateCommand()
		{
			return _providerFactory.CreateCommand();
		}

		[ComVisible(false)]
		public void Configure(string connectionString, string schema, ProviderType providerType)
		{
			if (string.IsNullOrEmpty(connectionString)) throw new Exception("ConnectionString is not configured");
			_providerType = providerType;
			string providerName = string.Empty;

			switch (providerType)
			{
				case ProviderType.SystemDataSqlClient:
					providerName = "System.Data.SqlClient";
					break;
				case ProviderType.SystemDataOracleClient:
					providerName = "System.Data.OracleClient";
					break;
				case ProviderType.OracleDataAccessClient:
					providerName = "Oracle.DataAccess.Client";
					break;
			}

			// A ProviderType outside the three cases leaves providerName empty, and GetFactory
			// then throws.
			_providerFactory = DbProviderFactories.GetFactory(providerName);
			_schema = string.IsNullOrEmpty(schema) ? string.Empty : schema;
			_connectionString = connectionString;
			
		}

		public DbConnection CreateConnection()
		{
			// Checked before the factory is used, so an unconfigured instance throws this message
			// instead of a NullReferenceException.
			if (string.IsNullOrEmpty(_connectionString)) throw new Exception("ConnectionString is not configured");
			
			DbConnection connection = _providerFactory.CreateConnection();
			if (connection == null) return null;

			connection.ConnectionString = _connectionString;
			return connection;
		}

		public DbDataAdapter CreateDataAdapter()
		{
			return _providerFactory.CreateDataAdapter();
		}

		public DbCommandBuilder CreateCommandBuilder()
		{
			return _providerFactory.CreateCommandBuilder();
		}

		/// <summary>
		/// Any exception from Open reaches the caller. The finally block closes the connection only
		/// if it actually opened.
		/// </summary>
		public void TestConnection()
		{
			DbConnection cnn = CreateConnection();
			try
			{
				cnn.Open();
			}
			finally
			{
				if (cnn.State == ConnectionState.Open) cnn.Close();
			}
		}
	}
}
