/*
 * Maps rows of the VwCustomerMasterAdres view: code, title, location ids and names, optional SLA
 * and delivery fields, address, coordinates and contact strings.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("VwCustomerMasterAdres")]
    public class VwCustomerMasterAdres : ModelBase
    {
        public string Kodu { get; set; }
        public string Unvan { get; set; }
        public int KayitTipi { get; set; }
        public string TcKimlikNo { get; set; }
        public string VKN { get; set; }
        public long? IlId { get; set; }
        public string IlAdi { get; set; }
        public long? IlceId { get; set; }
        public string IlceAdi { get; set; }
        /// <summary>
        /// SLABas, SLABit, OnOnikiGiremez and TeslimSuresi are nullable, so rows without those
        /// values load as null.
        /// </summary>
        public int? SLABas { get; set; }
        public int? SLABit { get; set; }
        public bool? OnOnikiGiremez { get; set; }
        public int? TeslimSuresi { get; set; }
        public string Adres { get; set; }
        public double Latitude { get; set; }
        /// <summary>
        /// With no Column attribute, the property name, spelling included, is the column name this
        /// maps to, and both coordinates must be non-NULL in the view.
        /// </summary>
        public double Longtitude { get; set; }
        public string Telefon { get; set; }
        public string Eposta { get; set; }
    }
}
