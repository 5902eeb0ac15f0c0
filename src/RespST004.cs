/*
 * Holds one reply to the alive-subject lookup as nullable, init-only strings: the shared personal
 * fields plus esistenteInVita. An Inner class derived from RespBase exposes it through response.
 * Three AsDate methods convert the validity, birth and death dates through the private parseDate.
 * That parser returns DateTime.MinValue whenever a string is absent or not exactly yyyy-MM-dd.
 */
namespace GalmeNo
{
    using System;
    using System.Globalization;
    using System.Text.Json;
    using System.Text.Json.Serialization;

    // Relativa ad operazione "REGIONE:SoggettoInVitaConsulta"
    public class RespST004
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
        /// The answer to the lookup stays raw text; nothing here turns it into a bool. Callers
        /// compare the string itself and must handle null.
        /// </summary>
        public string? esistenteInVita                  { get; init; }
        
        /// <summary>
        /// Parses with the exact yyyy-MM-dd pattern under the invariant culture. For example,
        /// "1955-07-09" gives 9 July 1955 at local midnight, while "09/07/1955" or an empty string
        /// gives DateTime.MinValue.
        /// </summary>
        private DateTime parseDate(string? date)
        {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var value))
                value = DateTime.MinValue;
            return value;
        }
        public DateTime codiceFiscaleValiditaAsDate() => parseDate(codiceFiscaleValidita);
        public DateTime nascitaDataAsDate()           => parseDate(nascitaData);
        /// <summary>
        /// When dataDecesso is null or empty, this returns DateTime.MinValue. A caller that checks
        /// for a death date should therefore test against DateTime.MinValue, not null.
        /// </summary>
        public DateTime dataDecessoAsDate()           => parseDate(dataDecesso);
    }

    internal class RespST004Inner : RespBase
    {
        /// <summary>
        /// May be null and is settable after construction, so it must be checked before the payload
        /// is read.
        /// </summary>
        public RespST004? response { get; set; }

        private DateTime parseDate(string? date)
        {
            // Applies the same exact yyyy-MM-dd conversion, falling back to DateTime.MinValue on
            // any failure.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var value))
                value = DateTime.MinValue;
            return value;
        }
    }
}
