/*
 * Same shape as ComponenteNucleoFamiliare, except that the relation field is
 * RelazioneConBeneficiario instead of RapportoConDichiarante.
 */
namespace GalmeNo.ISEE
{
    public class ComponenteNucleoFamiliareRistretto
    {
        public string RelazioneConBeneficiario { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string CodiceFiscale { get; set; }
    }
}
