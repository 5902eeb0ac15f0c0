/*
 * Reply envelope with the same five sender and flow-name fields as the SINBA reply, followed by an
 * array of Beneficiario records.
 */
namespace GalmeNo.SIUSSPsPsaSina
{
    public class Resp
    {
        public string IdentificazioneFlussoEnteCodice { get; set; }
        public string IdentificazioneFlussoEnteDenominazione { get; set; }
        public string IdentificazioneFlussoEnteIndirizzo { get; set; }
        public string IdentificazioneFlussoEnteCFOperatore { get; set; }
        public string IdentificazioneFlussoNome { get; set; }
        public Beneficiario[] Beneficiario { get; set; }
    }
}
