using Telvenor.Model.General;
using System;
using System.ComponentModel;

namespace GalbeLor.Customer.Model.Models
{
    /// <summary>
    /// Offline copy of a route definition, keyed by Guid across tenant ids.
    /// </summary>
    public class OfflineCustomerRut
    {
        public long Id { get; set; }
        public long IsletmeId { get; set; }
        public long FirmaId { get; set; }
        public long SubeId { get; set; }
        public Guid Guid { get; set; }
        /// <summary>
        /// Rut Kodu
        /// </summary>
        
        public string Kod { get; set; }
        /// <summary>
        ///  Tanımlanan Rutun açıklaması
        /// </summary>
        public string Aciklama { get; set; }
        /// <summary>
        /// Satıs Personeli Bazlı olan rulardır.
        /// </summary>
        public bool PlasiyerBazliMi { get; set; }
        /// <summary>
        /// KisiId and RiskId are nullable because a route need not belong to one person or risk.
        /// </summary>
        public long? KisiId { get; set; }
        public long? RiskId { get; set; }


        /// <summary>
        /// Bu alan hangi durumda olursa olsun false olmalı.
        /// </summary>
        [DefaultValue(false)]
        public bool OtomatikRut { get; set; } = false;
    }
}
