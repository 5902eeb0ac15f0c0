/*
 * Has the same shape as RespST030. When the reply omits frequentante, annoCorso or esitoFrequenza,
 * they read false or 0, not null.
 */
namespace GalmeNo
{
    public class RespST031
    {
        public bool frequentante { get; init; }
        public string codiceIstitutoPrincipale { get; init; }
        public string denoIstitutoPrincipale { get; init; }
        public string denominazionePlesso { get; init; }
        public string codiceMeccanografico { get; init; }
        public int annoCorso { get; init; }
        public string percorsoStudi { get; init; }
        public int esitoFrequenza { get; init; }
    }
}
