/*
 * Runs the e-invoice data objects and repositories against a live database reached through the
 * EFaturaConnection setting, with the Oracle provider type selected. ServiceRepository.Configure
 * is static, so every test instance's constructor sets it again, and the efatura collection keeps
 * these tests from running at the same time as one another. A random 12-character key per test
 * instance tags each row written, as envelope id, computer name or company, so the assertions can
 * filter to their own rows. Nothing written here is removed. Scalar and Envelope read and write
 * with raw SQL, apart from the code under test.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml;
using Ionic.Zip;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.DataObjects.Enums;
using Dorlevel.EFatura.DataObjects.Repository;
using Xunit;

namespace IxsaVo.Rest.Tests
{
    /// <summary>
    /// A document row with the XML columns that CreateParameters handles.
    /// </summary>
    public class XmlDocumentRow : TBLBASE
    {
        /// <summary>
        /// The row holds only the three columns that CreateParameters treats specially. The
        /// CreateParameters test reads the resulting parameters by these names.
        /// </summary>
        [TableType]
        public string XMLVERI { get => (string)GetPropertyValue(); set => SetPropertyValue(value); }

        [TableType]
        public byte[] XMLBYTES { get => (byte[])GetPropertyValue(); set => SetPropertyValue(value); }

        [TableType]
        public DateTime? KAYITTARIHI { get => (DateTime?)GetPropertyValue(); set => SetPropertyValue(value); }
    }

    /// <summary>
    /// Defines the collection with no fixture. Its only job is to make xUnit run the classes marked
    /// with this collection one test at a time.
    /// </summary>
    [CollectionDefinition("efatura")]
    public class EFaturaCollection
    {
    }

    /// <summary>
    /// The e-invoice data objects on their Oracle path, against the PostgreSQL stand-in.
    /// </summary>
    [Collection("efatura")]
    public class EFaturaTests
    {
        /// <summary>
        /// For example, envelopes get this as ZARFID, definitions get "PC-" + key as computer and
        /// "S" + key or "T" + key as company.
        /// </summary>
        private readonly string key = Guid.NewGuid().ToString("N").Substring(0, 12).ToUpperInvariant();

        public EFaturaTests()
        {
            ServiceRepository.Configure(ConfigurationManager.AppSettings["EFaturaConnection"], "DORLEVEL", ProviderType.OracleDataAccessClient);
        }

        /// <summary>
        /// Opens a new connection from ServiceRepository's static settings on each call and returns
        /// the first column of the first row, or null when there is none. The connection is closed
        /// when the using block ends.
        /// </summary>
        private static object Scalar(string sql)
        {
            using (var connection = ServiceRepository.CreateConnection())
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = sql;
                return command.ExecuteScalar();
            }
        }

        private int Envelope(DateTime sent, int? status)
        {
            // The time is written as a yyyy-MM-dd HH:mm:ss literal, and a missing status becomes
            // SQL NULL. RETURNING hands back the generated INCKEYNO, which the tests use to find
            // the row again.
            return Convert.ToInt32(Scalar($"INSERT INTO DORLEVEL.TBLEFATZARF (ZARFID, KAYITTARIHI, DURUM) VALUES ('{key}', '{sent:yyyy-MM-dd HH:mm:ss}', {(status.HasValue ? status.ToString() : "NULL")}) RETURNING INCKEYNO"));
        }

        /// <summary>
        /// Every definition uses branch 1, test mode and the computer "PC-" + key. OldKullanimYeri
        /// starts equal to the usage, and the Update test changes it to the stored usage before it
        /// moves the row.
        /// </summary>
        private TBLEIMZAREG Definition(string company, UsageType usage, string user = "u") =>
            new TBLEIMZAREG { COMPUTERNAME = "PC-" + key, SIRKET = company, ISLETME_KODU = 1, TEST = true, SEAL_USAGE = false, KULLANIM_YERI = usage, OldKullanimYeri = usage, INTEGRATOR_USER = user, INTEGRATOR_PASSWORD = "p" };

        [Fact]
        public void PropertyStoreKeepsDeclaredValuesOnly()
        {
            var row = new TBLEIMZAREG { SIRKET = "A" };
            // S_YEDEK2 is set to DBNull.Value, which must read back as null. A name that no
            // property declares throws with the exact message below.
            row.SetPropertyValue("S_YEDEK2", DBNull.Value);
            Assert.Equal("A", row.SIRKET);
            Assert.Null(row.GetPropertyValue("S_YEDEK2"));
            Assert.Equal("Field not found:NOPE", Assert.Throws<Exception>(() => row.SetPropertyValue("NOPE", 1)).Message);
            Assert.Null(new TBLEFATKALEMTAX().TAXEXEMPTIONREASONCODE);
            Assert.Null(new TBLEFATMASTAX().TAXEXEMPTIONREASONCODE);
        }

        [Fact]
        public void CreateParametersZipsTheXmlAndRefusesMalformedXml()
        {
            var command = new SqlCommand();
            new XmlDocumentRow { XMLVERI = "<Invoice><ID>1</ID></Invoice>" }.CreateParameters(command);
            // The XML text is replaced by a single space. The XML itself travels in XMLBYTES as a
            // zip whose one entry holds the document, and KAYITTARIHI is stamped with the current
            // time.
            Assert.Equal(" ", command.Parameters["XMLVERI"].Value);
            Assert.True((DateTime)command.Parameters["KAYITTARIHI"].Value > DateTime.Now.AddMinutes(-1));
            using (var zip = ZipFile.Read(new MemoryStream((byte[])command.Parameters["XMLBYTES"].Value)))
            using (var reader = new StreamReader(zip.Single().OpenReader()))
                Assert.Contains("<ID>1</ID>", reader.ReadToEnd());

            // Malformed XML must fail while the parameters are built. ThrowsAny also accepts
            // subclasses of XmlException.
            Assert.ThrowsAny<XmlException>(() => new XmlDocumentRow { XMLVERI = "<Invoice>" }.CreateParameters(new SqlCommand()));
        }

        [Fact]
        public void BulkInsertFilesHoldEachUserListsLines()
        {
            // Two users of each type: the method writes one file per type into the folder it
            // returns. The tab in the first title must not reach the tab-free line format.
            var users = new List<FatIrsUser>
            {
                new FatIrsUser { FatIrsUserType = IrsFatUserEnum.userEfat, Identifier = "111", Alias = "urn:a", Title = "Şirket\tA", Type = "Ozel", RegisterTime = new DateTime(2024, 1, 2) },
                new FatIrsUser { FatIrsUserType = IrsFatUserEnum.userEfat, Identifier = "222", Alias = "urn:b", Title = "B", Type = "Ozel", RegisterTime = new DateTime(2024, 1, 3) },
                new FatIrsUser { FatIrsUserType = IrsFatUserEnum.userEIrs, Identifier = "333", Alias = "urn:c", Title = "C", Type = "Kamu", RegisterTime = new DateTime(2024, 1, 4) },
                new FatIrsUser { FatIrsUserType = IrsFatUserEnum.userEIrs, Identifier = "444", Alias = "urn:d", Title = "D", Type = "Kamu", RegisterTime = new DateTime(2024, 1, 5) }
            };
            var folder = new UserListRepository().CreateFileForBulkInsert(users);
            var eInvoiceUsers = File.ReadAllLines(Path.Combine(folder, "GIBUserList_EFat.txt"));
            // Fields are joined by "-|@@|-": identifier, alias, title with the tab removed, type,
            // date as yyyy-MM-dd, then 0 and E. The Replace lets the check pass whether the file
            // holds Ş or Þ for that letter.
            Assert.Equal("111-|@@|-urn:a-|@@|-ŞirketA-|@@|-Ozel-|@@|-2024-01-02-|@@|-0-|@@|-E", eInvoiceUsers[0].Replace("Þ", "Ş"));
            Assert.Equal(2, eInvoiceUsers.Length);
            // Split('-') cuts at the first dash of the separator, which leaves only the
            // identifier.
            Assert.Equal(new[] { "333", "444" }, File.ReadAllLines(Path.Combine(folder, "GIBUserList_EIrs.txt")).Select(l => l.Split('-')[0]));
            // An empty list gives an empty string instead of a folder.
            Assert.Equal("", new UserListRepository().CreateFileForBulkInsert(new List<FatIrsUser>()));
        }

        [Fact]
        public void TestConnectionOpensOrFails()
        {
            var repository = new TestRepository();
            // This instance's Configure is used, so the static ServiceRepository settings are left
            // untouched. After a reconfigure with a connection string holding a wrong password,
            // the next TestConnection must raise the provider's DbException.
            repository.Configure(ConfigurationManager.AppSettings["EFaturaConnection"], "DORLEVEL", ProviderType.OracleDataAccessClient);
            repository.TestConnection();
            repository.Configure("Host=127.0.0.1;Port=5433;Database=EFATURA;Username=erp;Password=wrong", "DORLEVEL", ProviderType.OracleDataAccessClient);
            Assert.ThrowsAny<DbException>(() => repository.TestConnection());
        }

        [Fact]
        public void InsertLogWritesTheMessage()
        {
            ServiceRepository.InsertLog("log " + key);
            // The count must be exactly 1, so one call writes one log row.
            Assert.Equal(1L, Convert.ToInt64(Scalar($"SELECT COUNT(*) FROM DORLEVEL.TBLEFATLOG WHERE INFOLOG = 'log {key}'")));
        }

        [Fact]
        public void EnvelopesToQueryAreTheRecentOpenOnes()
        {
            // The envelopes are one day old and open, twenty days old and open, and one day old
            // with DURUM 1. Only the first is returned, so the query needs DURUM to be NULL and
            // the date to be recent. The cut-off lies somewhere between 1 and 20 days.
            var recent = Envelope(DateTime.Now.AddDays(-1), null);
            var old = Envelope(DateTime.Now.AddDays(-20), null);
            var answered = Envelope(DateTime.Now.AddDays(-1), 1);
            var keys = ServiceRepository.GetToBeQueriedEnvelopes().Where(e => e.ZARFID == key).Select(e => e.INCKEYNO).ToList();
            Assert.Equal(new[] { recent }, keys);
        }

        [Fact]
        public void UpdateZarfDurumStoresTheAnswer()
        {
            var envelope = Envelope(DateTime.Now, null);
            ServiceRepository.UpdateZarfDurum(envelope, 1, "kabul", new DateTime(2024, 6, 1));
            // The WHERE also checks DURUM = 1, so the status must be stored along with the text.
            Assert.Equal("kabul", Scalar($"SELECT ACIKLAMA FROM DORLEVEL.TBLEFATZARF WHERE INCKEYNO = {envelope} AND DURUM = 1"));
            // DateTime.MinValue must leave GUNCELLEMETARIHI as NULL rather than store that date.
            ServiceRepository.UpdateZarfDurum(envelope, 2, "red", DateTime.MinValue);
            Assert.Equal(DBNull.Value, Scalar($"SELECT GUNCELLEMETARIHI FROM DORLEVEL.TBLEFATZARF WHERE INCKEYNO = {envelope}"));

            const string errorLogs = "SELECT COUNT(*) FROM DORLEVEL.TBLEFATLOG WHERE INFOLOG LIKE 'Error on UpdateZarfDurum%'";
            var logged = Convert.ToInt64(Scalar(errorLogs));
            // A 501-character description must not throw to the caller. The failure is instead
            // logged once, as a row starting "Error on UpdateZarfDurum". The count before and
            // after is exact because no other test in this collection runs meanwhile.
            ServiceRepository.UpdateZarfDurum(envelope, 1, new string('x', 501), DateTime.Now);
            Assert.Equal(logged + 1, Convert.ToInt64(Scalar(errorLogs)));
        }

        [Fact]
        public void EnvelopesWithoutSystemResponseAreTheOldUnanswered()
        {
            // The envelopes are seven hours old and open, one hour old and open, and seven hours
            // old with DURUM 0. Only the first counts as lacking a system response, so the cut-off
            // lies between 1 and 7 hours, and a status of 0 already counts as an answer.
            var unanswered = Envelope(DateTime.Now.AddHours(-7), null);
            var fresh = Envelope(DateTime.Now.AddHours(-1), null);
            var answered = Envelope(DateTime.Now.AddHours(-7), 0);
            var keys = ServiceRepository.GetEnvelopesNotHaveSystemResponse();
            Assert.Contains(unanswered, keys);
            Assert.DoesNotContain(fresh, keys);
            Assert.DoesNotContain(answered, keys);
        }

        [Fact]
        public void ExternalSqlsRunWithTheRowsValues()
        {
            var envelope = new TBLEFATZARF { INCKEYNO = Envelope(DateTime.Now, null), ZARFID = key };
            var repository = new ServiceRepository();
            // Each ParameterName stands in the SQL text for the row's property named by
            // ParameterPropertyName. PRM_ZARF sits inside quotes, so the value is put into the
            // text, not bound. With this envelope, ACIKLAMA becomes the key.
            repository.AddExternalSql(new EfExternalSql
            {
                SqlText = "UPDATE TBLEFATZARF SET ACIKLAMA = 'PRM_ZARF' WHERE INCKEYNO = PRM_KEY",
                ParameterList = { new EfSqlParameter { ParameterName = "PRM_ZARF", ParameterPropertyName = "ZARFID" }, new EfSqlParameter { ParameterName = "PRM_KEY", ParameterPropertyName = "INCKEYNO" } }
            });
            using (var connection = ServiceRepository.CreateConnection())
            {
                connection.Open();
                // The command comes from a connection opened here, and ExecuteExternalSqls runs
                // the added SQL on it with this envelope's values.
                repository.ExecuteExternalSqls(connection.CreateCommand(), envelope);
            }
            Assert.Equal(key, Scalar($"SELECT ACIKLAMA FROM DORLEVEL.TBLEFATZARF WHERE INCKEYNO = {envelope.INCKEYNO}"));
        }

        [Fact]
        public void SigningTableIsCreatedOnceAndFound()
        {
            var repository = new EImzaRepository();
            // The database is shared, so the table may already exist from an earlier run. It is
            // created only when missing.
            if (!repository.TableExists())
                repository.Create();
            Assert.True(repository.TableExists());
            // A second Create on the existing table must fail with the provider's error.
            Assert.ThrowsAny<DbException>(() => repository.Create());
            repository.SubeliColCheck();
        }

        [Fact]
        public void TwoDefinitionsAreSavedAndAConflictingOneRefused()
        {
            var repository = new EImzaRepository();
            // The EDefter and Efatura definitions for the same computer, company and branch are
            // both stored. The third, with Hepsi, conflicts with them, and the refusal message is
            // also kept in ErrorMessage.
            repository.Save(Definition("S" + key, UsageType.EDefter));
            repository.Save(Definition("S" + key, UsageType.Efatura), true);
            Assert.Equal(2, repository.GetAllByComputer("PC-" + key).Count);

            var error = Assert.Throws<Exception>(() => repository.Save(Definition("S" + key, UsageType.Hepsi), true));
            Assert.Equal("Aynı bilgisayar, şirket ve işletme için bir tanım bulunduğu için yeni tanım gerçekleştirilememektedir.", error.Message);
            Assert.Equal(error.Message, repository.ErrorMessage);
        }

        [Fact]
        public void GetTakesTheBranchsSettingsFromTheDetails()
        {
            var repository = new EImzaRepository();
            var definition = Definition("S" + key, UsageType.Efatura);
            // DetailSettings holds one branch with its own user and password, sending branch 2 and
            // download branch 20.
            definition.S_YEDEK1 = "{\"DetailSettings\":[{\"User\":\"b2\",\"Password\":\"p2\",\"SendBranch\":2,\"DownloadBranch\":20}]}";
            repository.Save(definition);

            // Branch -1 gives the main user "u". Branch 2 gives that branch's user and takes
            // INTEGRATOR_BRANCH from DownloadBranch, 20. No EDefter definition was saved, so that
            // usage gives null.
            Assert.Equal("u", repository.Get("PC-" + key, "S" + key, 1, -1, UsageType.Efatura).INTEGRATOR_USER);
            var forBranch = repository.Get("PC-" + key, "S" + key, 1, 2, UsageType.Efatura);
            Assert.Equal("b2", forBranch.INTEGRATOR_USER);
            Assert.Equal((short)20, forBranch.INTEGRATOR_BRANCH);
            Assert.Null(repository.Get("PC-" + key, "S" + key, 1, -1, UsageType.EDefter));
        }

        [Fact]
        public void GetAllListsEveryComputersDefinitions()
        {
            var repository = new EImzaRepository();
            repository.Save(Definition("S" + key, UsageType.Hepsi));
            // GetAll has no computer filter, so the row is found among every stored definition.
            Assert.Contains(repository.GetAll(), d => d.SIRKET == "S" + key && d.KULLANIM_YERI == UsageType.Hepsi);
        }

        [Fact]
        public void UpdateMovesADefinitionToItsNewUsageType()
        {
            var repository = new EImzaRepository();
            repository.Save(Definition("S" + key, UsageType.EDefter));
            var moved = Definition("S" + key, UsageType.Efatura);
            moved.OldKullanimYeri = UsageType.EDefter;
            // OldKullanimYeri names the stored EDefter row, and Update must rewrite that row to
            // Efatura rather than add a second one.
            repository.Update(moved);
            Assert.Equal(UsageType.Efatura, repository.GetAllByComputer("PC-" + key).Single().KULLANIM_YERI);
        }

        [Fact]
        public void DeleteRemovesOneUsageTypeOrAll()
        {
            var repository = new EImzaRepository();
            repository.Save(Definition("S" + key, UsageType.EDefter));
            repository.Save(Definition("S" + key, UsageType.Efatura), true);
            // Passing a usage removes only that one. The call without a usage removes all that
            // remain for the computer, company and branch.
            repository.Delete("PC-" + key, "S" + key, 1, UsageType.EDefter);
            Assert.Equal(UsageType.Efatura, repository.GetAllByComputer("PC-" + key).Single().KULLANIM_YERI);
            repository.Delete("PC-" + key, "S" + key, 1);
            Assert.Empty(repository.GetAllByComputer("PC-" + key));
        }

        [Fact]
        public void UpdateAllPasswordsChangesMainAndBranchPasswords()
        {
            var repository = new EImzaRepository();
            var user = "usr" + key;
            var definition = Definition("S" + key, UsageType.Efatura, user);
            definition.S_YEDEK1 = "{\"DetailSettings\":[{\"User\":\"" + user + "\",\"Password\":\"old\",\"SendBranch\":2,\"DownloadBranch\":20}]}";
            repository.Save(definition);
            var longerName = Definition("T" + key, UsageType.Efatura);
            // The second company's branch user is user + "2", which starts with user, and its main
            // user is "u".
            longerName.S_YEDEK1 = definition.S_YEDEK1.Replace(user, user + "2");
            repository.Save(longerName);

            // The main and branch passwords of the S company change. The T branch stays "old", so
            // users must match by whole name, not by prefix.
            repository.UpdateAllPasswords(user, "new");
            Assert.Equal("new", repository.Get("PC-" + key, "S" + key, 1, -1, UsageType.Efatura).INTEGRATOR_PASSWORD);
            Assert.Equal("new", repository.Get("PC-" + key, "S" + key, 1, 2, UsageType.Efatura).INTEGRATOR_PASSWORD);
            Assert.Equal("old", repository.Get("PC-" + key, "T" + key, 1, 2, UsageType.Efatura).INTEGRATOR_PASSWORD);
        }
    }
}
