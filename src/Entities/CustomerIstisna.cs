using Telvenor.Model.General;

using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.Entities
{
    /// <summary>
    /// Link table that assigns an exception definition to a current account.
    /// </summary>
    [Table("TblCustomerIstisna")]
    public class CustomerIstisna : ModelBase
    {
        /// <summary>
        /// İstisna Id
        /// </summary>
        public long IstisnaId { get; set; }

        /// <summary>
        /// Cari Id
        /// </summary>
        public long CariId { get; set; }
    }
}
