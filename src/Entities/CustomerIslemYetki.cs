using Telvenor.Model.General;

using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.Entities
{
    /// <summary>
    /// The class name differs from the table it maps to, TblCustomerSatisYetki. Both ids are
    /// nullable, so a row can leave either side unset.
    /// </summary>
    [Table("TblCustomerSatisYetki")]
    public class CustomerIslemYetki : ModelBase
    {
        /// <summary>
        /// Cari Id
        /// </summary>
        public long? CariId { get; set; }

        /// <summary>
        /// İşlem Tipi Id
        /// </summary>
        public long? IslemTipiId { get; set; }
    }
}
