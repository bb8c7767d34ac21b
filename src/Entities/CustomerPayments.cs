/*
 * Maps TblCustomerPayments rows pairing a CariId with an OdemeTipId and an optional AktifPlatforms
 * string.
 */
using Telvenor.Model.General;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.Entities
{
    [Table("TblCustomerPayments")]
    public class CustomerPayments : ModelBase
    {
        public long CariId { get; set; }

        /// <summary>
        /// A long is never null, so this [Required] also accepts the default 0.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long OdemeTipId { get; set; }

        public string? AktifPlatforms { get; set; }

    }
}
