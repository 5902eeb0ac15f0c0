/*
 * Holds one ST002 reply as nullable, init-only strings, plus an Inner class derived from RespBase
 * that carries it in its response property. Dates stay as raw text until a caller asks for one.
 * Each of the three AsDate methods passes one field through the private parseDate, which returns a
 * DateTime or DateTime.MinValue. Callers reach the payload through RespST002Inner.response, which
 * may be null, and then read its fields or call its AsDate methods.
 */
namespace GalmeNo
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Every value is kept as the text it arrived with; only the dates reachable through an AsDate
    /// method are converted. Flags, codes and years are compared as strings by whoever reads them.
    /// </summary>
    public class RespST002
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
        /// <summary>
        /// The partial-birth-date fields are only stored as text. nascitaDataAsDate reads
        /// nascitaData alone, so a record that fills only these fields yields DateTime.MinValue.
        /// </summary>
        public string? nascitaDataSenzaGiorno           { get; init; }
        public string? nascitaDataSenzaGiornoMese       { get; init; }
        public string? nascitaComuneItalianoLocalita    { get; init; }
        public string? nascitaComuneItalianoCodiceIstat { get; init; }
        public string? nascitaStatoEsteroCodiceIstat    { get; init; }
        public string? idSchedaSoggettoComune           { get; init; }
        public string? idSchedaSoggettoComuneIstat      { get; init; }
        public string? statoCivile                      { get; init; }
        public string? statoCivileDescr                 { get; init; }
        public string? noteStatoCivile                  { get; init; }
        public string? statoCivileNonDisponibile        { get; init; }
        
        /// <summary>
        /// Parses with the exact pattern yyyy-MM-dd under the invariant culture, so the machine's
        /// locale cannot change the result. For example, "1980-03-15" gives 15 March 1980 at
        /// midnight, read as local time. Null, "", "15/03/1980", "1980-02-30" and
        /// "1980-03-15T10:00:00" all fail.
        /// </summary>
        private DateTime parseDate(string? date)
        {
            // DateTime.MinValue is the only failure signal. A caller cannot tell a missing field
            // from a malformed one, so it should compare the result with DateTime.MinValue before
            // using it.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var value))
                value = DateTime.MinValue;
            return value;
        }
        public DateTime codiceFiscaleValiditaAsDate() => parseDate(codiceFiscaleValidita);
        public DateTime nascitaDataAsDate()           => parseDate(nascitaData);
        public DateTime dataDecessoAsDate()           => parseDate(dataDecesso);
    }

    internal class RespST002Inner : RespBase
    {
        /// <summary>
        /// Unlike the payload's init-only properties, this has a plain setter, so it can be
        /// assigned after construction. It is nullable, so callers must check it before reading
        /// fields.
        /// </summary>
        public RespST002? response { get; set; }

        private DateTime parseDate(string? date)
        {
            // Uses the same exact yyyy-MM-dd conversion as the payload's parser and returns
            // DateTime.MinValue on any failure.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var value))
                value = DateTime.MinValue;
            return value;
        }
    }
}
