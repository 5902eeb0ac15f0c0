/*
 * A university student of the ISEE household, with surname, name and tax code as mutable strings.
 */
namespace GalmeNo.ISEE
{
    public class ComponenteStudenteUniversitario
    {
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string CodiceFiscale { get; set; }
    }
}
