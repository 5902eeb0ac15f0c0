/*
 * Like RespST032, but its list holds ANIST.TitoloStudenteDettaglioIstituto entries.
 */
namespace GalmeNo
{
    public class RespST033
    {
        public bool presenzaTitoli { get; init; }
        public ANIST.TitoloStudenteDettaglioIstituto[] listaTitoli { get; init; }
    }
}
