// Part of the ERP stand-in (see ErpSettings.cs).
using System;
using System.Data;
using System.Globalization;

namespace IxsaVo50
{
    /// <summary>
    /// Runs SQL on the company's database and walks the rows of its result.
    /// </summary>
    public class NetRSClass : INetRS, NetRS
    {
        private readonly SirketClass sirket;
        private DataTable result = new DataTable();
        private int row;

        public NetRSClass(SirketClass sirket)
        {
            this.sirket = sirket;
        }

        public void Ac(string SQL)
        {
            result = sirket.Run(db => db.Query(SQL));
            row = 0;
        }

        public bool EOF => row >= result.Rows.Count;
        public int FieldCount => result.Columns.Count;
        public NetField Fields(int Index) => new NetFieldClass(result.Columns[Index].ColumnName, result.Rows[row][Index]);

        public void SonrakiK()
        {
            row++;
        }

        private class NetFieldClass : NetField
        {
            private readonly object value;

            public NetFieldClass(string name, object value)
            {
                FieldName = name;
                this.value = value;
            }

            public string FieldName { get; }
            public string AsString => value is DBNull ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
