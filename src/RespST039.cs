/*
 * Holds one citizen record read from a JSON payload, with every field kept as nullable text that
 * is set only at initialization. Four date fields can be read as DateTime through accessors that
 * all go through one private parser taking yyyy-MM-dd text. Absent or unreadable text comes back
 * as DateTime.MinValue rather than as an exception. RespST039Inner derives from RespBase and
 * carries the record under its response property, so a caller reaches the record through the
 * wrapper and then calls the accessors on it.
 */
using System;
using System.Globalization;

namespace GalmeNo
{
    public class RespST039
    {
        /// <summary>
        /// A field missing from the payload stays null, and every field other than the four with
        /// accessors below, annoEspatrio included, is only ever exposed as raw text.
        /// </summary>
        public String? codiceFiscale { get; init; }
        public String? codiceFiscaleValidita { get; init; }
        public String? cognome { get; init; }
        public String? nome { get; init; }
        public String? sesso { get; init; }
        public String? soggettoAIRE { get; init; }
        public String? nascitaData { get; init; }
        public String? nascitaComuneItaliano { get; init; }
        public String? nascitaComuneEstero { get; init; }
        public String? nascitaProvinciaItaliana { get; init; }
        public String? nascitaProvinciaEstera { get; init; }
        public String? nascitaStatoEstero { get; init; }
        public String? nascitaLuogoEccezionale { get; init; }
        public String? residenzaDataDecorrenza { get; init; }
        public String? residenzaTipoIndirizzo { get; init; }
        public String? residenzaComuneItaliano { get; init; }
        public String? residenzaProvinciaItaliana { get; init; }
        public String? residenzaProvinciaEstera { get; init; }
        public String? residenzaComuneEstero { get; init; }
        public String? residenzaStatoEstero { get; init; }
        public String? residenzaStatoEsteroCodiceIstat { get; init; }
        public String? residenzaToponimo { get; init; }
        public String? residenzaNumeroCivico { get; init; }
        public String? residenzaConsolato { get; init; }
        public String? residenzaConsolatoCodice { get; init; }
        public String? residenzaCAPItaliano { get; init; }
        public String? residenzaCAPEstero { get; init; }
        public String? residenzaFrazioneItaliana { get; init; }
        public String? dataDecesso { get; init; }
        public String? idANPR { get; init; }
        public String? idSchedaSoggetto { get; init; }
        public String? idOperazioneANPR { get; init; }
        public String? annoEspatrio { get; init; }
        public String? codiceFiscaleValiditaFlag { get; init; }
        public String? codiceFiscaleValiditaFlagDescrizione { get; init; }
        public String? senzaNomeFlag { get; init; }
        public String? senzaCognomeFlag { get; init; }
        public String? nascitaDataSenzaGiorno { get; init; }
        public String? nascitaDataSenzaGiornoMese { get; init; }
        public String? nascitaComuneItalianoLocalita { get; init; }
        public String? nascitaComuneItalianoCodiceIstat { get; init; }
        public String? nascitaStatoEsteroCodiceIstat { get; init; }
        public String? residenzaComuneItalianoCodiceIstat { get; init; }
        public String? residenzaPresso { get; init; }
        public String? residenzaTipoIndirizzoDescrizione { get; init; }
        public String? residenzaLocalitaItaliana { get; init; }
        public String? idSchedaSoggettoComune { get; init; }
        public String? idSchedaSoggettoComuneIstat { get; init; }
        public String? rispostaANPR { get; init; }

        /// <summary>
        /// Parses with an exact yyyy-MM-dd pattern under the invariant culture, so the text must
        /// have no time part and no extra spaces. For example "1980-07-14" gives 14 July 1980 at
        /// midnight, while null, "", "14/07/1980" or "1980-02-30" all fail and yield
        /// DateTime.MinValue.
        /// </summary>
        private DateTime parseDate(String? date)
        {
            DateTime d;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                                        DateTimeStyles.AssumeLocal, out d))
            {
                // MinValue marks both a missing date and an unreadable one, so callers must
                // compare against it before using the result, and they cannot tell the two cases
                // apart.
                d = DateTime.MinValue;
            }
            return d;
        }

        /// <summary>
        /// Each accessor parses again on every call, because no parsed value is cached.
        /// </summary>
        public DateTime codiceFiscaleValiditaAsDate() { return parseDate(codiceFiscaleValidita); }
        public DateTime nascitaDataAsDate() { return parseDate(nascitaData); }
        public DateTime residenzaDataDecorrenzaAsDate() { return parseDate(residenzaDataDecorrenza); }
        public DateTime dataDecessoAsDate() { return parseDate(dataDecesso); }

    }

    internal class RespST039Inner : RespBase
    {
        /// <summary>
        /// Null when the payload has no response object; this property is read-write, unlike the
        /// record's init-only fields.
        /// </summary>
        public RespST039? response { get; set; }

        private DateTime parseDate(String? date)
        {
            DateTime d;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                                        DateTimeStyles.AssumeLocal, out d))
            {
                d = DateTime.MinValue;
            }
            return d;
        }
    }

}
