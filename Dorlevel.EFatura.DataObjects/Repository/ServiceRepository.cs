/*
 * Gives the rest of the program database access from static state. Configure chooses an ADO.NET
 * provider factory from a ProviderType, stores the connection string and schema, and on SqlClient
 * reads the database collation and version once into static flags. Configure must run before
 * CreateConnection and the envelope queries. Each query opens its own connection, adds parameters
 * by bare name, and passes the command to FixCommand, which adapts placeholders, parameter markers
 * and identity retrieval to SQL Server or Oracle. Errors are logged and the call returns what it
 * has gathered. Each instance also queues extra SQL statements that ExecuteExternalSqls later
 * runs, filling their parameters from an object's properties by reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Dorlevel.EFatura.DataObjects.Entity;

// ReSharper disable once CheckNamespace
namespace Dorlevel.EFatura.DataObjects.Repository
{
	[ComVisible(false)]
	public class ServiceRepository
	{
		/// <summary>
		/// Static and shared by every caller in the process. It stays null until Configure runs,
		/// and CreateCommand, CreateDataAdapter and CreateCommandBuilder dereference it without a
		/// check.
		/// </summary>
		private static DbProviderFactory _providerFactory;
		private static string _connectionString;
		private static string _schema;
		private static ProviderType _providerType;
		/// <summary>
		/// Per instance, unlike the static configuration fields. AddExternalSql fills it lazily,
		/// and it is emptied only after ExecuteExternalSqls has run every entry.
		/// </summary>
		private List<EfExternalSql> _sqlList;
		private static bool _isTurkishCollation;
		private static bool _isSql2005;
		/// <summary>
		/// Becomes true only after SetCollation reads its query without an exception. While it is
		/// false, each Configure call with SqlClient queries the collation again.
		/// </summary>
		private static bool _isCollationSet;

		public static bool Test { get; set; }

		public static string ConnectionString { get { return _connectionString; } }

		public static string Schema { get { return _schema; } }

		public static ProviderType GetProviderType()
		{
			return _providerType;
		}

		public static bool IsTurkishCollation()
		{
			return _isTurkishCollation;
		}

		public static bool IsSql2005()
		{
			return _isSql2005;
		}

		private static DbCommand CreateCommand()
		{
			return _providerFactory.CreateCommand();
		}

		/// <summary>
		/// Opens its own connection and runs SqlStrings.GetCollation with the database name as
		/// DATABASENAME. It then derives the two static flags from the collation_name and Version
		/// columns.
		/// </summary>
		private static void SetCollation(string databasename)
		{
			DbConnection cnn = null;
			string collationName = string.Empty;
			string version = string.Empty;
			try
			{
				cnn = CreateConnection();
				cnn.Open();

				DbCommand cmd = cnn.CreateCommand();
				cmd.CommandText = SqlStrings.GetCollation;

				DbParameter databaseNameParam = cmd.CreateParameter();
				databaseNameParam.ParameterName = "DATABASENAME";
				databaseNameParam.DbType = DbType.String;
				databaseNameParam.Value = databasename;

				cmd.Parameters.Add(databaseNameParam);

				FixCommand(cmd);

				// With CloseConnection, closing the reader also closes the connection, so the
				// finally block normally finds it already closed.
				DbDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
				// If several rows come back, the last row's values win, and no rows leave both
				// strings empty.
				while (rdr.Read())
				{
					collationName = rdr["collation_name"] != DBNull.Value ? rdr["collation_name"].ToString().ConvertToTurkish() : string.Empty;
					version = rdr["Version"] != DBNull.Value ? rdr["Version"].ToString().ConvertToTurkish() : string.Empty;
				}
				rdr.Close();
				_isCollationSet = true;
			}
			catch (Exception ex)
			{
				// Errors are logged only while the connection is still open. A failed Open is
				// swallowed silently and leaves _isCollationSet false.
				if (cnn != null && cnn.State == ConnectionState.Open)
				{
					EFaturaRepository.InsertLog(string.Format("Error on GetEnvelopeXml:{0}", ex));
				}
			}
			finally
			{
				if (cnn != null && cnn.State == ConnectionState.Open)
				{
					cnn.Close();
				}
			}

			// Runs even after a failure, when both strings are empty and both flags become false.
			// Example: a collation named Turkish_CI_AS contains TURKISH, so _isTurkishCollation
			// becomes true, and Version text containing 2005 sets _isSql2005.
			_isTurkishCollation = collationName.IndexOf("TURKISH", StringComparison.InvariantCultureIgnoreCase) == -1 ? false : true;
			_isSql2005 = version.IndexOf("2005", StringComparison.InvariantCultureIgnoreCase) == -1 ? false : true;
		}

		[ComVisible(false)]
		public static void Configure(string connectionString, string schema, ProviderType providerType)
		{
			// Throws before touching any static field, so a rejected call leaves the previous
			// configuration in place.
			if (string.IsNullOrEmpty(connectionString)) throw new Exception("ConnectionString is not configured");
			_providerType = providerType;
			string providerName = string.Empty;
			
			// A ProviderType outside these three cases leaves providerName empty, and GetFactory
			// then throws.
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

			_providerFactory = DbProviderFactories.GetFactory(providerName);
			// A null schema is stored as empty, which FixCommand later turns into a bare "."
			// prefix on Oracle.
			_schema = string.IsNullOrEmpty(schema) ? string.Empty : schema;
			_connectionString = connectionString;

			// Collation detection applies only to SqlClient, and only until it has once succeeded,
			// because the flag is static.
			if (_providerType != ProviderType.SystemDataSqlClient) return;
			if (_isCollationSet) return;

			DbConnectionStringBuilder builder = new DbConnectionStringBuilder
			{
				ConnectionString = connectionString
			};

			// DbConnectionStringBuilder matches keys case-insensitively but knows no synonyms, so
			// only an explicit Initial Catalog entry is used. A connection string that names the
			// database with Database= falls back to the schema name.
			SetCollation(builder.ContainsKey("initial catalog") ? builder["initial catalog"].ToString() : Schema);
		}

		[ComVisible(false)]
		public static void FixCommand(IDbCommand command, bool dorlevelDb = false)
		{
			// CommandTimeout is in seconds, so every command passed through here may run for up to
			// ten minutes.
			command.CommandTimeout = 600;
			// Only the first output parameter is considered, and any further output parameters get
			// no identity or RETURNING clause.
			IEnumerable<DbParameter> outParams = command.Parameters.Cast<DbParameter>().Where(t => t.Direction == ParameterDirection.Output);
			DbParameter outParam = null;
			StringBuilder stringBuilder = new StringBuilder();
			
			if (outParams.Any())
			{
				outParam = outParams.First();
			}

			// Call once per command, after all parameters are added. The method reads parameter
			// directions, formats {0} with string.Format (so any other literal brace in the SQL
			// throws FormatException), appends text and rewrites values. A second call would
			// append the identity clause again.
			if (command is SqlCommand)
			{
				// On SQL Server, {0} becomes "DORLEVEL.." or nothing. For example, "SELECT * FROM
				// {0}TBL" becomes "SELECT * FROM DORLEVEL..TBL".
				command.CommandText = string.Format(command.CommandText, dorlevelDb ? "DORLEVEL.." : string.Empty);
				if (outParam != null)
				{
					stringBuilder.Append(command.CommandText);
					// Example: an output parameter named ID turns INSERT ... into INSERT ... SET
					// @ID=SCOPE_IDENTITY(), returning the new identity value through that
					// parameter.
					stringBuilder.Append(string.Format(" SET @{0}=SCOPE_IDENTITY()", outParam.ParameterName));
					command.CommandText = stringBuilder.ToString();
				}
				foreach (IDbDataParameter param in command.Parameters)
				{
					// Only non-null input string parameters are converted, and output parameters
					// and other types keep their values.
					if (param.DbType == DbType.String && param.Value != DBNull.Value && param.Direction == ParameterDirection.Input)
					{
						param.Value = param.Value.ToString().ConvertFromTurkish();
						GC.Collect();
					}
				}
			}
			else
			{
				// Reflection reaches BindByName on providers that have it without a compile-time
				// reference, and setting it to true binds parameters by name instead of by
				// position. When the property is absent, bindByName stays null, which the XMLVERI
				// branch below depends on.
				PropertyInfo bindByName = command.GetType().GetProperty("BindByName");
				if (bindByName != null)
				{
					bindByName.SetValue(command, true, null);
				}
				// On Oracle, {0} becomes "DORLEVEL." or the configured schema followed by a dot.
				command.CommandText = string.Format(command.CommandText, dorlevelDb ? "DORLEVEL." : Schema + ".");
				// Every '@' in the SQL text becomes ':', so the same SQL strings written with @
				// markers also serve Oracle.
				command.CommandText = command.CommandText.Replace("@", ":");
				foreach (IDbDataParameter param in command.Parameters)
				{
					param.ParameterName = param.ParameterName.Replace("@", ":");
					// The name is compared after the '@'-to-':' replacement, so only a parameter
					// named XMLVERI with no prefix matches. OracleType is set only on providers
					// that lack BindByName.
					if (param.ParameterName.Equals("XMLVERI", StringComparison.InvariantCultureIgnoreCase) && bindByName == null)
					{
						PropertyInfo oracleType = param.GetType().GetProperty("OracleType");
						if (oracleType != null)
						{
							oracleType.SetValue(param, 4, null);
						}
					}
				}
				if (outParam != null)
				{
					stringBuilder.Append(command.CommandText);
					// Example: output parameter ID appends RETURNING ID INTO :ID, so the output
					// parameter's name must equal the column whose value is returned.
					stringBuilder.Append(string.Format(" RETURNING {0} INTO :{0}", outParam.ParameterName));
					command.CommandText = stringBuilder.ToString();
				}
			}
		}

		/// <summary>
		/// Queued statements run only when ExecuteExternalSqls is called on this same instance.
		/// </summary>
		public void AddExternalSql(EfExternalSql sql)
		{
			if (_sqlList == null) _sqlList = new List<EfExternalSql>();
			_sqlList.Add(sql);
		}

		/// <summary>
		/// Runs each queued statement on the caller's command, so it shares that command's
		/// connection and any transaction. Placeholders in the SQL are replaced with generated
		/// parameters whose values come from tableObj's public properties.
		/// </summary>
		[ComVisible(false)]
		public void ExecuteExternalSqls(DbCommand cmd, object tableObj)
		{
			if (_sqlList != null && _sqlList.Count > 0)
			{
				// Clears whatever parameters the caller left on the reused command before the
				// session change is issued.
				cmd.Parameters.Clear();
				if (!(cmd is System.Data.SqlClient.SqlCommand))
				{
					// On non-SqlClient providers the session schema is switched first, so that
					// unqualified table names in the queued SQL resolve against the configured
					// schema.
					cmd.CommandText = string.Format("ALTER SESSION SET CURRENT_SCHEMA={0}", Schema);
					cmd.ExecuteNonQuery();
				}
				PropertyInfo bindByName = cmd.GetType().GetProperty("BindByName");
				if (bindByName != null)
				{
					bindByName.SetValue(cmd, true, null);
				}
				foreach (EfExternalSql exSql in _sqlList)
				{
					cmd.Parameters.Clear();
					string sqlText = exSql.SqlText;
					if (exSql.ParameterList != null && exSql.ParameterList.Count > 0)
					{
						int index = 0;
						foreach (EfSqlParameter param in exSql.ParameterList)
						{
							// Each ParameterPropertyName must name a public property of tableObj.
							// Otherwise GetProperty returns null and this call throws
							// NullReferenceException.
							object value = tableObj.GetType().GetProperty(param.ParameterPropertyName).GetValue(tableObj, null);
							// Names count up within one statement, as EXTPRM0, EXTPRM1 and so on,
							// and restart for the next statement because index is declared inside
							// the loop.
							string name = "EXTPRM" + index++;
							string marker = (cmd is SqlCommand ? "@" : ":") + name;
							DbParameter dbParam = cmd.CreateParameter();
							dbParam.ParameterName = name;
							string quoted = "'" + param.ParameterName + "'";
							// A placeholder written in single quotes loses its quotes and is sent
							// as a string. Example: SqlText UPDATE T SET A='KOD' WHERE B=NO, with
							// parameters KOD and NO, becomes UPDATE T SET A=@EXTPRM0 WHERE
							// B=@EXTPRM1 on SQL Server. value.ToString() throws here if the
							// property is null.
							if (sqlText.Contains(quoted))
							{
								dbParam.Value = value.ToString();
								sqlText = sqlText.Replace(quoted, marker);
							}
							else
							{
								// Unquoted placeholders keep the property's own type, and null is
								// sent as DBNull.
								dbParam.Value = value ?? DBNull.Value;
							}
							// Replace hits every occurrence, including inside longer identifiers
							// or other placeholder names. Placeholder names must therefore not be
							// substrings of other text in the statement.
							sqlText = sqlText.Replace(param.ParameterName, marker);
							cmd.Parameters.Add(dbParam);
						}
					}
					cmd.CommandText = sqlText;
					cmd.ExecuteNonQuery();
				}
				// Cleared only after every statement has succeeded. If one throws, the list keeps
				// all its entries, including those already executed.
				_sqlList.Clear();
			}
		}

		[ComVisible(false)]
		public static DbConnection CreateConnection()
		{
			// Before Configure the connection string is null, so this throws instead of reaching
			// the null factory.
			if (string.IsNullOrEmpty(ConnectionString)) throw new Exception("ConnectionString is not configured");

			DbConnection connection = _providerFactory.CreateConnection();
			// A factory that returns null yields null here, and the callers in this class call
			// Open on the result without checking.
			if (connection == null) return null;

			connection.ConnectionString = ConnectionString;

			
			return connection;
		}

		[ComVisible(false)]
		public static DbDataAdapter CreateDataAdapter()
		{
			return _providerFactory.CreateDataAdapter();
		}

		[ComVisible(false)]
		public static DbCommandBuilder CreateCommandBuilder()
		{
			return _providerFactory.CreateCommandBuilder();
		}

		public static void InsertLog(string logMessage)
		{
			// Uses its own connection and transaction, so a log entry commits independently of the
			// caller's work. Failures of the insert are rolled back and swallowed, while failures
			// to create or open the connection propagate.
			using (DbConnection cnn = CreateConnection())
			{
				cnn.Open();
				using (DbTransaction transaction = cnn.BeginTransaction(IsolationLevel.ReadCommitted))
				{
					DbCommand cmd = cnn.CreateCommand();
					cmd.Transaction = transaction;

					try
					{
						cmd.CommandText = SqlStrings.InsertEFaturaLog;

						DbParameter param = cmd.CreateParameter();
						param.ParameterName = "INFOLOG";
						param.DbType = DbType.String;
						param.Value = logMessage;
						cmd.Parameters.Add(param);

						DbParameter param2 = cmd.CreateParameter();
						param2.ParameterName = "TARIH";
						param2.DbType = DbType.DateTime;
						// Local time from DateTime.Now, not UTC.
						param2.Value = DateTime.Now;
						cmd.Parameters.Add(param2);

						FixCommand(cmd);

						cmd.ExecuteNonQuery();
						transaction.Commit();
					}
					catch (Exception)
					{
						transaction.Rollback();
					}
					finally
					{
						if (cnn.State == ConnectionState.Open)
						{
							cnn.Close();
						}
					}

				}
			}
		}

		/// <summary>
		/// Returns only INCKEYNO and ZARFID for the envelopes that
		/// SqlStrings.GetToBeQueriedEnvelopes selects, and other TBLEFATZARF properties stay unset.
		/// </summary>
		public static List<TBLEFATZARF> GetToBeQueriedEnvelopes()
		{
			DbConnection cnn = null;
			List<TBLEFATZARF> result = new List<TBLEFATZARF>();
			try
			{
				cnn = CreateConnection();
				cnn.Open();

				DbCommand cmd = cnn.CreateCommand();

				cmd.CommandText = SqlStrings.GetToBeQueriedEnvelopes;

				DbParameter param = cmd.CreateParameter();
				param.ParameterName = "QDATE";
				param.DbType = DbType.DateTime;
				// The cut-off is nine days before now: a call made at noon passes noon nine days
				// earlier as QDATE.
				param.Value = DateTime.Now.AddDays(-9);

				cmd.Parameters.Add(param);

				FixCommand(cmd);

				DbDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
				while (rdr.Read())
				{
					TBLEFATZARF zarf = new TBLEFATZARF
					{
						INCKEYNO = Convert.ToInt32(rdr["INCKEYNO"]),
						ZARFID = rdr["ZARFID"].ToString()
					};
					result.Add(zarf);
				}
				rdr.Close();

				return result;
			}
			catch (Exception ex)
			{
				// On failure the error is logged through EFaturaRepository.InsertLog only if the
				// connection is open. The method then falls through and returns the rows read so
				// far, possibly none.
				if (cnn != null && cnn.State == ConnectionState.Open)
				{
					EFaturaRepository.InsertLog(string.Format("Error on GetToBeQueriedEnvelopes:{0}", ex.ToString()));
				}
			}
			finally
			{
				if (cnn != null && cnn.State == ConnectionState.Open)
				{
					cnn.Close();
				}
			}
			return result;
		}

		/// <summary>
		/// Writes a status code, a description and an update date for one envelope. Exceptions are
		/// logged or swallowed, so callers get no signal that the update failed.
		/// </summary>
		public static void UpdateZarfDurum(int inckeyno, int responseCode, string desc, DateTime date)
		{
			DbConnection cnn = null;
			try
			{
				cnn = CreateConnection();
				cnn.Open();

				DbCommand cmd = cnn.CreateCommand();

				cmd.CommandText = SqlStrings.UpdateZarfForInternalService;

				DbParameter inckeynoParam = cmd.CreateParameter();
				inckeynoParam.ParameterName = "INCKEYNO";
				inckeynoParam.DbType = DbType.Int32;
				inckeynoParam.Value = inckeyno;
				cmd.Parameters.Add(inckeynoParam);

				DbParameter param = cmd.CreateParameter();
				param.ParameterName = "DURUM";
				param.DbType = DbType.Int16;
				param.Value = responseCode;
				cmd.Parameters.Add(param);

				DbParameter param2 = cmd.CreateParameter();
				param2.ParameterName = "ACIKLAMA";
				param2.DbType = DbType.String;
				param2.Value = desc;
				cmd.Parameters.Add(param2);

				DbParameter param3 = cmd.CreateParameter();
				param3.ParameterName = "GUNCELLEMETARIHI";
				param3.DbType = DbType.DateTime;
				// DateTime.MinValue stands for no date and is sent as DBNull, so the column is
				// written as NULL.
				if (date == DateTime.MinValue) param3.Value = DBNull.Value;
				else
				{
					param3.Value = date;
				}
				cmd.Parameters.Add(param3);

				FixCommand(cmd);

				cmd.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				if (cnn != null && cnn.State == ConnectionState.Open)
				{
					EFaturaRepository.InsertLog(string.Format("Error on UpdateZarfDurum:{0}", ex.ToString()));
				}
			}
			finally
			{
				if (cnn != null && cnn.State == ConnectionState.Open)
				{
					cnn.Close();
				}
			}

		}

		public static List<int> GetEnvelopesNotHaveSystemResponse()
		{
			List<int> result = new List<int>();
			DbConnection cnn = null;
			try
			{
				cnn = CreateConnection();
				cnn.Open();

				DbCommand cmd = cnn.CreateCommand();

				cmd.CommandText = SqlStrings.GetEnvelopesNotHaveSystemResponse;

				DbParameter param = cmd.CreateParameter();
				param.DbType = DbType.DateTime;
				param.ParameterName = "DATE";
				// The cut-off is six hours before now, passed as DATE.
				param.Value = DateTime.Now.AddHours(-6);

				cmd.Parameters.Add(param);

				FixCommand(cmd);

				DbDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
				while (rdr.Read())
				{
					// Convert.ToInt32 accepts any convertible numeric column type, such as the
					// decimal that an Oracle NUMBER column reads as.
					result.Add(Convert.ToInt32(rdr["INCKEYNO"]));
				}
				rdr.Close();

				return result;
			}
			catch (Exception ex)
			{
				if (cnn != null && cnn.State == ConnectionState.Open)
				{
					EFaturaRepository.InsertLog(string.Format("Error on GetEnvelopesNotHaveSystemResponse:{0}", ex.ToString()));
				}
			}
			finally
			{
				if (cnn != null && cnn.State == ConnectionState.Open)
				{
					cnn.Close();
				}
			}
			return result;
		}
	}
}
