/*
 * Plain data record for one frequency entry: it is keyed by Id and Guid, scoped by IsletmeId,
 * FirmaId and SubeId, and carries text, a type and timing numbers, with no behaviour of its own.
 */
using Telvenor.Model.General;
using System;

namespace GalbeLor.Customer.Model.Models
{
    public class OfflineCustomerFrekans
    {
        public long Id { get; set; }
        public long IsletmeId { get; set; }
        public long FirmaId { get; set; }
        public long SubeId { get; set; }
        public Guid Guid { get; set; }

        /// <summary>
        /// Ad
        /// </summary>
        public string Kod { get; set; }

        /// <summary>
        /// Tanım 
        /// </summary>
        public string Aciklama { get; set; }
        public int Tip { get; set; }

        /// <summary>
        /// Ziyaret süresi, Cariye kaç saat kalınacağı hesaplanırken kullanılır.
        /// </summary>
        public int FrekansSure { get; set; }
        public int Siklik { get; set; }
        /// <summary>
        /// Only this day field is nullable, so it can mean "not set"; AyGunu below is a plain int
        /// whose unset value is 0, which looks the same as an explicit 0.
        /// </summary>
        public int? HaftaGunu { get; set; }
        public int AyGunu { get; set; }
    }
}
