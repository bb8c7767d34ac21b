using Telvenor.Model.General;

using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.Entities
{
    /// <summary>
    /// Contact person attached to either a customer info record or a current account.
    /// </summary>
    [Table("TblCustomerIlgiliKisi")]
    public class CustomerIlgiliKisi : ModelBase
    {
        /// <summary>
        /// Müşteri Bilgi Yada Cari Id
        /// </summary>
        public long CustomerMasterId { get; set; }

        /// <summary>
        /// İlgili Kisi
        /// </summary>
        public string? IlgiliKisi { get; set; }
    }
}
