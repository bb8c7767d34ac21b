/*
 * Maps rows of the VwCustomerHarKapatma view: two nullable movement ids, a date, three float
 * amounts and a customer id.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("VwCustomerHarKapatma")]
    public class VwCustomerHarKapatma : ModelBase
    {
        public long? CaHarId { get; set; }
        public long? KapatCaHarId { get; set; }
        public DateTime? Tarih { get; set; }
        /// <summary>
        /// A float keeps about seven significant digits, so an amount of 1234567.89 is held as
        /// 1234567.875.
        /// </summary>
        public float Tutar { get; set; }
        public float KapatilmisTutar { get; set; }
        public float KapatilmamisTutar { get; set; }
        public long? CariId { get; set; }
    }
}
