/*
 * Has the same layout as VwAA_FONHARCAMALAR, but with CARI_ISIM and CARI_KOD in place of
 * STOK_KODU. It holds plasiyer strings, a date, a group code and twelve doubles in six DP_ and
 * DEX_ pairs. The date and amounts are non-nullable, so unset members read as DateTime.MinValue
 * and 0. No member sums or compares the pairs.
 */
using System;

namespace GalbeLor.Customer.Model
{
    public class VwAA_FONHARCAMALAR_CARI
    {
        public string PLASIYER_ACIKLAMA { get; set; }
        public string PLASIYER_KODU { get; set; }
        public string CARI_ISIM { get; set; }
        public string CARI_KOD { get; set; }
        public DateTime STHAR_TARIH { get; set; }
        public string GRUP_KODU { get; set; }
        public double DP_SATIS_FIYAT_FARKLARI { get; set; }
        public double DEX_SATIS_FIYAT_FARKLARI { get; set; }
        public double DP_MARKET_GIRIS_BEDELI_GIDERLERI { get; set; }
        public double DEX_MARKET_GIRIS_BEDELI_GIDERLERI { get; set; }
        public double DP_MARKET_AKTIVITE_BEDELI_GIDERI { get; set; }
        public double DEX_MARKET_AKTIVITE_BEDELI_GIDERI { get; set; }
        public double DP_NUMUNE_HEDIYE_URUN_GIDERLERI { get; set; }
        public double DEX_NUMUNE_HEDIYE_URUN_GIDERLERI { get; set; }
        public double DP_MARKET_PERSONEL_PRIM_VE_DESTEKLERI { get; set; }
        public double DEX_MARKET_PERSONEL_PRIM_VE_DESTEKLERI { get; set; }
        public double DP_MARKET_DONEM_SONU_CIRO_PRIMI { get; set; }
        public double DEX_MARKET_DONEM_SONU_CIRO_PRIMI { get; set; }
    }
}
