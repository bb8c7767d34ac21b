/*
 * Maps rows of the VwCustomerAlanTalepInfo view: a date range, TalepAlanId, Kod and AlanAdi, and
 * the application's id, GUID and name.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("VwCustomerAlanTalepInfo")]
    public class VwCustomerAlanTalepInfo : ModelBase
    {
        public DateTime BasTarih { get; set; }
        /// <summary>
        /// Only the end date is nullable, so a NULL in that column loads as null, while a NULL
        /// start date cannot be read into BasTarih.
        /// </summary>
        public DateTime? BitTarih { get; set; }
        public long TalepAlanId { get; set; }
        public string Kod { get; set; }
        public string AlanAdi { get; set; }
        public long ApplicationId { get; set; }
        public Guid AppGuId { get; set; }
        public string Application { get; set; }
    }
}
