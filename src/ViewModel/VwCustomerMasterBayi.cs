/*
 * Maps to VwCustomerMasterBayi via [Table], inheriting every CustomerMaster member and adding
 * three display strings.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;


namespace GalbeLor.Customer.Model.ViewModel
{
    [Table("VwCustomerMasterBayi")]
    public class VwCustomerMasterBayi : CustomerMaster
    {

        public string KodUnvan { get; set; }

        public string Adres { get; set; }

        public string TelefonNo { get; set; }
    }
}
