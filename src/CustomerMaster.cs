/*
 * Describes one customer row of TblCustomerMaster, with identity and tax fields, classification
 * codes, payment and e-document settings, and navigation properties to related rows. Input is
 * checked by data-annotation attributes, whose messages fill {0} with the field name and {1} with
 * the maximum length. TcKimlikNo and VKN are linked to KayitTipi through RequiredIf. Nullable long
 * ids pair with ForeignKey navigations, including one from BagliCariId back to another
 * CustomerMaster. The CustomerAdres, CustomerBanka, CustomerTelefon and CustomerPlasiyer lists are
 * NotMapped and JsonIgnore, so table mapping never fills them and JSON output never carries them.
 */
using Telvenor.Model.General;
using GalbeLor.Customer.Model.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GalbeLor.Customer.Model
{
    [Table("TblCustomerMaster")]
    public class CustomerMaster : ModelBase
    {
        /// <summary>
        /// Kodu has no Required, and StringLength treats null as valid. So a null code passes, but
        /// an empty string fails MinimumLength = 1 and so does any string longer than 50
        /// characters.
        /// </summary>
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        public string Kodu { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only strings. StringLength then limits the
        /// value to 1 to 250 characters, so Unvan is the one text field that must always be filled.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!", MinimumLength = 1)]
        public string Unvan { get; set; }

        /// <summary>
        /// StringLength here has no MinimumLength, so an empty string is accepted despite the
        /// message wording. Only values over 250 characters fail.
        /// </summary>
        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string KisaAdi { get; set; }

        /// <summary>
        /// RequiredIf names KayitTipi with the value 0, while VKN below uses the value 1. The two
        /// attributes therefore split the requirement between the record types.
        /// </summary>
        [RequiredIf("KayitTipi",0, ErrorMessage = "TC Kimlik Numarası Alanı Boş Olamaz!")]
        [StringLength(36, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string TcKimlikNo { get; set; }
        /// <summary>
        /// A plain int defaults to 0, so a record whose KayitTipi is never set falls under the
        /// TcKimlikNo rule above.
        /// </summary>
        public int KayitTipi { get; set; }

        /// <summary>
        /// This is the counterpart of TcKimlikNo, tied to KayitTipi = 1. StringLength caps the
        /// value at 10 characters and sets no minimum.
        /// </summary>
        [RequiredIf("KayitTipi",1, ErrorMessage = "Vergi Kimlik Numarası Alanı Boş Olamaz!")]
        [StringLength(10, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string VKN { get; set; }

        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string VergiDairesi { get; set; }

        /// <summary>
        /// BagliCariId is the key that the self-referencing CustomerMasters navigation further down
        /// is bound to. When it is null, that navigation has no target.
        /// </summary>
        public long? BagliCariId { get; set; }

        public bool Kilit { get; set; }

        public bool SezonsalMusteri { get; set; }

        /// <summary>
        /// GrupId and Kod1Id through Kod5Id are each named by a ForeignKey navigation below.
        /// Renaming one of them means updating the matching ForeignKey string as well.
        /// </summary>
        public long? GrupId { get; set; }

        public long? Kod1Id { get; set; }

        public long? Kod2Id { get; set; }

        public long? Kod3Id { get; set; }

        public long? Kod4Id { get; set; }

        public long? Kod5Id { get; set; }

        public long? VarsOdemeTipId { get; set; }

        public int VarsOdemeGunu { get; set; }

        /// <summary>
        /// The initializer sets the same value an int would already default to, so new instances
        /// start at 0 either way.
        /// </summary>
        public int OdemeTipYetki { get; set; } = 0;

        public bool EFaturaMukellefi { get; set; }

        public DateTime? EFaturaMukellefTarihi { get; set; }

        public long? CariTip { get; set; }

        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string PostaKodu { get; set; }

        public double IskontoOrani { get; set; }

        public double VadeGunu { get; set; }

        public long? DovizTipi { get; set; }

        public long? HesapTutmaSekli { get; set; }

        [StringLength(100, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Email { get; set; }

        [StringLength(100, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Email2 { get; set; }

        [StringLength(100, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Email3 { get; set; }

        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Web { get; set; }

        public int OnayDurumId { get; set; }

        public string RedAciklama { get; set; }

        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string ERPKodu { get; set; }

        public int? ERPDesignNo { get; set; }

        public bool KamuCarisi { get; set; }

        public bool IskAyriGoster { get; set; }

        public string Aciklama { get; set; }

        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string TapDkNo { get; set; }

        /// <summary>
        /// DefaultValue only records false as metadata and does not assign it. The property
        /// initializer is what gives a new instance its value.
        /// </summary>
        [DefaultValue(false)]
        public bool IsPersonelCarisi { get; set; } = false;

        public long? RiskNedeniId { get; set; }

        public long? KapanisNedeniId { get; set; }

        public DateTime? DogumGunu { get; set; }

        public string TicariSicilNo { get; set; }
        public string YenilenmeSekli { get; set; }
        public bool RiskGrubu { get; set; }
        public bool MudiMi { get; set; }
        public DateTime? DogumTarihi { get; set; }
        public string DogumYeri { get; set; }
        public long? VergiDairesiId { get; set; }
        public string VergiDairesiKodu { get; set; }

        public string MKKSicilNo { get; set; }

        public string BabaAdi { get; set; }

        public string AnaAdi { get; set; }

        public long? UlkeId { get; set; }
        public long? IlId { get; set; }

        public long? IlceId { get; set; }

        public long? MahKoyId { get; set; }
        public bool EfaturaTipiTicariMi { get; set; }

        public int? SLABas { get; set; }
        public int? SLABit { get; set; }
        public bool OnOnikiGiremez { get; set; }
        public string TeslimPlaka { get; set; }
        public int? TeslimSuresi { get; set; }

        public string ISMSKodu { get; set; }

        [DefaultValue(false)]
        public bool B2BAktif { get; set; } = false;

        public string Logo { get; set; }
        public string TabelaAdi { get; set; }

        /// <summary>
        /// GpsKontrol is the only flag here that starts true. A new instance keeps true unless it
        /// is set, and so does a JSON payload that omits the field.
        /// </summary>
        [DefaultValue(true)]
        public bool GpsKontrol { get; set; } = true;

        public DateTime? EFaturaMukellefGecisSistemGuncellemeTarihi { get; set; }

        public long? TahsilatKisiId { get; set; }

        /// <summary>
        /// ForeignKey binds each navigation to the id property named in the string. The navigation
        /// stays null unless the related row is loaded through it.
        /// </summary>
        [ForeignKey("GrupId")]
        public CustomerGrup CustomerGrup { get; set; }

        [ForeignKey("Kod1Id")]
        public CustomerKod1 CustomerKod1 { get; set; }

        [ForeignKey("Kod2Id")]
        public CustomerKod2 CustomerKod2 { get; set; }

        [ForeignKey("Kod3Id")]
        public CustomerKod3 CustomerKod3 { get; set; }

        [ForeignKey("Kod4Id")]
        public CustomerKod4 CustomerKod4 { get; set; }

        [ForeignKey("Kod5Id")]
        public CustomerKod5 CustomerKod5 { get; set; }

        [ForeignKey("KapanisNedeniId")]
        public CustomerKapanisNedeni CustomerKapanisNedeni { get; set; }

        /// <summary>
        /// This navigation points to another row of the same table through BagliCariId. The
        /// singular CustomerMasters property holds at most one parent.
        /// </summary>
        [ForeignKey("BagliCariId")]
        public CustomerMaster CustomerMasters { get; set; }

        /// <summary>
        /// NotMapped keeps these lists out of the table mapping, and JsonIgnore drops them from
        /// System.Text.Json output. Whatever fills them does so outside the mapping, and API
        /// responses never include them.
        /// </summary>
        [NotMapped]
        [JsonIgnore]
        public List<CustomerAdres> customerAdreses { get; set; }

        [NotMapped]
        [JsonIgnore]
        public List<CustomerBanka> customerBankas { get; set; }

        [NotMapped]
        [JsonIgnore]
        public List<CustomerTelefon> customerTelefons { get; set; }

        [NotMapped]
        [JsonIgnore]
        public List<CustomerPlasiyer> customerPlasiyers { get; set; }

        /// <summary>
        /// Unlike the lists above, CustomerPayments has NotMapped but no JsonIgnore. It is never
        /// loaded from the table but is still written when the object is serialized.
        /// </summary>
        [NotMapped]
        public List<CustomerPayments> CustomerPayments { get; set; }

        public string KanalPath { get; set; }
        public string KanalPath1 { get; set; }
        public string KanalPath2 { get; set; }

        public string EntegratorDizaynKoduEArsiv { get; set; }
        public string EntegratorDizaynKoduEFatura { get; set; }
        public string EntegratorDizaynKoduEIrsaliye { get; set; }

        public long? EvrakOnIzlemeSatisFaturaRelationId { get; set; }

        public long? EvrakOnIzlemeSatisIrsaliyeRelationId { get; set; }

        public long? EvrakOnIzlemeAlisFaturaRelationId { get; set; }

        public long? EvrakOnIzlemeAlisIrsaliyeRelationId { get; set; }

        public long? EvrakOnIzlemeSevkIrsaliyeRelationId { get; set; }
        public string EFaturaAliciEtiketi { get; set; }

        public string EIrsaliyeAliciEtiketi { get; set; }
        public string OzelKod1 { get; set; }
        public string OzelKod2 { get; set; }
        public string OzelKod3 { get; set; }
        public bool IrsaliyedeFiyatGoster { get; set; }
        public long? SevkiyatDepoId { get; set; }

        public string XsltEFaturaDizayn { get; set; }

        public string XsltEArsivDizayn { get; set; }

        public string XsltEIrsaliyeDizayn { get; set; }

        /// <summary>
        /// The blank line after the attribute does not separate it from its target.
        /// DefaultValue(false) still applies to AnaFirmaMi.
        /// </summary>
        [DefaultValue(false)]

        public bool AnaFirmaMi { get; set; } = false;

        public string PNKod { get; set; }
    }
}
