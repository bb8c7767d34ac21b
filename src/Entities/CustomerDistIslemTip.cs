using Telvenor.Model.General;

using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.Entities
{
    /// <summary>
    /// Defines a distribution operation type. IsBayiEkleme marks the types used when adding a
    /// dealer.
    /// </summary>
    [Table("TblCustomerDistIslemTip")]
    public class CustomerDistIslemTip : ModelBase
    {
        /// <summary>
        /// Kod
        /// </summary>
        public string? Kod { get; set; }

        /// <summary>
        /// Adı
        /// </summary>
        public string Adi { get; set; } = null!;

        /// <summary>
        /// Is Bayi Ekleme
        /// </summary>
        public bool IsBayiEkleme { get; set; }
    }
}
