/*
 * Maps rows of the VwCustomerHareketBorcInfo view, with the same property set as
 * VwCustomerHareketAlacak, so code can handle both shapes alike.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("VwCustomerHareketBorcInfo")]
    public class VwCustomerHareketBorc : ModelBase
    {
        public long CariId { get; set; }
        public int? IslemId { get; set; }
        public int? IslemTipiId { get; set; }
        public DateTime? Tarih { get; set; }
        /// <summary>
        /// Amounts are nullable floats: a missing value arrives as null, not 0, and the float type
        /// holds about seven significant digits.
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
