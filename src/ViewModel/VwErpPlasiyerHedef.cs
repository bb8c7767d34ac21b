/*
 * Plain report row with no [Table] or JSON attribute, so its uppercase property names are the only
 * keys any binder can match. After four code and name strings come repeated groups of three
 * doubles, HEDEF, GERCEKLESEN and ORAN, one group per period prefix. Three AY groups are followed
 * by one CEYREK group, four times over, and a YILLIK group closes the list. No property is derived
 * from another.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Customer.Model.ViewModel
{
    public class VwErpPlasiyerHedef
    {
        public string MUHKOD { get; set; }
        public string CARIKOD { get; set; }
        public string BOLGEMKOD { get; set; }
        public string BOLGEMUDURUADI { get; set; }
        /// <summary>
        /// ORAN is stored, not computed from HEDEF and GERCEKLESEN, so changing a target does not
        /// update it.
        /// </summary>
        public double BIRAYHEDEF { get; set; }
        public double BIRAYGERCEKLESEN { get; set; }
        public double BIRAYORAN { get; set; }
        public double IKIAYHEDEF { get; set; }
        public double IKIAYGERCEKLESEN { get; set; }
        public double IKIAYORAN { get; set; }
        public double UCAYHEDEF { get; set; }
        public double UCAYGERCEKLESEN { get; set; }
        public double UCAYORAN { get; set; }
        /// <summary>
        /// This CEYREK group follows the first three AY groups, and each later CEYREK group follows
        /// the next three AY groups in the same way.
        /// </summary>
        public double BIRCEYREKHEDEF { get; set; }
        public double BIRCEYREKGERCEKLESEN { get; set; }
        public double BIRCEYREKORAN { get; set; }
        public double DORTAYHEDEF { get; set; }
        public double DORTAYGERCEKLESEN { get; set; }
        public double DORTAYORAN { get; set; }
        public double BESAYHEDEF { get; set; }
        public double BESAYGERCEKLESEN { get; set; }
        public double BESAYORAN { get; set; }
        public double ALTIAYHEDEF { get; set; }
        public double ALTIAYGERCEKLESEN { get; set; }
        public double ALTIAYORAN { get; set; }
        public double IKICEYREKHEDEF { get; set; }
        public double IKICEYREKGERCEKLESEN { get; set; }
        public double IKICEYREKORAN { get; set; }
        public double YEDIAYHEDEF { get; set; }
        public double YEDIAYGERCEKLESEN { get; set; }
        public double YEDIAYORAN { get; set; }
        public double SEKIZAYHEDEF { get; set; }
        public double SEKIZAYGERCEKLESEN { get; set; }
        public double SEKIZAYORAN { get; set; }
        public double DOKUZAYHEDEF { get; set; }
        public double DOKUZAYGERCEKLESEN { get; set; }
        public double DOKUZAYORAN { get; set; }
        public double UCCEYREKHEDEF { get; set; }
        public double UCCEYREKGERCEKLESEN { get; set; }
        public double UCCEYREKORAN { get; set; }
        public double ONAYHEDEF { get; set; }
        public double ONAYGERCEKLESEN { get; set; }
        public double ONAYORAN { get; set; }
        public double ONBIRAYHEDEF { get; set; }
        public double ONBIRAYGERCEKLESEN { get; set; }
        public double ONBIRAYORAN { get; set; }
        public double ONIKIAYHEDEF { get; set; }
        public double ONIKIAYGERCEKLESEN { get; set; }
        public double ONIKIAYORAN { get; set; }
        public double DORTCEYREKHEDEF { get; set; }
        public double DORTCEYREKGERCEKLESEN { get; set; }
        public double DORTCEYREKORAN { get; set; }
        /// <summary>
        /// YILLIK is the last group and, like the others, is supplied rather than summed from the
        /// monthly values.
        /// </summary>
        public double YILLIKHEDEF { get; set; }
        public double YILLIKGERCEKLESEN { get; set; }
        public double YILLIKORAN { get; set; }


    }
}
