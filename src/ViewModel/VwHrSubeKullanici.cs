/*
 * Maps via [Table] to VwHrSubeKullanici, adding only a Plasiyer string to ModelBase.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.ViewModel
{
    [Table("VwHrSubeKullanici")]
    public class VwHrSubeKullanici : ModelBase
    {
        public string Plasiyer { get; set; }
    }
}
