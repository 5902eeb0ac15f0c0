/*
 * Holds one school attendance reply. When omitted, the bool and int fields read false and 0, which
 * cannot be told apart from values actually sent.
 */
namespace GalmeNo
{
    public class RespST030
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
