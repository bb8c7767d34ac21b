/*
 * Plain class whose four properties map to columns of the table or view named by its Table
 * attribute.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.ViewModel;

[Table("VwDonatorInfo")]
public class VwDonatorInfo
{
    public string BagisSahibi { get; set; }

    public DateTime SonBagisTarihi { get; set; }

    /// <summary>
    /// A short holds at most 32767.
    /// </summary>
    public short BagisSayisi { get; set; }

    public decimal ToplamBagisTutari { get; set; }
}
