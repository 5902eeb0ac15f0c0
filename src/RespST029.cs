/*
 * Holds a digital address reply: a request id and a subjects array.
 */
namespace GalmeNo
{
    public class RespST029
    {
        public string idRichiesta { get; init; }
        public RespSoggettoINAD[] soggetti { get; init; }
    }
}
