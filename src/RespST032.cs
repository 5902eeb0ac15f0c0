/*
 * Holds a presence flag and an array of ANIST.TitoloStudenteDettaglio entries.
 */
namespace GalmeNo
{
    public class RespST032
    {
        public bool presenzaTitoli { get; init; }
        public ANIST.TitoloStudenteDettaglio[] listaTitoli { get; init; }
    }
}
