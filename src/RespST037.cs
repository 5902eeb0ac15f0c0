/*
 * Holds one resident record reply with every field, dates included, kept as text; only the house
 * number detail is a structured NumeroCivico. Four accessors turn the validity, birth, residence
 * start and death dates into DateTime through one private parser. That parser reads yyyy-MM-dd
 * text and yields DateTime.MinValue on failure. Properties are init-only, so they are set once by
 * an initializer or by System.Text.Json.
 */
using GalmeNo.ANPR;
using System;
using System.Globalization;

namespace GalmeNo
{
    public class RespST037
    {
        public string codiceFiscale { get; init; }
        /// <summary>
        /// This holds a date string, not a flag. codiceFiscaleValiditaAsDate parses it, while
        /// codiceFiscaleValiditaFlag below carries separate flag text.
        /// </summary>
        public string codiceFiscaleValidita { get; init; }
        public string cognome { get; init; }
        public string nome { get; init; }
        public string sesso { get; init; }
        public string soggettoAIRE { get; init; }
        /// <summary>
        /// Birth date as yyyy-MM-dd text; nascitaDataAsDate turns "1980-04-09" into 9 April 1980.
        /// </summary>
        public string nascitaData { get; init; }
        public string nascitaComuneItaliano { get; init; }
        public string nascitaComuneEstero { get; init; }
        public string nascitaProvinciaItaliana { get; init; }
        public string nascitaProvinciaEstera { get; init; }
        public string nascitaStatoEstero { get; init; }
        public string nascitaLuogoEccezionale { get; init; }
        public string residenzaDataDecorrenza { get; init; }
        public string residenzaTipoIndirizzo { get; init; }
        public string residenzaComuneItaliano { get; init; }
        public string residenzaProvinciaItaliana { get; init; }
        public string residenzaProvinciaEstera { get; init; }
        public string residenzaComuneEstero { get; init; }
        public string residenzaStatoEstero { get; init; }
        public string residenzaStatoEsteroCodiceIstat { get; init; }
        public string residenzaToponimo { get; init; }
        public string residenzaNumeroCivico { get; init; }
        /// <summary>
        /// Structured form of the house number, kept alongside the plain residenzaNumeroCivico
        /// string, and null when the reply omits it.
        /// </summary>
        public NumeroCivico residenzaNumeroCivicoDettaglio { get; init; }
        public string residenzaConsolato { get; init; }
        public string residenzaConsolatoCodice { get; init; }
        public string residenzaCAPItaliano { get; init; }
        public string residenzaCAPEstero { get; init; }
        public string residenzaFrazioneItaliana { get; init; }
        public string dataDecesso { get; init; }
        public string idANPR { get; init; }
        public string idSchedaSoggetto { get; init; }
        public string idOperazioneANPR { get; init; }
        public string annoEspatrio { get; init; }
        public string codiceFiscaleValiditaFlag { get; init; }
        public string codiceFiscaleValiditaFlagDescrizione { get; init; }
        public string senzaNomeFlag { get; init; }
        public string senzaCognomeFlag { get; init; }
        /// <summary>
        /// No AsDate accessor reads these two fields, and any value not in full yyyy-MM-dd form
        /// would give MinValue from the parser anyway.
        /// </summary>
        public string nascitaDataSenzaGiorno { get; init; }
        public string nascitaDataSenzaGiornoMese { get; init; }
        public string nascitaComuneItalianoLocalita { get; init; }
        public string nascitaComuneItalianoCodiceIstat { get; init; }
        public string nascitaStatoEsteroCodiceIstat { get; init; }
        public string residenzaComuneItalianoCodiceIstat { get; init; }
        public string residenzaPresso { get; init; }
        public string residenzaTipoIndirizzoDescrizione { get; init; }
        public string residenzaLocalitaItaliana { get; init; }
        public string idSchedaSoggettoComune { get; init; }
        public string idSchedaSoggettoComuneIstat { get; init; }
        /// <summary>
        /// Accepts only a four-digit year, two-digit month and two-digit day joined by hyphens, so
        /// "1980-4-9" or a value with a time part fails. Null or malformed text returns
        /// DateTime.MinValue. Successful results have Kind Local and a midnight time.
        /// </summary>
        private DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(
                date,
               "yyyy-MM-dd",
               CultureInfo.InvariantCulture,
               DateTimeStyles.AssumeLocal, out DateTime res))
            {
                return DateTime.MinValue;
            }
            else
            {
                return res;
            }
        }
        public DateTime codiceFiscaleValiditaAsDate()
        {
            return parseDate(codiceFiscaleValidita);
        }
        public DateTime nascitaDataAsDate()
        {
            return parseDate(nascitaData);
        }
        public DateTime residenzaDataDecorrenzaAsDate()
        {
            return parseDate(residenzaDataDecorrenza);
        }
        /// <summary>
        /// When dataDecesso is null or empty the result is MinValue. To tell whether a date was
        /// given, compare against MinValue, not null.
        /// </summary>
        public DateTime dataDecessoAsDate()
        {
            return parseDate(dataDecesso);
        }
    }
}
