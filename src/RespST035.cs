/*
 * Holds a request id and an array of ANIST.RispostaMassivaFrequenzaAnnoCorrenteSoggetto results.
 */
namespace GalmeNo
{
    public class RespST035
    {
        public string idRichiesta { get; init; }
        public ANIST.RispostaMassivaFrequenzaAnnoCorrenteSoggetto[] risposteMassive { get; init; }
    }
}
