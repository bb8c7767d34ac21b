/*
 * Declares the customer model's enums, each member with an explicit value, so any stored or cast
 * number must match these exact values.
 */
namespace GalbeLor.Customer.Model
{
    public enum CariTip
    {
        Alici = 1,
        Satici = 2,
        Hepsi = 3
    }

    public enum KayitTip
    {
        Bireysel = 0,
        Ticari = 1
    }

    public enum IslemTipi
    {
        NakitTahsilat = 0,
        Havale = 1,
        Siparis = 2
    }

    public enum OnayTip
    {
        CariKayit = 1,
        CariOnKayit = 2
    }

    public enum AdresTip
    {
        Ev = 1,
        Is = 2,
        /// <summary>
        /// Diger is 9, not 3, so the values 3 to 8 are undefined for AdresTip.
        /// </summary>
        Diger = 9
    }

    public enum CustomerTelefonTip
    {
        Ev = 0,
        Is = 1,
        Cep = 2
    }

    public enum PlasiyerBilgi
    {
        Sicakci = 1,
        Sogukcu = 2,
        Kaptan = 3
    }

    /// <summary>
    /// Values run 1, 7, 30 rather than consecutively; changing one changes what any stored number
    /// means.
    /// </summary>
    public enum CustomerRutFrekansTip
    {
        Gun = 1,
        Hafta = 7,
        Ay = 30
    }

    public enum EOdemeTipiYetki
    {
        TumOdemeTipleri = 0,
        OzelOdemeTipleri = 1
    }

    public enum HesapTutmaTip
    {
        OzelHesaplar = 1,
        Yaslandirma = 2
    }

    public enum HareketTip
    {
        Virman = 121,
        HareketDengeleme = 122
    }
}
