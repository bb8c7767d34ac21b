using Telvenor.Model.General;

using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.Entities
{
    /// <summary>
    /// Links a distribution operation type to a branch. Status switches the link on or off.
    /// </summary>
    [Table("TblCustomerDistIslem")]
    public class CustomerDistIslem : ModelBase
    {
        /// <summary>
        /// Durum
        /// </summary>
        public bool Status { get; set; }

        /// <summary>
        /// Islem Tipi
        /// </summary>
        public long IslemTipiId { get; set; }

        /// <summary>
        /// Islem Sube
        /// </summary>
        public long IslemSubeId { get; set; }
    }
}
