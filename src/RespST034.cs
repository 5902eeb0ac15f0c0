/*
 * Holds a request id and an array of ANIST.RispostaMassivaFrequenzaMancataSoggetto results.
 */
namespace GalmeNo
{
    public class RespST034
    {
        public string idRichiesta { get; init; }
        public ANIST.RispostaMassivaFrequenzaMancataSoggetto[] risposteMassive { get; init; }
    }
}
