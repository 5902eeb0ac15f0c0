/*
 * Holds one record from the deceased-subjects listing as nullable, init-only strings: the shared
 * personal fields, the cancellation reason, and place, date and register details of the death. An
 * Inner class derived from RespBase exposes it through response. Four AsDate methods convert the
 * validity, birth, death and record dates through the private parseDate. That parser yields
 * DateTime.MinValue for anything not exactly yyyy-MM-dd.
 */
namespace GalmeNo
{
    using System;
    using System.Globalization;
    using System.Text.Json;
    using System.Text.Json.Serialization;

    // Relativa ad operazione "REGIONE:Lista Soggetti Cancellati Per Decesso Post Consultazione"
    public class RespST007
    {
        /// <summary>
        /// This class has no dataDecesso property, so the death date is read from morteData through
        /// morteDataAsDate.
        /// </summary>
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
        /// The reason comes as a code plus a description string. Neither is converted or checked
        /// here.
        /// </summary>
        public string? motivoCancellazione              { get; init; }
        public string? motivoCancellazioneDescr         { get; init; }
        /// <summary>
        /// This is the full death date. It is the only death-date field that morteDataAsDate reads.
        /// </summary>
        public string? morteData                        { get; init; }
        /// <summary>
        /// The partial death dates are stored as text only. If morteData is empty, morteDataAsDate
        /// returns DateTime.MinValue even when these are filled.
        /// </summary>
        public string? morteDataSenzaGiorno             { get; init; }
        public string? morteDataSenzaGiornoMese         { get; init; }
        public string? morteLuogoEccezionale            { get; init; }
        public string? morteComuneItaliano              { get; init; }
        public string? morteComuneItalianoCodiceIstat   { get; init; }
        public string? morteProvinciaItaliana           { get; init; }
        public string? morteComuneItalianoLocalita      { get; init; }
        public string? morteComuneEstero                { get; init; }
        public string? morteStatoEstero                 { get; init; }
        public string? morteStatoEsteroCodiceIstat      { get; init; }
        public string? morteProvinciaEstera             { get; init; }
        public string? attoMorteComuneItaliano          { get; init; }
        public string? attoMorteComuneItalianoCodiceIstat { get; init; }
        public string? attoMorteProvinciaItaliana       { get; init; }
        public string? attoMorteComuneItalianoLocalita  { get; init; }
        public string? attoMorteUfficio                 { get; init; }
        /// <summary>
        /// Year, part, series, number and volume of the record all stay strings. A caller doing
        /// arithmetic or numeric sorting must parse them first.
        /// </summary>
        public string? attoMorteAnno                    { get; init; }
        public string? attoMorteParte                   { get; init; }
        public string? attoMorteSerie                   { get; init; }
        public string? attoMorteNumero                  { get; init; }
        public string? attoMorteVolume                  { get; init; }
        /// <summary>
        /// This record date is separate from morteData and has its own converter, so the two can
        /// differ or fail independently.
        /// </summary>
        public string? attoMorteData                    { get; init; }
        public string? attoMorteTrascritto              { get; init; }

        /// <summary>
        /// Parses with the exact invariant-culture pattern. For example, "2021-12-01" gives 1
        /// December 2021 at local midnight, while "01-12-2021" fails.
        /// </summary>
        private DateTime parseDate(string? date)
        {
            // Null, empty or malformed input all end here as DateTime.MinValue, which is the only
            // failure value the AsDate methods return.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var value))
                value = DateTime.MinValue;
            return value;
        }
        public DateTime codiceFiscaleValiditaAsDate() => parseDate(codiceFiscaleValidita);
        public DateTime nascitaDataAsDate()           => parseDate(nascitaData);
        /// <summary>
        /// A DateTime.MinValue result means morteData was absent or not in yyyy-MM-dd form. It does
        /// not mean the date is unknown in any other sense.
        /// </summary>
        public DateTime morteDataAsDate()             => parseDate(morteData);
        /// <summary>
        /// Converted independently of morteData, so compare both results with DateTime.MinValue
        /// before relating them.
        /// </summary>
        public DateTime attoMorteDataAsDate()         => parseDate(attoMorteData);
    }

    internal class RespST007Inner : RespBase
    {
        /// <summary>
        /// May be null and is settable after construction, so check it before reading any death
        /// fields.
        /// </summary>
        public RespST007? response { get; set; }

        private DateTime parseDate(string? date)
        {
            // Applies the same yyyy-MM-dd conversion and falls back to DateTime.MinValue on any
            // failure.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var value))
                value = DateTime.MinValue;
            return value;
        }
    }
}
