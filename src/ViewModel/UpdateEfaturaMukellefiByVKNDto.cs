/*
 * Request shape carrying a list of VKN/TCKN string pairs with a single EFaturaMukellefi int beside
 * it, so one value covers every pair; an omitted list leaves VknList null.
 */
using System.Collections.Generic;

namespace GalbeLor.Customer.Model.ViewModel
{
    public class UpdateEfaturaMukellefiByVKNDto
    {
        public List<UpdateEfaturaMukellefiByVKNTCKDto> VknList { get; set; }
        public int EFaturaMukellefi { get; set; }
    }
    public class UpdateEfaturaMukellefiByVKNTCKDto
    {
        public string VKN { get; set; }
        public string TCKN { get; set; }
    }
}
