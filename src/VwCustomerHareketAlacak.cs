/*
 * Maps rows of the VwCustomerHareketAlacakInfo view. Its properties match VwCustomerHareketBorc
 * one for one, and only the view read differs.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("VwCustomerHareketAlacakInfo")]
    public class VwCustomerHareketAlacak : ModelBase
    {
        public long CariId { get; set; }
        public int? IslemId { get; set; }
        public int? IslemTipiId { get; set; }
        public DateTime? Tarih { get; set; }
        /// <summary>
        /// Every column except CariId is nullable, so a NULL amount loads as null rather than zero,
        /// and sums over these rows must allow for that.
        /// </summary>
        public float? Borc { get; set; }
        public float? Alacak { get; set; }
        public float? Bakiye { get; set; }
        public DateTime? VadeTarih { get; set; }
        public int? KisiId { get; set; }
        public int? ProjeId { get; set; }
        public float? KapananTutar { get; set; }
        public float? KalanTutar { get; set; }
    }
}
