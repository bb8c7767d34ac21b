/*
 * Maps rows of the TblCustomerTipInfo table to a type with a single text column, Adi.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("TblCustomerTipInfo")]
    public class CariTipInfo : ModelBase
    {
        public string Adi { get; set; }
    }
}
