/*
 * Wraps one SINBA reply: the sending body's identifying fields and flow name, then the array of
 * SINBA records, which is null if absent.
 */
namespace GalmeNo.SIUSSSinba
{
    public class Resp
    {
        public string IdentificazioneFlussoEnteCodice { get; set; }
        public string IdentificazioneFlussoEnteDenominazione { get; set; }
        public string IdentificazioneFlussoEnteIndirizzo { get; set; }
        public string IdentificazioneFlussoEnteCFOperatore { get; set; }
        public string IdentificazioneFlussoNome { get; set; }
        public SINBA[] SINBA { get; set; }
    }
}
