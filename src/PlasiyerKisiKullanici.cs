/*
 * Maps rows of the VwPlasiyerKisiKullanici view. PlasiyerId is non-nullable, while KisiId and
 * KullaniciId may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("VwPlasiyerKisiKullanici")]
    public class PlasiyerKisiKullanici
    {
        public long PlasiyerId { get; set; }
        public long? KisiId { get; set; }
        public long? KullaniciId { get; set; }
    }
}
