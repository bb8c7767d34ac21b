using Telvenor.Model.General;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.Entities
{
    /// <summary>
    /// Catalogue of files and folders kept as a tree. UstDosyaId points to the parent entry, null
    /// at the root.
    /// </summary>
    [Table("TblDigiBIDosyaSistemi")]
    public class DigiBIDosyaSistemi : ModelBase
    {
        /// <summary>
        /// Üst Dosya Id
        /// </summary>
        public long? UstDosyaId { get; set; }

        /// <summary>
        /// Dosyanın adı
        /// </summary>
        [Required]
        public string Ad { get; set; } = null!;

        /// <summary>
        /// Dosyanın detaylı açıklaması.
        /// </summary>
        public string? Aciklama { get; set; }

        /// <summary>
        /// Dosyanın türü (file, directory, vb.)
        /// </summary>
        [Required]
        public string Tip { get; set; } = null!;

        /// <summary>
        /// Dosyanın sistemdeki yolu
        /// </summary>
        [Required]
        public string Yol { get; set; } = null!;

        /// <summary>
        /// Dosya boyutu (byte cinsinden)
        /// </summary>
        [Required]
        public long Boyut { get; set; }
    }
}
