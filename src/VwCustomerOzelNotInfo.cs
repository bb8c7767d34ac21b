/*
 * Maps rows of the VwCustomerOzelNotInfo view: a note for a customer with its code and names,
 * creation and change stamps, and an OnemliMi flag.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("VwCustomerOzelNotInfo")]
    public class VwCustomerOzelNotInfo : ModelBase
    {
        public long CariId { get; set; }
        public string OzelNot { get; set; }
        public string CariKod { get; set; }
        public string CariUnvan { get; set; }
        public string CariKodUnvan { get; set; }
        public DateTime OlusturulmaTarih { get; set; }
        /// <summary>
        /// The change date and changer id are nullable, while the creation date and creator id are
        /// not. Rows may lack the former but must carry the latter.
        /// </summary>
        public DateTime? DegistirilmeTarih { get; set; }
        public long OlusturanKisiId { get; set; }
        public long? DegistirenKisiId { get; set; }
        public string OlusturanKisi { get; set; }
        public string DegistirenKisi { get; set; }
        public bool OnemliMi { get; set; }
    }
}
