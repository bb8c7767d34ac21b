/*
 * Carries DigiBIDosyaSistemi data as plain properties with no logic; unlike that entity, its
 * UstDosyaId is a non-nullable long, and it adds FavoriMi and Paylasim fields.
 */
namespace GalbeLor.Customer.Model.DTOs
{
    public class DigiBIDosyaSistemiDto
    {
        public long Id { get; set; }

        public string Ad { get; set; } = null!;

        public string Tip { get; set; } = null!;

        public long UstDosyaId { get; set; }

        public DateTime OlusturmaTarih { get; set; }

        public long OlusturanId { get; set; }

        public bool FavoriMi { get; set; }

        public string? Paylasim { get; set; }

        public string? PaylasimTipi { get; set; }
    }
}
