/*
 * Response models for person and residence lookups, plus an error envelope and an exception type.
 * Every field keeps the raw string from the service. Init-only setters let the JSON deserializer
 * fill each field once, and the ...AsDate methods turn selected date fields into DateTime on
 * demand. RespST001Inner combines the error part inherited from RespBase with the RespST001
 * payload in one object.
 */
using System;
using System.Globalization;

namespace GalmeNo {
    /// <summary>
    /// Keeps only a message: no inner exception and no error type.
    /// </summary>
    public class RequestException : Exception {
        public RequestException(String message)
            : base(message) {
        }
    }

    class RespBase {
        /// <summary>
        /// Null when the payload has no such member, so it needs a null check before its flag is
        /// read.
        /// </summary>
        public RespError errore { get; set; }
    }

    class RespError {
        /// <summary>
        /// This flag shares the name errore with the RespBase property that holds the object, so
        /// the flag is read as errore.errore.
        /// </summary>
        public Boolean errore { get; set; }
        public String messaggio { get; set; }
        public String tipoErrore { get; set; }
    }


    /// <summary>
    /// A person record with birth, registry-card and family-link fields, all kept as strings.
    /// </summary>
    public class RespSoggetto {
        public String codiceFiscale { get; init; }
        public String codiceFiscaleValidita { get; init; }
        public String codiceFiscaleValiditaFlag { get; init; }
        public String codiceFiscaleValiditaFlagDescrizione { get; init; }
        public String cognome { get; init; }
        public String nome { get; init; }
        public String sesso { get; init; }
        public String senzaNomeFlag { get; init; }
        public String senzaCognomeFlag { get; init; }
        public String soggettoAIRE { get; init; }
        public String nascitaData { get; init; }
        /// <summary>
        /// Only nascitaData has a parsing helper. The partial birth dates without day, or without
        /// day and month, stay strings because they would not match yyyy-MM-dd.
        /// </summary>
        public String nascitaDataSenzaGiorno { get; init; }
        public String nascitaDataSenzaGiornoMese { get; init; }
        public String nascitaComuneItaliano { get; init; }
        public String nascitaComuneItalianoLocalita { get; init; }
        public String nascitaComuneItalianoCodiceIstat { get; init; }
        public String nascitaComuneEstero { get; init; }
        public String nascitaProvinciaItaliana { get; init; }
        public String nascitaProvinciaEstera { get; init; }
        public String nascitaStatoEstero { get; init; }
        public String nascitaStatoEsteroCodiceIstat { get; init; }
        public String nascitaLuogoEccezionale { get; init; }
        public String idANPR { get; init; }
        public String idSchedaSoggetto { get; init; }
        public String idSchedaSoggettoComune { get; init; }
        public String idSchedaSoggettoComuneIstat { get; init; }
        public String annoEspatrio { get; init; }
        public String tipoLegameSoggetto { get; init; }
        public String tipoLegameSoggettoDescr { get; init; }
        public String dataDecorrenzaFamigliaConvivenzaSoggetto { get; init; }
        public String codiceLegameSoggetto { get; init; }
        public String codiceLegameSoggettoDescr { get; init; }
        public String progressivoComponenteSoggetto { get; init; }
        public String dataDecorrenzaLegameSoggetto { get; init; }


        /// <summary>
        /// Accepts only exact yyyy-MM-dd text in the invariant culture. Null, empty text, text with
        /// a time part or any other layout gives DateTime.MinValue rather than an exception, so
        /// callers must test for MinValue. AssumeLocal marks a good result as local time at
        /// midnight.
        /// </summary>
        private DateTime parseDate(String date) {
            DateTime parsedDate;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out parsedDate)) {
                parsedDate = DateTime.MinValue;
            }

            return parsedDate;
        }

        /// <summary>
        /// Gives MinValue when the validity date is missing or not in yyyy-MM-dd form.
        /// </summary>
        public DateTime codiceFiscaleValiditaAsDate() {
            return parseDate(codiceFiscaleValidita);
        }

        public DateTime nascitaDataAsDate() {
            return parseDate(nascitaData);
        }


        /// <summary>
        /// Parses the date from which the family or cohabitation applies, using the same rule and
        /// MinValue fallback.
        /// </summary>
        public DateTime dataDecorrenzaFamigliaConvivenzaSoggettoAsDate() {
            return parseDate(dataDecorrenzaFamigliaConvivenzaSoggetto);
        }


        public DateTime dataDecorrenzaLegameSoggettoAsDate() {
            return parseDate(dataDecorrenzaLegameSoggetto);
        }
    }



    //ST001
    public class RespST001 {
        /// <summary>
        /// A flat payload mixing identity, birth and residence fields, with Italian and foreign
        /// variants of place, province and postal code side by side.
        /// </summary>
        public String codiceFiscale { get; init; }
        public String codiceFiscaleValidita { get; init; }
        public String cognome { get; init; }
        public String nome { get; init; }
        public String sesso { get; init; }
        public String soggettoAIRE { get; init; }
        public String nascitaData { get; init; }
        public String nascitaComuneItaliano { get; init; }
        public String nascitaComuneEstero { get; init; }
        public String nascitaProvinciaItaliana { get; init; }
        public String nascitaProvinciaEstera { get; init; }
        public String nascitaStatoEstero { get; init; }
        public String nascitaLuogoEccezionale { get; init; }
        public String residenzaDataDecorrenza { get; init; }
        public String residenzaTipoIndirizzo { get; init; }
        public String residenzaComuneItaliano { get; init; }
        public String residenzaProvinciaItaliana { get; init; }
        public String residenzaProvinciaEstera { get; init; }
        public String residenzaComuneEstero { get; init; }
        public String residenzaStatoEstero { get; init; }
        public String residenzaStatoEsteroCodiceIstat { get; init; }
        public String residenzaToponimo { get; init; }
        public String residenzaNumeroCivico { get; init; }
        public String residenzaConsolato { get; init; }
        public String residenzaConsolatoCodice { get; init; }
        public String residenzaCAPItaliano { get; init; }
        public String residenzaCAPEstero { get; init; }
        public String residenzaFrazioneItaliana { get; init; }
        public String dataDecesso { get; init; }
        public String idANPR { get; init; }
        public String idSchedaSoggetto { get; init; }
        public String idOperazioneANPR { get; init; }
        public String annoEspatrio { get; init; }
        public String codiceFiscaleValiditaFlag { get; init; }
        public String codiceFiscaleValiditaFlagDescrizione { get; init; }
        public String senzaNomeFlag { get; init; }
        public String senzaCognomeFlag { get; init; }
        public String nascitaDataSenzaGiorno { get; init; }
        public String nascitaDataSenzaGiornoMese { get; init; }
        public String nascitaComuneItalianoLocalita { get; init; }
        public String nascitaComuneItalianoCodiceIstat { get; init; }
        public String nascitaStatoEsteroCodiceIstat { get; init; }
        public String residenzaComuneItalianoCodiceIstat { get; init; }
        public String residenzaPresso { get; init; }
        public String residenzaTipoIndirizzoDescrizione { get; init; }
        public String residenzaLocalitaItaliana { get; init; }
        public String idSchedaSoggettoComune { get; init; }
        public String idSchedaSoggettoComuneIstat { get; init; }

        /// <summary>
        /// Follows the same rule as RespSoggetto.parseDate: exact yyyy-MM-dd, or MinValue
        /// otherwise.
        /// </summary>
        private DateTime parseDate(String date) {
            DateTime parsedDate;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out parsedDate)) {
                parsedDate = DateTime.MinValue;
            }

            return parsedDate;
        }

        public DateTime codiceFiscaleValiditaAsDate() {
            return parseDate(codiceFiscaleValidita);
        }

        public DateTime nascitaDataAsDate() {
            return parseDate(nascitaData);
        }

        /// <summary>
        /// Parses the start date of the current residence, with MinValue when it is missing or
        /// malformed.
        /// </summary>
        public DateTime residenzaDataDecorrenzaAsDate() {
            return parseDate(residenzaDataDecorrenza);
        }

        /// <summary>
        /// An absent or empty dataDecesso also gives MinValue, so MinValue cannot be told apart
        /// from a malformed date here.
        /// </summary>
        public DateTime dataDecessoAsDate() {
            return parseDate(dataDecesso);
        }
    }


    class RespST001Inner : RespBase {
        /// <summary>
        /// The payload that sits next to the inherited errore. It can be null when the service
        /// returns only an error.
        /// </summary>
        public RespST001 response { get; set; }

        private DateTime parseDate(String date) {
            DateTime parsedDate;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out parsedDate)) {
                parsedDate = DateTime.MinValue;
            }

            return parsedDate;
        }
    }
}
