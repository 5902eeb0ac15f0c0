/*
 * One household member with surname, name, tax code and a RapportoConDichiarante value, all
 * mutable strings.
 */
namespace GalmeNo.ISEE
{
    public class ComponenteNucleoFamiliare
    {
        public string RapportoConDichiarante { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string CodiceFiscale { get; set; }
    }
}
