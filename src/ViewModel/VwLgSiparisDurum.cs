/*
 * Plain order status row: the two dates are nullable, so a missing date stays null, while
 * OrficheLogicalRef and Kalan are ints that read 0 when unset.
 */
using System;

namespace GalbeLor.Customer.Model.ViewModel
{
    public class VwLgSiparisDurum
    {
        public string SiparisDurum { get; set; }
        public int OrficheLogicalRef { get; set; }
        public DateTime? SiparisTarih { get; set; }
        public DateTime? TerminTeslimTarih { get; set; }
        public string SiparisNo { get; set; }
        public string MusteriSiparisNo { get; set; }
        public string DocCode { get; set; }
        public string SiparisGuid { get; set; }
        public int Kalan { get; set; }
    }
}
