/*
 * Keeps each object's column values in a dictionary keyed by property name and turns them into
 * command parameters. Subclass properties read and write through GetPropertyValue and
 * SetPropertyValue, which throw for any name that is not a public property of the runtime type.
 * CreateParameters walks the properties marked with TableTypeAttribute and adds one parameter per
 * property. Along the way it applies rules for particular columns: an output parameter for the
 * identity column, the current time for KAYITTARIHI, a blank for XMLVERI, a zipped copy of XMLVERI
 * for an empty XMLBYTES, and a provider type for NOTE. The zip step works through temporary files
 * that are registered with EDocFileHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Xml;
using Ionic.Zip;
using Dorlevel.EFatura.DataObjects.Utility;
// ReSharper disable once CheckNamespace

namespace Dorlevel.EFatura.DataObjects
{
    /// <summary>
    ///     Base class for table-mapped data objects.
    /// </summary>
    [System.Serializable]
    [ComVisible(true)]
    public class TBLBASE
    {

        /// <summary>
        /// Holds only names that were set, so a column never set and one set to null or DBNull both
        /// read back as null.
        /// </summary>
        private readonly Dictionary<string, object> _backingStore = new Dictionary<string, object>();

        /// <summary>
        /// Property getters pass the name explicitly, so the caller-name default applies only when
        /// the argument is left out. GetProperty matches by exact case, so a wrong-case name throws
        /// here.
        /// </summary>
        public object GetPropertyValue([CallerMemberName] string propertyName = null)
        {
            if (GetType().GetProperty(propertyName) == null)
                throw new Exception(string.Format("Field not found:{0}", propertyName));

            return _backingStore.ContainsKey(propertyName) ? _backingStore[propertyName] : null;
        }

        public void SetPropertyValue(string propertyName, object value)
        {
            // DBNull from a data source is stored as null, so getters can cast stored values
            // without meeting DBNull.
            if (value == DBNull.Value)
                value = null;
            // Only the name is checked, not the value's type, so a value of the wrong type is
            // caught only when a getter later casts it.
            if (GetType().GetProperty(propertyName) == null)
                throw new Exception(string.Format("Field not found:{0}", propertyName));

            if (_backingStore.ContainsKey(propertyName))
                _backingStore[propertyName] = value;
            else
                _backingStore.Add(propertyName, value);
        }

        /// <summary>
        /// Sets the value of the calling property.
        /// </summary>
        public void SetPropertyValue(object value, [CallerMemberName] object propertyName = null)
        {
            // The caller name arrives typed as object and is cast back to string. Note that the
            // argument order is the reverse of the two-argument overload.
            SetPropertyValue((string)propertyName, value);
        }

        [ComVisible(false)]
        public DbParameter CreateParameters(DbCommand cmd)
        {
            // With no identity column, every marked property becomes an input parameter and the
            // result is null.
            return CreateParameters(cmd, null);
        }

        [ComVisible(false)]
        public DbParameter CreateParameters(DbCommand cmd, string identityColumnName, params string[] extraParams)
        {
            // Existing parameters are removed first, so the same command can be filled again for
            // another object.
            cmd.Parameters.Clear();
            DbParameter returnDbParameter = null;

            foreach (PropertyInfo propertyInfo in GetType().GetProperties())
            {
                DbParameter dbParameter;

                // Only properties marked with TableTypeAttribute become parameters, so child lists
                // in subclasses are skipped.
                if (propertyInfo.GetCustomAttributes(typeof(TableTypeAttribute), false).Length == 0)
                    continue;

                // The identity column is matched ignoring case. It gets no value and output
                // direction so the database can hand back the key, and this parameter is what the
                // method returns.
                if (!string.IsNullOrEmpty(identityColumnName) &&
                    propertyInfo.Name.Equals(identityColumnName, StringComparison.InvariantCultureIgnoreCase))
                {
                    dbParameter = cmd.CreateParameter();
                    dbParameter.ParameterName = propertyInfo.Name;
                    dbParameter.DbType = TypeMapper.GetDbType(propertyInfo.PropertyType);
                    dbParameter.Direction = ParameterDirection.Output;
                    cmd.Parameters.Add(dbParameter);
                    returnDbParameter = dbParameter;
                    continue;
                }

                var val = GetPropertyValue(propertyInfo.Name);
                dbParameter = cmd.CreateParameter();
                dbParameter.ParameterName = propertyInfo.Name;
                dbParameter.DbType = TypeMapper.GetDbType(propertyInfo.PropertyType);
                // Enums are sent as Int16, and null becomes DBNull.Value so the provider sends SQL
                // NULL.
                dbParameter.Value = val is Enum ? Convert.ToInt16(val) : val ?? DBNull.Value;

                // This overrides any stored value with the local clock at the moment the
                // parameters are built.
                if (dbParameter.ParameterName.Equals("KAYITTARIHI", StringComparison.InvariantCultureIgnoreCase))
                    dbParameter.Value = DateTime.Now;

                // XMLVERI is sent as a single space unless extraParams contains the exact,
                // case-sensitive string KeepXmlVeri.
                if (dbParameter.ParameterName.Equals("XMLVERI", StringComparison.InvariantCultureIgnoreCase) &&
                    (extraParams == null || !extraParams.Any(t => t.Equals("KeepXmlVeri"))))
                {
                    dbParameter.Value = " ";
                }

                // XMLBYTE alanina xmlveri degeri aktarilir.
                if (dbParameter.ParameterName.Equals("XMLBYTES", StringComparison.InvariantCultureIgnoreCase) &&
                    GetPropertyValue("XMLBYTES") == null)
                {
                    // This branch runs only when XMLBYTES has no stored value. It reads the stored
                    // XMLVERI text, not the parameter that may have been blanked above.
                    var value = GetPropertyValue("XMLVERI");

                    if (value == null)
                    {
                        dbParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        var xmlFileName = GetTempFileName("xml");
                        var zipFileName = GetTempFileName("zip");

                        // UTF8Encoding(false) writes no byte-order mark, and PreserveWhitespace
                        // keeps the text's whitespace. Malformed XML makes LoadXml throw out of
                        // CreateParameters.
                        using (var writeFile = new XmlTextWriter(xmlFileName, new UTF8Encoding(false)))
                        {
                            var writeXmlDoc = new System.Xml.XmlDocument { PreserveWhitespace = true };
                            writeXmlDoc.LoadXml(value.ToString());
                            writeXmlDoc.Save(writeFile);
                        }

                        // GetTempFileName left an empty file here, which is removed before the
                        // archive is written.
                        if (File.Exists(zipFileName))
                            File.Delete(zipFileName);

                        using (var xmlFile = new MemoryStream(File.ReadAllBytes(xmlFileName)))
                        {
                            using (var fsOutput = new FileStream(zipFileName, FileMode.Create))
                            {
                                using (var zip = new ZipFile())
                                {
                                    // The single zip entry is named with the file name only,
                                    // without the temp folder path.
                                    zip.AddEntry(new FileInfo(xmlFileName).Name, xmlFile);
                                    zip.Save(fsOutput);
                                }
                            }
                        }

                        // This read happens after the using blocks have closed the output stream,
                        // so the archive is complete.
                        dbParameter.Value = File.ReadAllBytes(zipFileName);
                    }
                }

                // This runs only for non-SqlClient commands on TBLEFATNOTES, matching NOTE by
                // exact case. The type is set through reflection when the parameter type has an
                // OracleType property, and is skipped otherwise.
                if (!(cmd is System.Data.SqlClient.SqlCommand) && GetType() == typeof(TBLEFATNOTES) &&
                    dbParameter.ParameterName.Equals("NOTE"))
                {
                    var info = dbParameter.GetType().GetProperty("OracleType");
                    if (info != null)
                    {
                        var oracleTypeClob = 4;
                        info.SetValue(dbParameter, oracleTypeClob, null);
                    }
                }

                cmd.Parameters.Add(dbParameter);
            }

            // Null when no identity column was given or no marked property matched it.
            return returnDbParameter;
        }

        /// <summary>
        /// Returns the path of a new, uniquely named empty file in the temp folder that has been
        /// registered with EDocFileHelper. On any failure it falls back to Path.GetTempFileName,
        /// whose file has a .tmp extension and is not registered.
        /// </summary>
        private string GetTempFileName(string extension)
        {
            try
            {
                string subTempFileName = Path.Combine(Path.GetTempPath(),
                    $"efatura_{Guid.NewGuid()}.{extension}");

                if (File.Exists(subTempFileName))
                    File.Delete(subTempFileName);

                // CreateNew throws if the name already exists, and the catch then takes the
                // fallback.
                using (var fs = new FileStream(subTempFileName, FileMode.CreateNew))
                {
                }

                EDocFileHelper.Instance.AddTempFile(subTempFileName);
                return subTempFileName;
            }
            catch (Exception)
            {
                return Path.GetTempFileName();
            }
        }
    }
}
