using Telvenor.Model.General;

using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.Entities
{
    /// <summary>
    /// Exception definitions that CustomerIstisna rows refer to through IstisnaId. All text fields
    /// may be null.
    /// </summary>
    [Table("TblCustomerIstisnaTanim")]
    public class CustomerIstisnaTanim : ModelBase
    {
        /// <summary>
        /// Kod
        /// </summary>
        public string? Kod { get; set; }

        /// <summary>
        /// Acıklama
        /// </summary>
        public string? Aciklama { get; set; }

        /// <summary>
        /// Acıklama 2
        /// </summary>
        public string? Aciklama2 { get; set; }

        /// <summary>
        /// Ozel Kod
        /// </summary>
        public string? OzelKod { get; set; }
    }
}
