/*
 * A household member in residential social-health care, with surname, name and tax code as
 * mutable strings.
 */
namespace GalmeNo.ISEE
{
    public class ComponenteSocioSanitarieResidenziale
    {
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string CodiceFiscale { get; set; }
    }
}
