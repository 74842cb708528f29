// Part of the ERP stand-in (see ErpSettings.cs).
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace IxsaVo50
{
    /// <summary>
    /// A work-flow task (a WFTOBJECT row) from the logged-in user to another user of the ERP.
    /// </summary>
    public class WFTObjectClass : IWFTObject, WFTObject
    {
        private readonly SirketClass sirket;
        private readonly ErpRecord record = new ErpRecord("WFTOBJECT");

        public WFTObjectClass(SirketClass sirket)
        {
            this.sirket = sirket;
        }

        public bool TransactSupport { private get; set; } = true;
        public int Id => record.Get<int>("ID");
        public string Konu { get => record.Get<string>("KONU"); set => record.Set("KONU", value); }
        public string Aciklama { get => record.Get<string>("ACIKLAMA"); set => record.Set("ACIKLAMA", value); }
        public string Alici { get => record.Get<string>("ALICI"); set => record.Set("ALICI", value); }
        public string Gonderen => record.Get<string>("GONDEREN");
        public DateTime Tarih => record.Get<DateTime>("TARIH");

        public void Kaydet()
        {
            var recipient = ErpSettings.Current.Users.FirstOrDefault(u => string.Equals(u.Name, Alici, StringComparison.OrdinalIgnoreCase))
                ?? throw new COMException($"'{Alici}' kullanıcısı bulunamadı.");
            record.Set("ALICI", recipient.Name);
            record.Set("GONDEREN", sirket.User.Name);
            record.Set("TARIH", DateTime.Now);
            sirket.Run(db =>
            {
                record.Set("ID", db.Scalar("SELECT nextval(pg_get_serial_sequence('WFTOBJECT', 'id'))"));
                record.Insert(db);
            });
        }
    }
}
