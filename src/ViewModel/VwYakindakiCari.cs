namespace GalbeLor.Customer.Model.ViewModel
{
    /// <summary>
    /// Nearby-customer result. One row per customer address, with coordinates and Mesafe for
    /// distance sorting.
    /// </summary>
    public class VwYakindakiCari
    {
        public long CariId { get; set; }
        public string Kodu { get; set; }
        public string Unvan { get; set; }
        public long AdresId { get; set; }
        public int Sira { get; set; }
        public bool IletisimMi { get; set; }
        public bool AcikAdresMi { get; set; }
        public string Adres { get; set; }
        public int Tip { get; set; }
        public long? UlkeId { get; set; }
        public long? IlId { get; set; }
        public long? IlceId { get; set; }
        public long? MahKoyId { get; set; }
        public string KapiNo { get; set; }
        public string DaireNo { get; set; }
        public string Cadde { get; set; }
        /// <summary>
        /// Non-nullable double, so an address with no location comes through as 0,0 unless the
        /// query filters it out.
        /// </summary>
        public double Latitude { get; set; }
        public double Longtitude { get; set; }
        public string ERPKodu { get; set; }
        /// <summary>
        /// Kişi Id bilgisi mevcutsa Veritabanında Kişi kaydı oluşur. Istenirse;
        /// Rep=>Cari Sipariş veya Cari üzerinde görülen, Kişi/Temsilci Planlama Partial Display
        /// Kurum=>Cari Sipariş veya Cari üzerinde görülen ve seçilecek kişiye göre OrderNote (Sipariş Notu) girilmesi için kullanılabilir.
        /// Gerekmedi
        /// </summary>
        public long? KisiId { get; set; }
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public bool Kilit { get; set; }
        public string OzelKod1 { get; set; }
        public string OzelKod2 { get; set; }
        public string OzelKod3 { get; set; }
        public string IlceAdi { get; set; }
        /// <summary>
        /// Worked out by the query that fills this row, and its unit is not set here.
        /// </summary>
        public double Mesafe { get; set; }
        public string UlkeAdi { get; set; }
        public string IlAdi { get; set; }
        public string KoyMahAdi { get; set; }
        public string TamAdres { get; set; }
        public string BayiKodu { get; set; }
        public string SubeAdi { get; set; }
        public string Temsilci { get; set; }
    }
}
