/*
 * Maps one row of TblCustomerAdatList onto a ModelBase subclass with no validation attributes, so
 * any value is accepted as is, including zero amounts and a default DateTime.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model
{
    [Table("TblCustomerAdatList")]
    public class CustomerAdatList : ModelBase
    {
        public DateTime Tarih { get; set; }
        public long CariId { get; set; }
        public long RiskId { get; set; }
        public double Bakiye { get; set; }
        public double VadeGecenBakiye { get; set; }
        public int VadeGun { get; set; }
        public int VadeGecenGun { get; set; }
        public int ParaDevirHizi { get; set; }
    }
}
