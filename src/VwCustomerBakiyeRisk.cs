/*
 * Maps rows of the VwCustomerBakiyeRisk view: a customer's balance and an optional risk record,
 * plus three properties that are not columns.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("VwCustomerBakiyeRisk")]
    public class VwCustomerBakiyeRisk : ModelBase
    {
        public long CariId { get; set; }
        public double Bakiye { get; set; }
        public long? RiskId { get; set; }
        public string RiskAdi { get; set; }
        public string RiskMarka { get; set; }

        /// <summary>
        /// NotMapped means Entity Framework neither reads nor writes these three. After a query
        /// they hold their defaults (DateTime.MinValue and zeros) until code sets them.
        /// </summary>
        [NotMapped]
        public DateTime Tarih { get; set; }
        [NotMapped]
        public double BakiyeVadeGecen { get; set; } = 0;
        [NotMapped]
        public int OrtalamaVadeGecenGun { get; set; } = 0;
    }
}
