/*
 * Maps TblCustomerAlanTalep rows with a required DateTime BasTarih, a nullable BitTarih and a
 * TalepAlanId.
 */
using Telvenor.Model.General;

using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.Entities
{
    [Table("TblCustomerAlanTalep")]
    public class CustomerAlanTalep : ModelBase
    {
        public DateTime BasTarih { get; set; }

        public DateTime? BitTarih { get; set; }

        /// <summary>
        /// The unique index named Talep is placed on TalepAlanId alone, at Order 0.
        /// </summary>
        [IndexKey(IndexName = "Talep", Order = 0, IsUnique = true, IsletmeKontrol = true)]
        public long TalepAlanId { get; set; }
    }
}
