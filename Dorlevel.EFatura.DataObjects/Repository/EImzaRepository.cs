/*
 * Reads and writes signing registration rows in TBLEIMZAREG against SQL Server or Oracle. Each row
 * is keyed by computer name, company, entity code and usage type. Every read first calls
 * TableExists, which checks for the table and also brings older schemas up to date by widening
 * columns and adding the usage-type column with its four-column unique key; Create builds the
 * table when it is absent. Save checks a definition against the rows already stored for the same
 * computer, company and entity, then either inserts it or passes it to Update, which replaces a
 * row by deleting and re-inserting it in one transaction. Password changes go through
 * UpdateAllPasswords, which rewrites the main password column and then the per-branch credentials
 * kept as JSON in S_YEDEK1, saving each changed row back through Save.
 */
using Newtonsoft.Json;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.DataObjects.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    /// <summary>
    /// COM-visible, so COM clients can reach its public methods and the public ErrorMessage field
    /// as well as .NET callers. Each method that touches the database opens its own connection from
    /// CreateConnection and closes it before returning, so an instance keeps no open database state
    /// between calls.
    /// </summary>
    [ComVisible(true)]
    public class EImzaRepository : BaseRepository
    {
        #region Public Functions

        /// <summary>
        /// Holds the conflict message from the most recent Save. Save clears it on entry and sets
        /// it just before throwing, so after a caught conflict exception it carries the same text.
        /// A database error inside Save leaves it empty.
        /// </summary>
        public string ErrorMessage;

        /// <summary>
        /// Checks and stores one definition. With fromNewCertificateForm the checks always run, and
        /// a stored row of the same usage type is replaced. Otherwise the checks run only when the
        /// usage type counts as changed and either several rows exist or no old usage type is
        /// known; in that case any same-type row is refused. When nothing is stored yet for the
        /// computer, company and entity, the definition is inserted directly instead of going
        /// through Update.
        /// </summary>
        public void Save(TBLEIMZAREG eImzareg, bool fromNewCertificateForm = false)
        {
            // Reset first so that a message left by an earlier failed call is not read as coming
            // from this call.
            ErrorMessage = "";
            // The default must be applied here because both the lookup of existing definitions
            // below and Update read this property. An empty name becomes the local machine name.
            if (string.IsNullOrEmpty(eImzareg.COMPUTERNAME))
                eImzareg.COMPUTERNAME = Environment.MachineName;

            bool kullanimYeriDegisti;
            bool isOldKullanimYeri;

            // A value of None is treated as not matching, so it counts as a change. Example: Old
            // None and new EDefter give false; Old EDefter and new EDefter give true; Old EDefter
            // and new Efatura give false.
            if (eImzareg.OldKullanimYeri == UsageType.None)
                isOldKullanimYeri = false;
            else
                isOldKullanimYeri = eImzareg.OldKullanimYeri == eImzareg.KULLANIM_YERI;

            // True whenever the old usage type is None or differs from the new one. It gates the
            // checks on the second branch below.
            kullanimYeriDegisti = !isOldKullanimYeri;

            // Fetches every row for the computer and keeps those with the same entity code and
            // company, across all usage types; the checks below inspect this list.
            // GetAllByComputer passes SIRKET through ConvertToTurkish, so the company comparison
            // is made against that converted text. The fetch also runs the TableExists migrations
            // and creates the table first if it is absent.
            List<TBLEIMZAREG> existingDefinitions = GetAllByComputer(eImzareg.COMPUTERNAME).Where(x => x.ISLETME_KODU == eImzareg.ISLETME_KODU && x.SIRKET == eImzareg.SIRKET).ToList();
            // With no row for this computer, company and entity there is nothing to clash with or
            // replace, so the insert branch at the end runs without any usage-type check.
            if (existingDefinitions.Any())
            {
                // The new-certificate path always runs the checks, whether or not the usage type
                // changed.
                if (fromNewCertificateForm)
                {
                    // Finds any stored definition with a specific usage type. Example: stored
                    // {EDefter} and new Hepsi; this finds the EDefter row and the Hepsi definition
                    // is refused, because a Hepsi row may not sit beside a specific one.
                    TBLEIMZAREG imzaReg = existingDefinitions.FirstOrDefault(x => x.KULLANIM_YERI != UsageType.Hepsi);
                    if (eImzareg.KULLANIM_YERI == UsageType.Hepsi)
                    {
                        if (imzaReg != null)
                        {
                            ErrorMessage = "Aynı bilgisayar, şirket ve işletme için bir tanım bulunduğu için yeni tanım gerçekleştirilememektedir.";
                            throw new Exception(ErrorMessage);
                        }
                    }
                    // Looks for a stored row of the same usage type or of Hepsi, since Hepsi
                    // overlaps every specific type. A row of the same type is replaced through
                    // Update. Only a mismatch is refused, and after the check above that can only
                    // be a stored Hepsi row against a new specific type. Example: stored {Hepsi}
                    // and new Efatura; the Hepsi row is found, the types differ, the message names
                    // Hepsi and Save throws.
                    imzaReg = existingDefinitions.FirstOrDefault(x => (x.KULLANIM_YERI == eImzareg.KULLANIM_YERI) || (x.KULLANIM_YERI == UsageType.Hepsi));
                    if (imzaReg != null && eImzareg.KULLANIM_YERI != imzaReg.KULLANIM_YERI)
                    {
                        ErrorMessage = $"Aynı bilgisayar, şirket ve işletme için kullanım yeri {GetUsageTypeText(imzaReg.KULLANIM_YERI)} olan bir tanım bulunduğu için yeni tanım gerçekleştirilememektedir.";
                        throw new Exception(ErrorMessage);
                    }
                    // Reaching here means there is either no overlapping row or one of the same
                    // usage type. For a specific type, Update deletes by OldKullanimYeri before
                    // inserting, so that value must name the type the replaced row is stored
                    // under.
                    Update(eImzareg);
                }
                else if ((existingDefinitions.Count > 1 || eImzareg.OldKullanimYeri == UsageType.None) & kullanimYeriDegisti)
                {
                    // Edit path, entered only when the usage type counts as changed and either
                    // several definitions exist for the key or no old usage type is known. The &
                    // evaluates both sides and gives the same result as && would. The Hepsi check
                    // below works the same way as on the new-certificate path.
                    TBLEIMZAREG imzaReg = existingDefinitions.FirstOrDefault(x => x.KULLANIM_YERI != UsageType.Hepsi);
                    if (eImzareg.KULLANIM_YERI == UsageType.Hepsi)
                    {
                        if (imzaReg != null)
                        {
                            ErrorMessage = "Aynı bilgisayar, şirket ve işletme için bir tanım bulunduğu için yeni tanım gerçekleştirilememektedir.";
                            throw new Exception(ErrorMessage);
                        }
                    }
                    // Unlike the new-certificate path, any row of the same usage type or of Hepsi
                    // is refused here, even one whose type matches. Example: stored {EDefter,
                    // Efatura} and a row edited from EDefter to Efatura; Count is 2 and the type
                    // changed, so the stored Efatura row is found and Save throws, because the
                    // edit would clash with it.
                    imzaReg = existingDefinitions.FirstOrDefault(x => (x.KULLANIM_YERI == eImzareg.KULLANIM_YERI) || (x.KULLANIM_YERI == UsageType.Hepsi));
                    if (imzaReg != null)
                    {
                        ErrorMessage = $"Aynı bilgisayar, şirket ve işletme için kullanım yeri {GetUsageTypeText(imzaReg.KULLANIM_YERI)} olan bir tanım bulunduğu için yeni tanım gerçekleştirilememektedir.";
                        throw new Exception(ErrorMessage);
                    }
                    // No clash remains, so the edited row is replaced. Update removes it under its
                    // old usage type and inserts it under the new one.
                    Update(eImzareg);
                }
                else
                {
                    // Reached when the usage type is unchanged, or when it changed but only one
                    // definition is stored and an old usage type is known. Example: stored
                    // {EDefter} and the row edited from EDefter to Hepsi; Count is 1 and Old is
                    // not None, so no check runs and Update replaces the row.
                    Update(eImzareg);
                }
            }
            else
            {
                // First definition for this computer, company and entity, so this is a plain
                // insert inside its own transaction.
                using (DbConnection connection = CreateConnection())
                {
                    connection.Open();
                    using (DbTransaction transaction = connection.BeginTransaction(IsolationLevel.ReadCommitted))
                    {
                        try
                        {
                            DbCommand command = connection.CreateCommand();
                            command.Transaction = transaction;
                            command.CommandText = SqlStrings.InsertEImzaReg;
                            // The entity's CreateParameters fills the insert parameters. As
                            // elsewhere in this class, FixCommand runs after the command text and
                            // parameters are in place.
                            eImzareg.CreateParameters(command);
                            FixCommand(command);
                            command.ExecuteNonQuery();
                            transaction.Commit();
                        }
                        catch (Exception)
                        {
                            // Undoes the insert and rethrows the original exception unchanged, so
                            // the caller sees the database error. ErrorMessage stays empty in this
                            // case.
                            transaction.Rollback();
                            throw;
                        }
                        finally
                        {
                            // This close runs before the transaction and the connection are
                            // disposed by their using blocks.
                            if (connection.State == ConnectionState.Open)
                            {
                                connection.Close();
                            }
                        }
                    }                    
                }
            }
        }

        /// <summary>
        /// Turns a usage type into the display text used in Save's conflict message. None and any
        /// other unlisted value give an empty string, which leaves a blank where the type name
        /// would appear.
        /// </summary>
        private string GetUsageTypeText(UsageType usageType)
        {
            switch (usageType)
            {
                case UsageType.Hepsi:
                    return "Hepsi";
                case UsageType.EDefter:
                    return "E-Defter";
                case UsageType.Efatura:
                    return "E-Fatura ve E-İrsaliye";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Loads the definition that matches computer, company, entity and usage type, or returns
        /// null when none matches. When branch is not -1 and S_YEDEK1 holds branch settings, the
        /// first setting whose SendBranch equals branch replaces the integrator user, password and
        /// branch in the returned object. The stored row itself is not changed.
        /// </summary>
        public TBLEIMZAREG Get(string computerName, string company, int entity, int branch, UsageType usageType)
        {
            // Calling TableExists also runs the column migrations, so each Get may alter the
            // schema before it reads. When the table is absent it is created and the query then
            // finds no row.
            if (!TableExists())
            {
                Create();
            }
            TBLEIMZAREG eImzareg = null;
            // Typed null locals give each conditional in the mapping below a nullable result type.
            // A DBNull column therefore yields null, and a present value converts into the same
            // nullable type.
            int? nullInt = null;
            short? nullShort = null;
            DateTime? nullDateTime = null;
            decimal? nullDecimal = null;
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                DbCommand command = connection.CreateCommand();
                try
                {
                    command.CommandText = SqlStrings.GetEImzaReg;

                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "COMPUTERNAME";
                    parameter.DbType = DbType.String;
                    // An empty computer name falls back to the local machine, the same default
                    // that Save applies.
                    parameter.Value = string.IsNullOrEmpty(computerName) ? Environment.MachineName : computerName;
                    command.Parameters.Add(parameter);

                    parameter = command.CreateParameter();
                    parameter.ParameterName = "SIRKET";
                    parameter.DbType = DbType.String;
                    parameter.Value = company;
                    command.Parameters.Add(parameter);

                    parameter = command.CreateParameter();
                    parameter.ParameterName = "ISLETME_KODU";
                    parameter.DbType = DbType.Int32;
                    parameter.Value = entity;
                    command.Parameters.Add(parameter);

                    parameter = command.CreateParameter();
                    parameter.ParameterName = "KULLANIM_YERI";
                    parameter.DbType = DbType.Int16;
                    // The enum is sent as its Int16 value, matching the KULLANIM_YERI column that
                    // CheckAndAddFields adds as TINYINT or NUMBER(3).
                    parameter.Value = (short)usageType;
                    command.Parameters.Add(parameter);

                    FixCommand(command);

                    // CloseConnection makes closing the reader close the connection too, which is
                    // why the finally block checks the state before closing.
                    DbDataReader dataReader = command.ExecuteReader(CommandBehavior.CloseConnection);
                    // If the query returns several rows, each one overwrites eImzareg, and the
                    // last row read is the one returned.
                    while (dataReader.Read())
                    {
                        eImzareg = new TBLEIMZAREG
                        {
                            COMPUTERNAME = dataReader["COMPUTERNAME"].ToString(),
                            SIRKET = dataReader["SIRKET"].ToString(),
                            ISLETME_KODU = Convert.ToInt16(dataReader["ISLETME_KODU"]),
                            TEST = Convert.ToBoolean(dataReader["TEST"]),
                            SEAL_USAGE = Convert.ToBoolean(dataReader["SEAL_USAGE"]),
                            SEAL_LIBRARY = dataReader["SEAL_LIBRARY"] == DBNull.Value ? null : dataReader["SEAL_LIBRARY"].ToString(),
                            SEAL_PASSWORD = dataReader["SEAL_PASSWORD"] == DBNull.Value ? null : dataReader["SEAL_PASSWORD"].ToString(),
                            SLOTID = dataReader["SLOTID"] == DBNull.Value ? nullInt : Convert.ToInt32(dataReader["SLOTID"]),
                            CERTIFICATE_HANDLE = dataReader["CERTIFICATE_HANDLE"] == DBNull.Value ? nullInt : Convert.ToInt32(dataReader["CERTIFICATE_HANDLE"]),
                            PUBLICKEY_HANDLE = dataReader["PUBLICKEY_HANDLE"] == DBNull.Value ? nullInt : Convert.ToInt32(dataReader["PUBLICKEY_HANDLE"]),
                            PRIVATEKEY_HANDLE = dataReader["PRIVATEKEY_HANDLE"] == DBNull.Value ? nullInt : Convert.ToInt32(dataReader["PRIVATEKEY_HANDLE"]),
                            INTEGRATOR_USER = dataReader["INTEGRATOR_USER"] == DBNull.Value ? null : dataReader["INTEGRATOR_USER"].ToString(),
                            INTEGRATOR_OLDDATA = dataReader["INTEGRATOR_OLDDATA"] == DBNull.Value ? null : dataReader["INTEGRATOR_OLDDATA"].ToString(),
                            INTEGRATOR_PASSWORD = dataReader["INTEGRATOR_PASSWORD"] == DBNull.Value ? null : dataReader["INTEGRATOR_PASSWORD"].ToString(),
                            INTEGRATOR_VERSION = dataReader["INTEGRATOR_VERSION"] == DBNull.Value ? null : dataReader["INTEGRATOR_VERSION"].ToString(),
                            INTEGRATOR_BRANCH = dataReader["INTEGRATOR_BRANCH"] == DBNull.Value ? nullShort : Convert.ToInt16(dataReader["INTEGRATOR_BRANCH"]),
                            C_YEDEK1 = dataReader["C_YEDEK1"] == DBNull.Value ? null : dataReader["C_YEDEK1"].ToString(),
                            C_YEDEK2 = dataReader["C_YEDEK2"] == DBNull.Value ? null : dataReader["C_YEDEK2"].ToString(),
                            D_YEDEK1 = dataReader["D_YEDEK1"] == DBNull.Value ? nullDateTime : (DateTime?)dataReader["D_YEDEK1"],
                            D_YEDEK2 = dataReader["D_YEDEK2"] == DBNull.Value ? nullDateTime : (DateTime?)dataReader["D_YEDEK2"],
                            F_YEDEK1 = dataReader["F_YEDEK1"] == DBNull.Value ? nullDecimal : (decimal?)dataReader["F_YEDEK1"],
                            F_YEDEK2 = dataReader["F_YEDEK2"] == DBNull.Value ? nullDecimal : (decimal?)dataReader["F_YEDEK2"],
                            I_YEDEK1 = dataReader["I_YEDEK1"] == DBNull.Value ? nullInt : (int?)dataReader["I_YEDEK1"],
                            I_YEDEK2 = dataReader["I_YEDEK2"] == DBNull.Value ? nullInt : (int?)dataReader["I_YEDEK2"],
                            S_YEDEK1 = dataReader["S_YEDEK1"] == DBNull.Value ? null : dataReader["S_YEDEK1"].ToString(),
                            S_YEDEK2 = dataReader["S_YEDEK2"] == DBNull.Value ? null : dataReader["S_YEDEK2"].ToString(),
                            KULLANIM_YERI = (UsageType)Convert.ToInt16(dataReader["KULLANIM_YERI"])
                        };
                    }
                    // Closing the reader here also closes the connection through CloseConnection.
                    // The branch override below works only on the loaded object and needs no
                    // database.
                    dataReader.Close();

                    // A branch of -1 means no override, and the stored main credentials are
                    // returned as they are.
                    if (eImzareg != null && branch != -1)
                    {
                        if (!string.IsNullOrEmpty(eImzareg.S_YEDEK1))
                        {
                            // S_YEDEK1 holds a JSON DetailBranches document. Its DetailSettings
                            // list maps a sending branch to its own user, password and download
                            // branch.
                            DetailBranches detailBranches = JsonConvert.DeserializeObject<DetailBranches>(eImzareg.S_YEDEK1);
                            if (detailBranches.DetailSettings != null)
                            {
                                foreach (DetailBranchDisplay item in detailBranches.DetailSettings)
                                {
                                    // The first setting with a matching SendBranch wins. Example:
                                    // branch 3, with settings for SendBranch 1 and 3, the second
                                    // having User u3 and DownloadBranch 5; the returned row gets
                                    // INTEGRATOR_USER u3, that setting's password and
                                    // INTEGRATOR_BRANCH 5. With no match the main values stay.
                                    if (branch == item.SendBranch)
                                    {
                                        eImzareg.INTEGRATOR_USER = item.User;
                                        eImzareg.INTEGRATOR_PASSWORD = item.Password;
                                        eImzareg.INTEGRATOR_BRANCH = item.DownloadBranch;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    return eImzareg;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns every usage-type row for one computer, in the order the query yields them, or an
        /// empty list when there are none. Unlike Get and GetAll, COMPUTERNAME, SIRKET,
        /// SEAL_LIBRARY and INTEGRATOR_OLDDATA pass through ConvertToTurkish, so Save's company
        /// filter compares against the converted text.
        /// </summary>
        public List<TBLEIMZAREG> GetAllByComputer(string computerName = "")
        {
            if (!TableExists())
            {
                Create();
            }
            List<TBLEIMZAREG> imzaRegList = new List<TBLEIMZAREG>();
            int? nullInt = null;
            short? nullShort = null;
            DateTime? nullDateTime = null;
            decimal? nullDecimal = null;
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                DbCommand command = connection.CreateCommand();
                try
                {
                    command.CommandText = SqlStrings.GetAllEImzaRegByComputer;
                    DbParameter dbParameter = command.CreateParameter();
                    dbParameter.ParameterName = "COMPUTERNAME";
                    dbParameter.DbType = DbType.String;
                    // An omitted or empty name means the local machine, so a caller that passes
                    // nothing reads this computer's definitions.
                    dbParameter.Value = string.IsNullOrEmpty(computerName) ? Environment.MachineName : computerName;
                    command.Parameters.Add(dbParameter);
                    FixCommand(command);

                    DbDataReader dataReader = command.ExecuteReader(CommandBehavior.CloseConnection);
                    while (dataReader.Read())
                    {
                        // The column mapping is the same as in Get apart from the ConvertToTurkish
                        // calls. OldKullanimYeri is not set here.
                        TBLEIMZAREG imzaReg = new TBLEIMZAREG
                        {
                            COMPUTERNAME = dataReader["COMPUTERNAME"].ToString().ConvertToTurkish(),
                            SIRKET = dataReader["SIRKET"].ToString().ConvertToTurkish(),
                            ISLETME_KODU = Convert.ToInt16(dataReader["ISLETME_KODU"]),
                            TEST = Convert.ToBoolean(dataReader["TEST"]),
                            SEAL_USAGE = Convert.ToBoolean(dataReader["SEAL_USAGE"]),
                            SEAL_LIBRARY = dataReader["SEAL_LIBRARY"] == DBNull.Value ? null : dataReader["SEAL_LIBRARY"].ToString().ConvertToTurkish(),
                            SEAL_PASSWORD = dataReader["SEAL_PASSWORD"] == DBNull.Value ? null : dataReader["SEAL_PASSWORD"].ToString(),
                            SLOTID = dataReader["SLOTID"] == DBNull.Value ? nullInt : Convert.ToInt32(dataReader["SLOTID"]),
                            CERTIFICATE_HANDLE = dataReader["CERTIFICATE_HANDLE"] == DBNull.Value ? nullInt : Convert.ToInt32(dataReader["CERTIFICATE_HANDLE"]),
                            PUBLICKEY_HANDLE = dataReader["PUBLICKEY_HANDLE"] == DBNull.Value ? nullInt : Convert.ToInt32(dataReader["PUBLICKEY_HANDLE"]),
                            PRIVATEKEY_HANDLE = dataReader["PRIVATEKEY_HANDLE"] == DBNull.Value ? nullInt : Convert.ToInt32(dataReader["PRIVATEKEY_HANDLE"]),
                            INTEGRATOR_USER = dataReader["INTEGRATOR_USER"] == DBNull.Value ? null : dataReader["INTEGRATOR_USER"].ToString(),
                            INTEGRATOR_OLDDATA = dataReader["INTEGRATOR_OLDDATA"] == DBNull.Value ? null : dataReader["INTEGRATOR_OLDDATA"].ToString().ConvertToTurkish(),
                            INTEGRATOR_PASSWORD = dataReader["INTEGRATOR_PASSWORD"] == DBNull.Value ? null : dataReader["INTEGRATOR_PASSWORD"].ToString(),
                            INTEGRATOR_VERSION = dataReader["INTEGRATOR_VERSION"] == DBNull.Value ? null : dataReader["INTEGRATOR_VERSION"].ToString(),
                            INTEGRATOR_BRANCH = dataReader["INTEGRATOR_BRANCH"] == DBNull.Value ? nullShort : Convert.ToInt16(dataReader["INTEGRATOR_BRANCH"]),
                            C_YEDEK1 = dataReader["C_YEDEK1"] == DBNull.Value ? null : dataReader["C_YEDEK1"].ToString(),
                            C_YEDEK2 = dataReader["C_YEDEK2"] == DBNull.Value ? null : dataReader["C_YEDEK2"].ToString(),
                            D_YEDEK1 = dataReader["D_YEDEK1"] == DBNull.Value ? nullDateTime : (DateTime?)dataReader["D_YEDEK1"],
                            D_YEDEK2 = dataReader["D_YEDEK2"] == DBNull.Value ? nullDateTime : (DateTime?)dataReader["D_YEDEK2"],
                            F_YEDEK1 = dataReader["F_YEDEK1"] == DBNull.Value ? nullDecimal : (decimal?)dataReader["F_YEDEK1"],
                            F_YEDEK2 = dataReader["F_YEDEK2"] == DBNull.Value ? nullDecimal : (decimal?)dataReader["F_YEDEK2"],
                            I_YEDEK1 = dataReader["I_YEDEK1"] == DBNull.Value ? nullInt : (int?)dataReader["I_YEDEK1"],
                            I_YEDEK2 = dataReader["I_YEDEK2"] == DBNull.Value ? nullInt : (int?)dataReader["I_YEDEK2"],
                            S_YEDEK1 = dataReader["S_YEDEK1"] == DBNull.Value ? null : dataReader["S_YEDEK1"].ToString(),
                            S_YEDEK2 = dataReader["S_YEDEK2"] == DBNull.Value ? null : dataReader["S_YEDEK2"].ToString(),
                            KULLANIM_YERI = (UsageType)Convert.ToInt16(dataReader["KULLANIM_YERI"])
                        };
                        imzaRegList.Add(imzaReg);
                    }
                    dataReader.Close();
                    return imzaRegList;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns every definition for all computers, with no parameters and no text conversion.
        /// Like the other reads, it runs the TableExists migrations first and creates the table if
        /// it is absent.
        /// </summary>
        public List<TBLEIMZAREG> GetAll()
        {
            if (!TableExists())
            {
                Create();
            }
            List<TBLEIMZAREG> imzaRegList = new List<TBLEIMZAREG>();
            int? nullInt = null;
            short? nullShort = null;
            DateTime? nullDateTime = null;
            decimal? nullDecimal = null;
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                DbCommand command = connection.CreateCommand();
                try
                {
                    command.CommandText = SqlStrings.GetAllEImzaReg;
                    FixCommand(command);

                    DbDataReader dataReader = command.ExecuteReader(CommandBehavior.CloseConnection);
                    while (dataReader.Read())
                    {
                        TBLEIMZAREG imzaReg = new TBLEIMZAREG
                        {
                            COMPUTERNAME = dataReader["COMPUTERNAME"].ToString(),
                            SIRKET = dataReader["SIRKET"].ToString(),
                            ISLETME_KODU = Convert.ToInt16(dataReader["ISLETME_KODU"]),
                            TEST = Convert.ToBoolean(dataReader["TEST"]),
                            SEAL_USAGE = Convert.ToBoolean(dataReader["SEAL_USAGE"]),
                            SEAL_LIBRARY = dataReader["SEAL_LIBRARY"] == DBNull.Value ? null : dataReader["SEAL_LIBRARY"].ToString(),
                            SEAL_PASSWORD = dataReader["SEAL_PASSWORD"] == DBNull.Value ? null : dataReader["SEAL_PASSWORD"].ToString(),
                            SLOTID = dataReader["SLOTID"] == DBNull.Value ? nullInt : Convert.ToInt32(dataReader["SLOTID"]),
                            CERTIFICATE_HANDLE = dataReader["CERTIFICATE_HANDLE"] == DBNull.Value ? nullInt : Convert.ToInt32(dataReader["CERTIFICATE_HANDLE"]),
                            PUBLICKEY_HANDLE = dataReader["PUBLICKEY_HANDLE"] == DBNull.Value ? nullInt : Convert.ToInt32(dataReader["PUBLICKEY_HANDLE"]),
                            PRIVATEKEY_HANDLE = dataReader["PRIVATEKEY_HANDLE"] == DBNull.Value ? nullInt : Convert.ToInt32(dataReader["PRIVATEKEY_HANDLE"]),
                            INTEGRATOR_USER = dataReader["INTEGRATOR_USER"] == DBNull.Value ? null : dataReader["INTEGRATOR_USER"].ToString(),
                            INTEGRATOR_OLDDATA = dataReader["INTEGRATOR_OLDDATA"] == DBNull.Value ? null : dataReader["INTEGRATOR_OLDDATA"].ToString(),
                            INTEGRATOR_PASSWORD = dataReader["INTEGRATOR_PASSWORD"] == DBNull.Value ? null : dataReader["INTEGRATOR_PASSWORD"].ToString(),
                            INTEGRATOR_VERSION = dataReader["INTEGRATOR_VERSION"] == DBNull.Value ? null : dataReader["INTEGRATOR_VERSION"].ToString(),
                            INTEGRATOR_BRANCH = dataReader["INTEGRATOR_BRANCH"] == DBNull.Value ? nullShort : Convert.ToInt16(dataReader["INTEGRATOR_BRANCH"]),
                            C_YEDEK1 = dataReader["C_YEDEK1"] == DBNull.Value ? null : dataReader["C_YEDEK1"].ToString(),
                            C_YEDEK2 = dataReader["C_YEDEK2"] == DBNull.Value ? null : dataReader["C_YEDEK2"].ToString(),
                            D_YEDEK1 = dataReader["D_YEDEK1"] == DBNull.Value ? nullDateTime : (DateTime?)dataReader["D_YEDEK1"],
                            D_YEDEK2 = dataReader["D_YEDEK2"] == DBNull.Value ? nullDateTime : (DateTime?)dataReader["D_YEDEK2"],
                            F_YEDEK1 = dataReader["F_YEDEK1"] == DBNull.Value ? nullDecimal : (decimal?)dataReader["F_YEDEK1"],
                            F_YEDEK2 = dataReader["F_YEDEK2"] == DBNull.Value ? nullDecimal : (decimal?)dataReader["F_YEDEK2"],
                            I_YEDEK1 = dataReader["I_YEDEK1"] == DBNull.Value ? nullInt : (int?)dataReader["I_YEDEK1"],
                            I_YEDEK2 = dataReader["I_YEDEK2"] == DBNull.Value ? nullInt : (int?)dataReader["I_YEDEK2"],
                            S_YEDEK1 = dataReader["S_YEDEK1"] == DBNull.Value ? null : dataReader["S_YEDEK1"].ToString(),
                            S_YEDEK2 = dataReader["S_YEDEK2"] == DBNull.Value ? null : dataReader["S_YEDEK2"].ToString(),
                            KULLANIM_YERI = (UsageType)Convert.ToInt16(dataReader["KULLANIM_YERI"])
                        };
                        imzaRegList.Add(imzaReg);
                    }
                    dataReader.Close();
                    return imzaRegList;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Replaces a definition by deleting the stored row and inserting the new values in one
        /// ReadCommitted transaction, so a failed insert rolls the delete back and the old row
        /// survives. For Hepsi the delete is bound by computer, company and entity only. For a
        /// specific type it is also bound by OldKullanimYeri, so a row moved to a new usage type is
        /// removed under its old value.
        /// </summary>
        public void Update(TBLEIMZAREG eImzareg)
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                DbCommand command = connection.CreateCommand();
                using (DbTransaction transaction = connection.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    command.Transaction = transaction;
                    try
                    {
                        if (eImzareg.KULLANIM_YERI == UsageType.Hepsi)
                        {
                            command.CommandText = SqlStrings.DeleteEImzaReg;
                        }
                        else
                            command.CommandText = SqlStrings.DeleteEImzaRegWithUsageType;
                        DbParameter parameter = command.CreateParameter();
                        parameter.ParameterName = "COMPUTERNAME";
                        parameter.DbType = DbType.String;
                        // Applies the same empty-name default as Save, for callers that use Update
                        // directly.
                        parameter.Value = string.IsNullOrEmpty(eImzareg.COMPUTERNAME) ? Environment.MachineName : eImzareg.COMPUTERNAME;
                        command.Parameters.Add(parameter);

                        parameter = command.CreateParameter();
                        parameter.ParameterName = "SIRKET";
                        parameter.DbType = DbType.String;
                        parameter.Value = eImzareg.SIRKET;
                        command.Parameters.Add(parameter);

                        parameter = command.CreateParameter();
                        parameter.ParameterName = "ISLETME_KODU";
                        parameter.DbType = DbType.Int32;
                        parameter.Value = eImzareg.ISLETME_KODU;
                        command.Parameters.Add(parameter);

                        if (eImzareg.KULLANIM_YERI != UsageType.Hepsi)
                        {
                            parameter = command.CreateParameter();
                            parameter.ParameterName = "KULLANIM_YERI";
                            parameter.DbType = DbType.Int16;
                            // The old usage type is bound, not the new one, so the row is found
                            // under the value it was stored with. Example: a row stored as EDefter
                            // and edited to Efatura is deleted with EDefter and re-inserted as
                            // Efatura. When OldKullanimYeri is None, the delete is bound to None's
                            // value.
                            parameter.Value = (int)eImzareg.OldKullanimYeri;
                            command.Parameters.Add(parameter);
                        }

                        FixCommand(command);
                        command.ExecuteNonQuery();

                        // The same command object is reused for the insert, so the delete
                        // parameters are cleared first; otherwise CreateParameters would add to
                        // them.
                        command.Parameters.Clear();
                        command.CommandText = SqlStrings.InsertEImzaReg;
                        eImzareg.CreateParameters(command);

                        // FixCommand runs again because the command now has new text and new
                        // parameters.
                        FixCommand(command);
                        command.ExecuteNonQuery();

                        // The delete and the insert commit together, so ReadCommitted readers
                        // never see the key without its row.
                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        // The rethrow keeps the provider's exception and its stack trace for the
                        // caller.
                        transaction.Rollback();
                        throw;
                    }
                    finally
                    {
                        if (connection.State == ConnectionState.Open)
                        {
                            connection.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the definition for one usage type of a computer, company and entity in its own
        /// transaction; an empty computer name means the local machine. Unlike Update, this binds
        /// the given usage type itself, not an old one.
        /// </summary>
        public void Delete(string computerName, string company, int entity, UsageType usageType)
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                DbCommand command = connection.CreateCommand();
                using (DbTransaction transaction = connection.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    command.Transaction = transaction;
                    try
                    {
                        command.CommandText = SqlStrings.DeleteEImzaRegWithUsageType;
                        DbParameter dbParameter = command.CreateParameter();
                        dbParameter.ParameterName = "COMPUTERNAME";
                        dbParameter.DbType = DbType.String;
                        dbParameter.Value = string.IsNullOrEmpty(computerName) ? Environment.MachineName : computerName;
                        command.Parameters.Add(dbParameter);

                        dbParameter = command.CreateParameter();
                        dbParameter.ParameterName = "SIRKET";
                        dbParameter.DbType = DbType.String;
                        dbParameter.Value = company;
                        command.Parameters.Add(dbParameter);

                        dbParameter = command.CreateParameter();
                        dbParameter.ParameterName = "ISLETME_KODU";
                        dbParameter.DbType = DbType.Int32;
                        dbParameter.Value = entity;
                        command.Parameters.Add(dbParameter);

                        dbParameter = command.CreateParameter();
                        dbParameter.ParameterName = "KULLANIM_YERI";
                        dbParameter.DbType = DbType.Int16;
                        dbParameter.Value = (short)usageType;
                        command.Parameters.Add(dbParameter);

                        FixCommand(command);

                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        throw;
                    }
                    finally
                    {
                        if (connection.State == ConnectionState.Open)
                        {
                            connection.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes definitions for a computer, company and entity with the delete that takes no
        /// usage type, in its own transaction. It rolls back and rethrows on failure.
        /// </summary>
        public void Delete(string computerName, string company, int entity)
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                DbCommand command = connection.CreateCommand();
                using (DbTransaction transaction = connection.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    command.Transaction = transaction;
                    try
                    {
                        command.CommandText = SqlStrings.DeleteEImzaReg;
                        DbParameter dbParameter = command.CreateParameter();
                        dbParameter.ParameterName = "COMPUTERNAME";
                        dbParameter.DbType = DbType.String;
                        dbParameter.Value = string.IsNullOrEmpty(computerName) ? Environment.MachineName : computerName;
                        command.Parameters.Add(dbParameter);

                        dbParameter = command.CreateParameter();
                        dbParameter.ParameterName = "SIRKET";
                        dbParameter.DbType = DbType.String;
                        dbParameter.Value = company;
                        command.Parameters.Add(dbParameter);

                        dbParameter = command.CreateParameter();
                        dbParameter.ParameterName = "ISLETME_KODU";
                        dbParameter.DbType = DbType.Int32;
                        dbParameter.Value = entity;
                        command.Parameters.Add(dbParameter);

                        FixCommand(command);

                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        throw;
                    }
                    finally
                    {
                        if (connection.State == ConnectionState.Open)
                        {
                            connection.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the table with the SQL Server script when the command is a SqlCommand and with
        /// the Oracle script otherwise. It does not check for an existing table; the read methods
        /// call it only after TableExists returns false. It runs none of the column migrations, so
        /// the create scripts alone define a new table.
        /// </summary>
        public void Create()
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                DbCommand command = connection.CreateCommand();
                try
                {
                    // This class detects the provider by the runtime type of the command: a
                    // SqlCommand means SQL Server, and anything else is handled as Oracle.
                    command.CommandText = command is System.Data.SqlClient.SqlCommand ? SqlStrings.CreateEImzaRegSql : SqlStrings.CreateEImzaRegOra;
                    FixCommand(command);

                    command.ExecuteNonQuery();
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Brings an existing table up to date by widening S_YEDEK1 and adding KULLANIM_YERI with
        /// its unique key when the column metadata shows they are needed. Each change runs on its
        /// own connection and its errors are swallowed. TableExists calls this on every check, so a
        /// change that fails is tried again on the next call.
        /// </summary>
        private void CheckAndAddFields()
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                DbCommand command = connection.CreateCommand();
                try
                {
                    // Both flags start true and are cleared only by evidence in the metadata, so a
                    // column absent from the result counts as needing work.
                    bool SYEDEK1 = true;
                    bool kullanimYeri = true;
                    command.CommandText = command is System.Data.SqlClient.SqlCommand ? SqlStrings.CheckAndAddTblEImzaRegSQL : SqlStrings.CheckAndAddTblEImzaRegOra;
                    // CloseConnection closes the first connection together with the reader, so the
                    // changes below open connection2.
                    DbDataReader dataReader = command.ExecuteReader(CommandBehavior.CloseConnection);
                    while (dataReader.Read())
                    {
                        // S_YEDEK1 is left alone only when it is listed with a length other than
                        // 50, compared as text. Example: DATA_LENGTH 4000 clears the flag;
                        // DATA_LENGTH 50, or no S_YEDEK1 row at all, keeps the flag and the column
                        // is widened.
                        if (dataReader["COLUMN_NAME"].ToString() == "S_YEDEK1" && dataReader["DATA_LENGTH"].ToString() != "50")
                        {
                            SYEDEK1 = false;
                        }
                        // Any metadata row for KULLANIM_YERI means the column exists, and the add
                        // step is skipped.
                        if (dataReader["COLUMN_NAME"].ToString() == "KULLANIM_YERI")
                        {
                            kullanimYeri = false;
                        }
                    }
                    dataReader.Close();

                    if (SYEDEK1)
                    {
                        // S_Yedek1 kolonu genişletiliyor.
                        using (DbConnection connection2 = CreateConnection())
                        {
                            connection2.Open();
                            DbCommand command2 = connection2.CreateCommand();

                            try
                            {
                                // Oracle widens the column to VARCHAR2(4000) and SQL Server to
                                // VARCHAR(MAX). Exactly one of the two type tests below is true.
                                if (!(command2 is System.Data.SqlClient.SqlCommand))
                                {
                                    // Oracle addresses the table through the DORLEVEL schema with
                                    // a single dot. The SQL Server form below uses
                                    // DORLEVEL..TBLEIMZAREG, meaning that database with its
                                    // default schema.
                                    command2.CommandText = $"ALTER TABLE DORLEVEL.TBLEIMZAREG MODIFY S_YEDEK1 VARCHAR2(4000)";
                                    command2.ExecuteNonQuery();
                                }
                                if (command2 is System.Data.SqlClient.SqlCommand)
                                {
                                    command2.CommandText = $"ALTER TABLE DORLEVEL..TBLEIMZAREG ALTER COLUMN S_YEDEK1 VARCHAR(MAX)";
                                    command2.ExecuteNonQuery();
                                }
                            }                            
                            catch
                            {
                                // S_Yedek1 kolonu tek başına nedeninden dolayı hata fırlatılmıyor.
                            }
                            finally
                            {
                                if (connection2.State == ConnectionState.Open)
                                {
                                    connection2.Close();
                                }
                            }
                        }
                    }

                    // The new unique key over computer, company, entity and usage type allows at
                    // most one row for each combination of the four, so one key can hold a
                    // separate row per usage type.
                    if (kullanimYeri)
                    {
                        using (DbConnection connection2 = CreateConnection())
                        {
                            connection2.Open();
                            DbCommand command2 = connection2.CreateCommand();

                            try
                            {
                                // Kullanım yeri kolonu ekleniyor ve tablenin sırası unique sıralanıyor.
                                if (!(command2 is System.Data.SqlClient.SqlCommand))
                                {
                                    // DEFAULT 0 lets the NOT NULL column be added to a table that
                                    // already has rows; every existing row receives 0.
                                    command2.CommandText = $"ALTER TABLE DORLEVEL.TBLEIMZAREG ADD KULLANIM_YERI NUMBER(3) DEFAULT 0 NOT NULL";
                                    command2.ExecuteNonQuery();

                                    // The old TBLEIMZAREG_UKEY is dropped only if ALL_OBJECTS
                                    // lists it for the owning schema, and it is then recreated
                                    // over four columns. The DDL goes through EXECUTE IMMEDIATE
                                    // because PL/SQL does not accept DDL statements written
                                    // directly in a block.
                                    command2.CommandText = @"DECLARE
                                                              DEXISTS NUMBER;
                                                              XSQLSTRING VARCHAR2(1000);
                                                            BEGIN
	                                                            SELECT COUNT(OBJECT_NAME) INTO DEXISTS FROM ALL_OBJECTS WHERE OBJECT_NAME = 'TBLEIMZAREG_UKEY' AND OWNER= 'DORLEVEL';
	                                                            IF DEXISTS<>0 THEN
		                                                            XSQLSTRING:='ALTER TABLE DORLEVEL.TBLEIMZAREG DROP CONSTRAINT TBLEIMZAREG_UKEY';
		                                                            EXECUTE IMMEDIATE XSQLSTRING;
	                                                            END IF;
	                                                            XSQLSTRING:='ALTER TABLE DORLEVEL.TBLEIMZAREG ADD CONSTRAINT TBLEIMZAREG_UKEY UNIQUE (COMPUTERNAME,SIRKET,ISLETME_KODU,KULLANIM_YERI)';
	                                                            EXECUTE IMMEDIATE XSQLSTRING;
                                                            END;";
                                    command2.ExecuteNonQuery();
                                }
                                if (command2 is System.Data.SqlClient.SqlCommand)
                                {
                                    // SQL Server does the same work in one batch: add the column,
                                    // drop TBLEIMZAREG_UKEY if sys.objects in the target database
                                    // lists it, and recreate the key over four columns. A failure
                                    // is hidden by the catch below. The next TableExists call
                                    // retries only while KULLANIM_YERI is still absent, so a
                                    // failure after the column was added is not retried.
                                    command2.CommandText = $@"BEGIN
                                                                ALTER TABLE DORLEVEL..TBLEIMZAREG ADD KULLANIM_YERI TINYINT DEFAULT 0 NOT NULL
                                                                IF EXISTS(SELECT name FROM DORLEVEL.sys.objects WHERE name = 'TBLEIMZAREG_UKEY')
                                                                    ALTER TABLE DORLEVEL..TBLEIMZAREG DROP CONSTRAINT TBLEIMZAREG_UKEY                                                                
                                                                ALTER TABLE DORLEVEL..TBLEIMZAREG ADD CONSTRAINT TBLEIMZAREG_UKEY UNIQUE (COMPUTERNAME, SIRKET,ISLETME_KODU,KULLANIM_YERI)
                                                             END";
                                    command2.ExecuteNonQuery();
                                }
                            }
                            catch
                            {
                                // Kullanım yeri kolonu tek başına nedeniyle hata fırlatılmıyor.
                            }
                            finally
                            {
                                if (connection2.State == ConnectionState.Open)
                                {
                                    connection2.Close();
                                }
                            }
                        }
                    }
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Widens S_YEDEK1 when the check query reports its length as exactly 50. CheckAndAddFields
        /// performs the same widening. With no rows, CLENGTH stays empty and nothing is changed.
        /// ALTER errors are swallowed, as in the other migrations.
        /// </summary>
        public void SubeliColCheck()
        {
            string CLENGTH = string.Empty;
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                DbCommand command = connection.CreateCommand();
                try
                {
                    command.CommandText = command is System.Data.SqlClient.SqlCommand ? SqlStrings.CheckTblEImzaSubeliSql : SqlStrings.CheckTblEImzaSubeliOra;
                    DbDataReader dataReader = command.ExecuteReader(CommandBehavior.CloseConnection);
                    
                    while (dataReader.Read())
                    {
                        // Each row overwrites CLENGTH, so only the last row's value is tested.
                        CLENGTH = dataReader["CLENGTH"].ToString();
                    }
                    dataReader.Close();
                    if (CLENGTH.Equals("50", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // S_Yedek1 kolonu 50 karakterden genişletiliyor.
                        using (DbConnection connection2 = CreateConnection())
                        {
                            connection2.Open();
                            DbCommand command2 = connection2.CreateCommand();

                            try
                            {
                                if (!(command2 is System.Data.SqlClient.SqlCommand))
                                {
                                    command2.CommandText = $"ALTER TABLE DORLEVEL.TBLEIMZAREG MODIFY S_YEDEK1 VARCHAR2(4000)";
                                    command2.ExecuteNonQuery();
                                }
                                if (command2 is System.Data.SqlClient.SqlCommand)
                                {
                                    command2.CommandText = $"ALTER TABLE DORLEVEL..TBLEIMZAREG ALTER COLUMN S_YEDEK1 VARCHAR(MAX)";
                                    command2.ExecuteNonQuery();
                                }
                            }
                            catch
                            {
                                // S_Yedek1 kolonu tek başına nedeninden dolayı hata fırlatılmıyor.
                            }
                            finally
                            {
                                if (connection2.State == ConnectionState.Open)
                                {
                                    connection2.Close();
                                }
                            }
                        }
                    }
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns whether the table exists. When it does, it also runs CheckAndAddFields and
        /// widens SLOTID and the three handle columns if the check query reports the narrow type.
        /// Because every read calls this first, these migrations are attempted on each read. When
        /// the table is absent it returns false at once without touching the schema.
        /// </summary>
        public bool TableExists()
        {
            bool exists = false;
            string CTYPE = string.Empty;
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                DbCommand command = connection.CreateCommand();
                try
                {
                    // Any returned row means the table exists, and CTYPE from the last row read
                    // decides the type check below.
                    command.CommandText = command is System.Data.SqlClient.SqlCommand ? SqlStrings.CheckTblEImzaRegSql : SqlStrings.CheckTblEImzaRegOra;
                    DbDataReader dataReader = command.ExecuteReader(CommandBehavior.CloseConnection);
                    while (dataReader.Read())
                    {
                        exists = true;
                        CTYPE = dataReader["CTYPE"].ToString();
                    }
                    dataReader.Close();
                    if (!exists)
                        return false;

                    // Runs before the SLOTID check and opens its own connections, since the reader
                    // has already closed the first one.
                    CheckAndAddFields();

                    // The blocks below pair NUMBER5 with Oracle and smallint with SQL Server. Each
                    // block tests both the value and the provider, so an Oracle value never
                    // triggers SQL Server statements or the reverse.
                    if (CTYPE.Equals("NUMBER5", StringComparison.InvariantCultureIgnoreCase)
                        || CTYPE.Equals("smallint", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // SLOTID alanındaki NUMBER(5) küçük olduğundan dolayı NUMBER olarak düzeltilmelidir.
                        using (DbConnection connection2 = CreateConnection())
                        {
                            connection2.Open();
                            DbCommand command2 = connection2.CreateCommand();
                            try
                            {
                                // The four columns are widened one after another without a
                                // transaction, and the catch hides any failure, so an error part
                                // way through leaves the earlier columns changed. The block
                                // repeats on later calls for as long as CTYPE still reports the
                                // narrow type.
                                if (CTYPE.Equals("NUMBER5", StringComparison.InvariantCultureIgnoreCase)
                                    && !(command2 is System.Data.SqlClient.SqlCommand))
                                {
                                    command2.CommandText = $"ALTER TABLE DORLEVEL.TBLEIMZAREG MODIFY SLOTID NUMBER";
                                    command2.ExecuteNonQuery();

                                    command2.CommandText = $"ALTER TABLE DORLEVEL.TBLEIMZAREG MODIFY CERTIFICATE_HANDLE NUMBER";
                                    command2.ExecuteNonQuery();

                                    command2.CommandText = $"ALTER TABLE DORLEVEL.TBLEIMZAREG MODIFY PRIVATEKEY_HANDLE NUMBER";
                                    command2.ExecuteNonQuery();

                                    command2.CommandText = $"ALTER TABLE DORLEVEL.TBLEIMZAREG MODIFY PUBLICKEY_HANDLE NUMBER";
                                    command2.ExecuteNonQuery();
                                }

                                // INT NULL states nullability explicitly, so the altered columns
                                // still accept NULL, which the readers map to null.
                                if (CTYPE.Equals("smallint", StringComparison.InvariantCultureIgnoreCase)
                                    && command2 is System.Data.SqlClient.SqlCommand)
                                {
                                    command2.CommandText = $"ALTER TABLE DORLEVEL..TBLEIMZAREG ALTER COLUMN SLOTID INT NULL";
                                    command2.ExecuteNonQuery();

                                    command2.CommandText = $"ALTER TABLE DORLEVEL..TBLEIMZAREG ALTER COLUMN CERTIFICATE_HANDLE INT NULL";
                                    command2.ExecuteNonQuery();

                                    command2.CommandText = $"ALTER TABLE DORLEVEL..TBLEIMZAREG ALTER COLUMN PRIVATEKEY_HANDLE INT NULL";
                                    command2.ExecuteNonQuery();

                                    command2.CommandText = $"ALTER TABLE DORLEVEL..TBLEIMZAREG ALTER COLUMN PUBLICKEY_HANDLE INT NULL";
                                    command2.ExecuteNonQuery();
                                }
                            }
                            catch
                            {
                                // SLOTID alanındaki NUMBER(5) küçük olmasından kaynaklı hata fırlatılmıyor.
                            }
                            finally
                            {
                                if (connection2.State == ConnectionState.Open)
                                {
                                    connection2.Close();
                                }
                            }
                        }
                    }

                    // Always true here, because the false case returned earlier.
                    return exists;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Changes an integrator password everywhere it is stored: first the main password column
        /// with one UPDATE, then every matching per-branch setting inside S_YEDEK1. The two steps
        /// run in separate transactions, so if the second fails the main passwords are already
        /// committed.
        /// </summary>
        public void UpdateAllPasswords(string integratorUser, string newPassword)
        {
            UpdateMainPasswordsByUser(integratorUser, newPassword);
            UpdateDetailPasswordsByUser(integratorUser, newPassword);
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// A single parameterized UPDATE in its own transaction, with INTEGRATORUSER as the value
        /// to match and NEWPASSWORD as the value written. The statement text decides which rows it
        /// touches.
        /// </summary>
        private void UpdateMainPasswordsByUser(string integratorUser, string newPassword)
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                DbCommand command = connection.CreateCommand();
                using (DbTransaction transaction = connection.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    command.Transaction = transaction;
                    try
                    {
                        command.CommandText = SqlStrings.UpdateAllEImzaRegPasswords;
                        DbParameter parameter = command.CreateParameter();
                        parameter.ParameterName = "NEWPASSWORD";
                        parameter.DbType = DbType.String;
                        parameter.Value = newPassword;
                        command.Parameters.Add(parameter);

                        parameter = command.CreateParameter();
                        parameter.ParameterName = "INTEGRATORUSER";
                        parameter.DbType = DbType.String;
                        parameter.Value = integratorUser;
                        command.Parameters.Add(parameter);

                        FixCommand(command);
                        command.ExecuteNonQuery();

                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        throw;
                    }
                    finally
                    {
                        if (connection.State == ConnectionState.Open)
                        {
                            connection.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites the password inside the S_YEDEK1 branch settings of every row the user search
        /// returns, then saves each changed row back through Save.
        /// </summary>
        private void UpdateDetailPasswordsByUser(string integratorUser, string newPassword)
        {
            // The search pattern has % wildcards on both sides, so it can return rows whose
            // settings contain the user name only inside a longer name. The exact comparison below
            // filters those out.
            List<TBLEIMZAREG> detailedUsers = GetUsersByDetailedInfo(integratorUser);
            DetailBranches detailBranches = new DetailBranches
            {
                DetailSettings = new List<DetailBranchDisplay>()
            };
            foreach (TBLEIMZAREG item in detailedUsers)
            {
                // Rows with an empty S_YEDEK1 have no branch settings and are skipped without
                // saving.
                if (!string.IsNullOrEmpty(item.S_YEDEK1))
                {
                    // Making the old usage type equal to the current one lets Save see no
                    // usage-type change, so it skips the conflict checks and calls Update. Update
                    // then deletes and re-inserts the row under the same type, as long as Save
                    // finds the row among the existing definitions.
                    item.OldKullanimYeri = item.KULLANIM_YERI;
                    // Each row's settings are parsed fresh and replace the object created before
                    // the loop.
                    detailBranches = JsonConvert.DeserializeObject<DetailBranches>(item.S_YEDEK1);
                    for (int i = 0; i < detailBranches.DetailSettings.Count; i++)
                    {
                        // Only the detail user of exactly that name gets the new password.
                        if (detailBranches.DetailSettings[i].User == integratorUser)
                        {
                            detailBranches.DetailSettings[i].Password = newPassword;
                        }
                    }
                    // Serializing the whole object keeps every other setting, user and download
                    // branch as it was; only matching passwords change. Example: settings for
                    // users a and ab with integratorUser a; only the first entry's password is
                    // replaced, even though the search also matched ab.
                    item.S_YEDEK1 = JsonConvert.SerializeObject(detailBranches);
                    // Save resets ErrorMessage and may throw. A throw stops the loop, so rows
                    // saved before it keep the new password and later rows are left untouched.
                    Save(item);
                }
            }
        }

        /// <summary>
        /// Loads every row the S_YEDEK1 search returns for the pattern built from integratorUser,
        /// mapped as in GetAllByComputer. OldKullanimYeri is set to the stored usage type so each
        /// row can be saved back without counting as a usage-type change. Like the other reads, it
        /// runs TableExists first.
        /// </summary>
        private List<TBLEIMZAREG> GetUsersByDetailedInfo(string integratorUser)
        {
            if (!TableExists())
            {
                Create();
            }
            List<TBLEIMZAREG> imzaRegList = new List<TBLEIMZAREG>();
            int? nullInt = null;
            short? nullShort = null;
            DateTime? nullDateTime = null;
            decimal? nullDecimal = null;
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                DbCommand command = connection.CreateCommand();
                try
                {
                    command.CommandText = SqlStrings.GetAllEImzaRegSYEDEK1;
                    
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "INTEGRATORUSER";
                    parameter.DbType = DbType.String;
                    // The % on both sides make this a contains-style pattern, so any row whose
                    // S_YEDEK1 holds the user name as a substring can match.
                    parameter.Value = "%" + integratorUser + "%";
                    command.Parameters.Add(parameter);

                    FixCommand(command);

                    DbDataReader dataReader = command.ExecuteReader(CommandBehavior.CloseConnection);
                    while (dataReader.Read())
                    {
                            TBLEIMZAREG imzaReg = new TBLEIMZAREG
                            {
                                COMPUTERNAME = dataReader["COMPUTERNAME"].ToString().ConvertToTurkish(),
                                SIRKET = dataReader["SIRKET"].ToString().ConvertToTurkish(),
                                ISLETME_KODU = Convert.ToInt16(dataReader["ISLETME_KODU"]),
                                TEST = Convert.ToBoolean(dataReader["TEST"]),
                                SEAL_USAGE = Convert.ToBoolean(dataReader["SEAL_USAGE"]),
                                SEAL_LIBRARY = dataReader["SEAL_LIBRARY"] == DBNull.Value ? null : dataReader["SEAL_LIBRARY"].ToString().ConvertToTurkish(),
                                SEAL_PASSWORD = dataReader["SEAL_PASSWORD"] == DBNull.Value ? null : dataReader["SEAL_PASSWORD"].ToString(),
                                SLOTID = dataReader["SLOTID"] == DBNull.Value ? nullInt : Convert.ToInt32(dataReader["SLOTID"]),
                                CERTIFICATE_HANDLE = dataReader["CERTIFICATE_HANDLE"] == DBNull.Value ? nullInt : Convert.ToInt32(dataReader["CERTIFICATE_HANDLE"]),
                                PUBLICKEY_HANDLE = dataReader["PUBLICKEY_HANDLE"] == DBNull.Value ? nullInt : Convert.ToInt32(dataReader["PUBLICKEY_HANDLE"]),
                                PRIVATEKEY_HANDLE = dataReader["PRIVATEKEY_HANDLE"] == DBNull.Value ? nullInt : Convert.ToInt32(dataReader["PRIVATEKEY_HANDLE"]),
                                INTEGRATOR_USER = dataReader["INTEGRATOR_USER"] == DBNull.Value ? null : dataReader["INTEGRATOR_USER"].ToString(),
                                INTEGRATOR_OLDDATA = dataReader["INTEGRATOR_OLDDATA"] == DBNull.Value ? null : dataReader["INTEGRATOR_OLDDATA"].ToString().ConvertToTurkish(),
                                INTEGRATOR_PASSWORD = dataReader["INTEGRATOR_PASSWORD"] == DBNull.Value ? null : dataReader["INTEGRATOR_PASSWORD"].ToString(),
                                INTEGRATOR_VERSION = dataReader["INTEGRATOR_VERSION"] == DBNull.Value ? null : dataReader["INTEGRATOR_VERSION"].ToString(),
                                INTEGRATOR_BRANCH = dataReader["INTEGRATOR_BRANCH"] == DBNull.Value ? nullShort : Convert.ToInt16(dataReader["INTEGRATOR_BRANCH"]),
                                C_YEDEK1 = dataReader["C_YEDEK1"] == DBNull.Value ? null : dataReader["C_YEDEK1"].ToString(),
                                C_YEDEK2 = dataReader["C_YEDEK2"] == DBNull.Value ? null : dataReader["C_YEDEK2"].ToString(),
                                D_YEDEK1 = dataReader["D_YEDEK1"] == DBNull.Value ? nullDateTime : (DateTime?)dataReader["D_YEDEK1"],
                                D_YEDEK2 = dataReader["D_YEDEK2"] == DBNull.Value ? nullDateTime : (DateTime?)dataReader["D_YEDEK2"],
                                F_YEDEK1 = dataReader["F_YEDEK1"] == DBNull.Value ? nullDecimal : (decimal?)dataReader["F_YEDEK1"],
                                F_YEDEK2 = dataReader["F_YEDEK2"] == DBNull.Value ? nullDecimal : (decimal?)dataReader["F_YEDEK2"],
                                I_YEDEK1 = dataReader["I_YEDEK1"] == DBNull.Value ? nullInt : (int?)dataReader["I_YEDEK1"],
                                I_YEDEK2 = dataReader["I_YEDEK2"] == DBNull.Value ? nullInt : (int?)dataReader["I_YEDEK2"],
                                S_YEDEK1 = dataReader["S_YEDEK1"] == DBNull.Value ? null : dataReader["S_YEDEK1"].ToString(),
                                S_YEDEK2 = dataReader["S_YEDEK2"] == DBNull.Value ? null : dataReader["S_YEDEK2"].ToString(),
                                KULLANIM_YERI = (UsageType)Convert.ToInt16(dataReader["KULLANIM_YERI"]),
                                OldKullanimYeri = (UsageType)Convert.ToInt16(dataReader["KULLANIM_YERI"])
                            };
                            imzaRegList.Add(imzaReg);
                    }
                    dataReader.Close();
                    return imzaRegList;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }

        #endregion
    }
}
