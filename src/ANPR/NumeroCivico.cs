/*
 * Carries address and identity answers as fixed text records: a street number with an optional
 * nested interior unit, a tax code linked to its registry id, and an existence check on a searched
 * subject. Every property is init-only, so its value can be set only while the object is being
 * built.
 */
namespace GalmeNo.ANPR
{
    public class NumeroCivico
    {
        public string codiceCivico { get; init; }
        public string civicoFonte { get; init; }
        public string numero { get; init; }
        public string metrico { get; init; }
        public string progSNC { get; init; }
        public string lettera { get; init; }
        public string esponente1 { get; init; }
        public string colore { get; init; }
        public string coloreDescrizione { get; init; }
        /// <summary>
        /// This stays null unless an interior unit is assigned at construction.
        /// </summary>
        public CivicoInterno civicoInterno { get; init; }
    }

    public class CivicoInterno {

        public string corte { get; init; }
        public string scala { get; init; }
        public string interno1 { get; init; }
        public string espInterno1 { get; init; }
        public string interno2 { get; init; }
        public string espInterno2 { get; init; }
        public string scalaEsterna { get; init; }
        public string secondario { get; init; }
        public string piano { get; init; }
        public string nui { get; init; }
        public string isolato { get; init; }


    }

    public class CodiceFiscaleIdANPR
    {
        public string codiceFiscale { get; init; }
        public string idANPR { get; init; }
        public string idOperazioneANPR { get; init; }
    }

    public class SoggettoEsistenzaVita
    {
        public string ricerca { get; init; }
        /// <summary>
        /// The value is kept as text with no parsing, so callers compare the raw value themselves.
        /// </summary>
        public string esistenteInVita { get; init; }
        public string idOperazioneANPR { get; init; }
    }
}
