/*
 * Describes school results from the student registry: diplomas earned and attendance checks for
 * the current or the previous year. All types are plain init-only records with no parsing. The
 * year, grade and outcome fields are already int, so an absent value reads as 0 rather than
 * failing.
 */
namespace GalmeNo.ANIST
{
    public class TitoloStudenteDettaglio
    {
        public string denominazioneTitolo { get; init; }
        public string codiceTitolo { get; init; }
        public string codiceIstitutoPrincipale { get; init; }
        public string denoIstitutoPrincipale { get; init; }
        public string codiceMeccanografico { get; init; }
        public string denominazionePlesso { get; init; }
        public int annoScolastico { get; init; }
        public int annoConseguimentoTitolo { get; init; }
        public int votoFinale { get; init; }
        public string flagLode { get; init; }
    }

    /// <summary>
    /// This holds the same diploma detail as TitoloStudenteDettaglio, minus the principal
    /// institute's code and name.
    /// </summary>
    public class TitoloStudenteDettaglioIstituto
    {
        public string denominazioneTitolo { get; init; }
        public string codiceTitolo { get; init; }
        public string codiceMeccanografico { get; init; }
        public string denominazionePlesso { get; init; }
        public int annoScolastico { get; init; }
        public int annoConseguimentoTitolo { get; init; }
        public int votoFinale { get; init; }
        public string flagLode { get; init; }
    }
    /// <summary>
    /// Carries only the tax code and verificaFrequenza, with no institute fields.
    /// </summary>
    public class RispostaMassivaFrequenzaMancataSoggetto
    {
        public string cf { get; init; }
        public string verificaFrequenza { get; init; }
    }
    public class RispostaMassivaFrequenzaAnnoCorrenteSoggetto
    {
        public string cf { get; init; }
        public string verificaFrequenza { get; init; }
        /// <summary>
        /// A numeric outcome is held beside the textual verificaFrequenza, and the code does not
        /// tie one to the other.
        /// </summary>
        public int esitoVerificaFrequenza { get; init; }
        public string codiceIstitutoPrincipale { get; init; }
        public string denoIstitutoPrincipale { get; init; }
        public string codiceMeccanografico { get; init; }
        public string denominazionePlesso { get; init; }
        public int annoCorso { get; init; }
        public string percorsoStudi { get; init; }
    }

    /// <summary>
    /// Compared with the current-year shape, this one drops annoCorso and percorsoStudi and adds
    /// codiceStatoAns.
    /// </summary>
    public class RispostaMassivaFrequenzaAnnoPrecedenteSoggetto
    {
        public string cf { get; init; }
        public string verificaFrequenza { get; init; }
        public int esitoVerificaFrequenza { get; init; }
        public string codiceStatoAns { get; init; }
        public string codiceIstitutoPrincipale { get; init; }
        public string denoIstitutoPrincipale { get; init; }
        public string codiceMeccanografico { get; init; }
        public string denominazionePlesso { get; init; }
    }
}
