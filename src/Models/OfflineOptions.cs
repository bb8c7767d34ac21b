/*
 * Holds one named option as plain data, identified by Modul and Name within the same Id scope
 * fields as the other models; ParamValue stays a string whatever ParamType says, and nothing here
 * converts it.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.Models
{
    public class OfflineOptions 
    {
        public long Id { get; set; }
        public long IsletmeId { get; set; }
        public long FirmaId { get; set; }
        public long SubeId { get; set; }
        public Guid Guid { get; set; }
        public string Modul { get; set; }
        public string Name { get; set; }
        public string ParamType { get; set; }
        public string ParamValue { get; set; }
        public string Summary { get; set; }
    }
}
