/*
 * Holds one reply to the citizenship-movements operation as nullable, init-only strings: the
 * shared personal fields plus two citizenship slots. An Inner class derived from RespBase carries
 * it in response. Dates stay as text until one of the five AsDate methods passes its field through
 * the private parseDate. That parser yields a DateTime, or DateTime.MinValue when the text is not
 * exactly yyyy-MM-dd.
 */
namespace GalmeNo
{
    using System;
    using System.Globalization;
    using System.Text.Json;
    using System.Text.Json.Serialization;

    // Relativa ad operazione "REGIONE:CittadinanzaListaMovimenti"
    public class RespST003
    {
        public string? codiceFiscale                    { get; init; }
        public string? codiceFiscaleValidita            { get; init; }
        public string? cognome                          { get; init; }
        public string? nome                             { get; init; }
        public string? sesso                            { get; init; }
        public string? soggettoAIRE                     { get; init; }
        public string? nascitaData                      { get; init; }
        public string? nascitaComuneItaliano            { get; init; }
        public string? nascitaComuneEstero              { get; init; }
        public string? nascitaProvinciaItaliana         { get; init; }
        public string? nascitaProvinciaEstera           { get; init; }
        public string? nascitaStatoEstero               { get; init; }
        public string? nascitaLuogoEccezionale          { get; init; }
        public string? dataDecesso                      { get; init; }
        public string? idANPR                           { get; init; }
        public string? idSchedaSoggetto                 { get; init; }
        public string? idOperazioneANPR                 { get; init; }
        public string? annoEspatrio                     { get; init; }
        public string? codiceFiscaleValiditaFlag        { get; init; }
        public string? codiceFiscaleValiditaFlagDescrizione { get; init; }
        public string? senzaNomeFlag                    { get; init; }
        public string? senzaCognomeFlag                 { get; init; }
        public string? nascitaDataSenzaGiorno           { get; init; }
        public string? nascitaDataSenzaGiornoMese       { get; init; }
        public string? nascitaComuneItalianoLocalita    { get; init; }
        public string? nascitaComuneItalianoCodiceIstat { get; init; }
        public string? nascitaStatoEsteroCodiceIstat    { get; init; }
        public string? idSchedaSoggettoComune           { get; init; }
        public string? idSchedaSoggettoComuneIstat      { get; init; }
        /// <summary>
        /// The reply has room for exactly two citizenships, each with a state, an Istat code, a
        /// note and a validity date. A second citizenship is read from these fields rather than
        /// from a list, and an absent one simply leaves them null.
        /// </summary>
        public string? cittadinanza1Stato               { get; init; }
        public string? cittadinanza1Istat               { get; init; }
        public string? cittadinanza1Note                { get; init; }
        /// <summary>
        /// The validity date stays as text here. cittadinanza1DataValiditaAsDate converts it, so an
        /// empty slot comes back as DateTime.MinValue rather than null.
        /// </summary>
        public string? cittadinanza1DataValidita        { get; init; }
        public string? cittadinanza2Stato               { get; init; }
        public string? cittadinanza2Istat               { get; init; }
        public string? cittadinanza2Note                { get; init; }
        public string? cittadinanza2DataValidita        { get; init; }
                
        /// <summary>
        /// Parses with an exact invariant-culture pattern. For example, "2004-11-02" becomes 2
        /// November 2004 at local midnight. A two-digit year such as "04-11-02" or any trailing
        /// time text fails the match.
        /// </summary>
        private DateTime parseDate(string? date)
        {
            // On failure the result is forced to DateTime.MinValue. Null input takes this branch
            // too, so the AsDate methods never throw for a missing field.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var value))
                value = DateTime.MinValue;
            return value;
        }
        public DateTime codiceFiscaleValiditaAsDate()    => parseDate(codiceFiscaleValidita);
        public DateTime nascitaDataAsDate()              => parseDate(nascitaData);
        public DateTime dataDecessoAsDate()              => parseDate(dataDecesso);
        /// <summary>
        /// Each slot's date is converted independently. Slot 1 can parse while slot 2 returns
        /// DateTime.MinValue, so check each result on its own.
        /// </summary>
        public DateTime cittadinanza1DataValiditaAsDate() => parseDate(cittadinanza1DataValidita);
        public DateTime cittadinanza2DataValiditaAsDate() => parseDate(cittadinanza2DataValidita);
    }

    internal class RespST003Inner : RespBase
    {
        /// <summary>
        /// May be null and is settable after construction, so it must be tested before the
        /// payload's fields are read.
        /// </summary>
        public RespST003? response { get; set; }

        private DateTime parseDate(string? date)
        {
            // Has the same exact yyyy-MM-dd rule and DateTime.MinValue fallback as the payload's
            // parser.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var value))
                value = DateTime.MinValue;
            return value;
        }
    }
}
