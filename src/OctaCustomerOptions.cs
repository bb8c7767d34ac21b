/*
 * Declares customer settings as properties of an OptionCoreBase subclass. Each property carries an
 * OctaOptionInfo number, and some also carry a second text argument as a group label. The numbers
 * run from 1 to 74 with none repeated, and 46 and 47 are not assigned. Declaration order is not
 * number order. Most values start at their type default: false, 0 or null.
 */
using Telvenor.Data;
using Telvenor.Model.General;
using System.ComponentModel;

namespace GalbeLor.Customer.Model;

public class OctaCustomerOptions : OptionCoreBase
{
    /// <summary>
    /// Keys 1 through 37 pass only a number, with no group text.
    /// </summary>
    [OctaOptionInfo(1)]
    public bool CARI_ONKAYIT_YAPILSIN { get; set; }

    /// <summary>
    /// This int and the others here default to 0, and no range check is applied, so negative values
    /// are accepted.
    /// </summary>
    [OctaOptionInfo(2)]
    public int RUT_DISI_CARILIMIT { get; set; }

    [OctaOptionInfo(3)]
    public bool VADE_GUNU_DEFAULT_OLSUN { get; set; }

    [OctaOptionInfo(4)]
    public int VADE_GUNU_DEFAULT_DEGER { get; set; }

    [OctaOptionInfo(5)]
    public bool CariListesindeIlIlceGorulsun { get; set; }

    [OctaOptionInfo(6)]
    public bool CariSilinebilsin { get; set; }

    [OctaOptionInfo(7)]
    public bool CariKatindanCariOlusturmadaDosyaYuklemedenCariOnaylanamasin { get; set; }

    [OctaOptionInfo(8)]
    public bool CariKartindaRiskliBakiyeGosterilsin { get; set; }

    [OctaOptionInfo(9)]
    public bool CariHareketRiskFiltresiKullanilsin { get; set; }

    [OctaOptionInfo(10)]
    public bool CariBakiyeRiskFiltresiKullanilsin { get; set; }

    [OctaOptionInfo(11)]
    public bool CARIBAKIYENETSISTENOKUNSUN { get; set; }

    [OctaOptionInfo(12)]
    public bool CARIHAREKETNETSISTENOKUNSUN { get; set; }

    /// <summary>
    /// Key 12 belongs to CARIHAREKETNETSISTENOKUNSUN; this one takes the next key after the last.
    /// </summary>
    [OctaOptionInfo(74)]
    public string Kod1Adi { get; set; }

    /// <summary>
    /// Kod2Adi and Kod3Adi use keys 13 and 14, while Kod1Adi, declared just above, uses 74.
    /// </summary>
    [OctaOptionInfo(13)]
    public string Kod2Adi { get; set; }

    [OctaOptionInfo(14)]
    public string Kod3Adi { get; set; }

    [OctaOptionInfo(15)]
    public bool ContactaKayitAtilsin { get; set; }

    [OctaOptionInfo(16)]
    public bool OzelNotEklensin { get; set; }

    [OctaOptionInfo(17)]
    public bool YakinlikEklensin { get; set; }

    [OctaOptionInfo(18)]
    public bool EkAlanlarKullanilsin { get; set; }

    [OctaOptionInfo(19)]
    public bool BirRutaBirCariEklensin { get; set; }

    [OctaOptionInfo(20)]
    public bool STOKBAKIYENETSISTENOKUNSUN { get; set; }

    [OctaOptionInfo(21)]
    public bool STOKHAREKETNETSISTENOKUNSUN { get; set; }

    [OctaOptionInfo(22)]
    public bool MudiKullanilsin { get; set; }

    [OctaOptionInfo(23)]
    public bool ERPCariHareketPlasiyerKoduKullanilsin { get; set; }

    [OctaOptionInfo(24)]
    public bool ERPCariHareketVadeTarihiKullanilsin { get; set; }

    [OctaOptionInfo(25)]
    public bool ERPCariHareketKapananTutarKullanilsin { get; set; }

    [OctaOptionInfo(26)]
    public bool IlgiliKisiEklensin { get; set; }

    [OctaOptionInfo(27)]
    public bool CariNoOtomatikArtsin { get; set; }

    [OctaOptionInfo(28)]
    public bool AliciSaticiIsimleriDegistirilsin { get; set; }

    [OctaOptionInfo(29)]
    public bool CariOzelFiyatNetsisAktarilsin { get; set; }

    [OctaOptionInfo(30)]
    public bool CariKoduAlaniKullanilsin { get; set; }

    /// <summary>
    /// This is the only flag here that starts true, so it reads true unless explicitly set to
    /// false.
    /// </summary>
    [OctaOptionInfo(31)]
    public bool CariHesapSubeKoduZorunluOlsun { get; set; } = true;

    [OctaOptionInfo(32)]
    public bool CariYetkiliEklensin { get; set; }

    /// <summary>
    /// SLABaslangic and SLABitis are independent ints, and nothing here ensures the start is below
    /// the end.
    /// </summary>
    [OctaOptionInfo(33)]
    public int SLABaslangic { get; set; }

    [OctaOptionInfo(34)]
    public int SLABitis { get; set; }

    [OctaOptionInfo(35)]
    public int CariTeslimSuresi { get; set; }

    [OctaOptionInfo(36)]
    public bool EkBilgilerGosterilsin { get; set; }

    [OctaOptionInfo(37)]
    public bool UcYuzliCarilerGelsin { get; set; }

    /// <summary>
    /// From here on, several keys carry a group label. The labels in use are Cari İşlemleri, Cari
    /// Profil, ERP Aktarım İşlemleri and Rut İşlemleri.
    /// </summary>
    [OctaOptionInfo(38, "Cari İşlemleri")]
    public bool CariKoduGuncellemeIslemiSonrasindaERPKoduAlaniGuncellensin { get; set; }

    [OctaOptionInfo(39, "Cari Profil")]
    public bool CariProfilAlanindaPolicebilgileriGosterilsin { get; set; }

    [OctaOptionInfo(40, "Cari Profil")]
    public bool CariPoliceDosyalariGosterilsin { get; set; }

    [OctaOptionInfo(41)]
    public bool RutDisiniHavuzdanCek { get; set; }

    [OctaOptionInfo(42)]
    public bool OtomatikMukellefGuncelle { get; set; }

    [OctaOptionInfo(43)]
    public bool CariKilitIslemindeBakiyeKontroluYapilsin { get; set; }

    [OctaOptionInfo(44)]
    public bool SistemVeErpBakiyeleriBeraberGosterilsin { get; set; }

    [OctaOptionInfo(45)]
    public bool PlasiyerBagliRutGoster { get; set; }

    /// <summary>
    /// DefaultValue(false) is only metadata and does not set the property; the false initializer
    /// supplies the starting value. The two must change together to stay consistent.
    /// </summary>
    [DefaultValue(false)]
    [OctaOptionInfo(50)]
    public bool VadesiGecmisBorcHesaplamaLogoTipindeYapilsin { get; set; } = false;

    /// <summary>
    /// Keys 48 and 49 are declared after 50, and 52 before 51, so look options up by number rather
    /// than by position.
    /// </summary>
    [OctaOptionInfo(48, "Cari İşlemleri")]
    public bool CariKodSeriSiradanAlsin { get; set; }

    [OctaOptionInfo(49)]
    public bool TumCarilerRutDisiGelsin { get; set; }

    /// <summary>
    /// This free-text address is null until set, and nothing here checks its format.
    /// </summary>
    [OctaOptionInfo(52, "Cari İşlemleri")]
    public string CariEklemeIslemindeOtomatikEklenecekPlasiyerMailAdres { get; set; }

    [OctaOptionInfo(51, "Cari İşlemleri")]
    public bool CariEklemeIslemindePlasiyerOtomatikAtansin { get; set; } = false;

    [OctaOptionInfo(53, "Cari İşlemleri")]
    public bool CariBazindaOdemeTipiKullanilsin { get; set; }

    [OctaOptionInfo(54, "Cari İşlemleri")]
    public string VarsayilanOdemeTipi { get; set; }

    [OctaOptionInfo(55, "ERP Aktarım İşlemleri")]
    public bool CariOtomatikEntegreEdilsin { get; set; }

    [OctaOptionInfo(56, "ERP Aktarım İşlemleri")]
    public string CariOtomatikAktarimEntegrasyonKodu { get; set; }

    /// <summary>
    /// The identifier contains the non-ASCII letter ö, so string lookups and nameof references must
    /// use that exact character.
    /// </summary>
    [OctaOptionInfo(57, "Cari İşlemleri")]
    public bool ErpCariHareket320CarileriGösterilmesinWeb { get; set; }

    [OctaOptionInfo(58, "Cari İşlemleri")]
    public bool ErpCariHareket320CarileriGösterilmesinMobil { get; set; }

    [OctaOptionInfo(59, "Cari İşlemleri")]
    public int BankaTahsilatTaksitSayisi { get; set; }

    /// <summary>
    /// Both limits are strings, not numbers, so comparing them as amounts requires parsing. Nothing
    /// here ensures the minimum is below the maximum.
    /// </summary>
    [OctaOptionInfo(60, "Cari İşlemleri")]
    public string BankaTahsilatEnUstTutarBilgisi { get; set; }

    [OctaOptionInfo(61, "Cari İşlemleri")]
    public string BankaTahsilatMinimumTutarBilgisi { get; set; }

    [OctaOptionInfo(62, "Cari İşlemleri")]
    public bool VadeGunuUstSinirGecilmesin { get; set; }

    [OctaOptionInfo(63, "Cari İşlemleri")]
    public bool PosTaksitKullansin { get; set; }

    [OctaOptionInfo(64, "Rut İşlemleri")]
    public bool TabelaIsmiDoldurulsun { get; set; }

    [OctaOptionInfo(65, "Cari İşlemleri")]
    public bool CariKayitDosyaZorunluOlsun { get; set; }

    [OctaOptionInfo(66, "Rut İşlemleri")]
    public int ZiyaretBaslatmaMesafeDeger { get; set; }

    [OctaOptionInfo(67, "Rut İşlemleri")]
    public bool ZiyaretBaslatmaMesafeKullanilsin { get; set; }

    [OctaOptionInfo(68, "Rut İşlemleri")]
    public int RutBasariYuzdesi { get; set; }

    /// <summary>
    /// The name spells Basarı with a dotless ı, unlike RutBasariYuzdesi above, so the two share no
    /// ASCII prefix in text searches.
    /// </summary>
    [OctaOptionInfo(69, "Rut İşlemleri")]
    public bool RutBasarıKullanilsin { get; set; }

    [OctaOptionInfo(70, "Rut İşlemleri")]
    public bool CariKoordinatAlinsin { get; set; }

    [OctaOptionInfo(71)]
    public bool CariSatisYetkiTanimZorunluOlsun { get; set; }

    [OctaOptionInfo(72)]
    public bool GenelFiyataMudahaleEdilemesin { get; set; }

    [OctaOptionInfo(73)]
    public bool CariOzelFiyataEklenemeyecekMusteriler { get; set; }
}
