/*
 * Holds a request id and an array of ANIST.RispostaMassivaFrequenzaAnnoPrecedenteSoggetto results.
 */
namespace GalmeNo
{
    public class RespST036
    {
        public string idRichiesta { get; init; }
        public ANIST.RispostaMassivaFrequenzaAnnoPrecedenteSoggetto[] risposteMassive { get; init; }
    }
}
