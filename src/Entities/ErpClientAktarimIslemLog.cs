/*
 * Maps TblErpClientAktarimIslemLog rows, each storing Data and HataData as free text beside
 * IslemKodu, IslemTipi, IslemAdi, IslemId, IslemTarih, IslemDurum and IslemHataMesaj.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.Entities
{
    [Table("TblErpClientAktarimIslemLog")]
    public class ErpClientAktarimIslemLog : ModelBase
    {
        public string? Data { get; set; }

        public string? IslemKodu { get; set; }

        public bool IslemDurum { get; set; }

        public DateTime IslemTarih { get; set; }

        public long? IslemId { get; set; }

        public string? IslemTipi { get; set; }

        public string? IslemAdi { get; set; }

        public string? IslemHataMesaj { get; set; }

        public string? HataData { get; set; }

        /// <summary>
        /// IslemDenemeSayisi starts at 0 on each new instance.
        /// </summary>
        public int IslemDenemeSayisi { get; set; } = 0;
    }
}
