using System.Collections.Generic;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    /// <summary>
    /// A statement run after a record is written; each parameter takes its value from a property of
    /// the record.
    /// </summary>
    public class EfExternalSql
    {
        public string SqlText { get; set; }
        public List<EfSqlParameter> ParameterList { get; set; } = new List<EfSqlParameter>();
    }

    /// <summary>
    /// ParameterName is the text replaced in the statement; ParameterPropertyName the record's
    /// property that gives its value.
    /// </summary>
    public class EfSqlParameter
    {
        public string ParameterName { get; set; }
        public string ParameterPropertyName { get; set; }
    }
}
