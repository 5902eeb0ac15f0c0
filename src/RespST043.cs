/*
 * Models a citizen record with the same identity, birth, residence and death fields as RespST039,
 * without rispostaANPR, each held as nullable init-only text. Four accessors turn
 * codiceFiscaleValidita, nascitaData, residenzaDataDecorrenza and dataDecesso into DateTime
 * through a shared private parser. That parser maps anything not in yyyy-MM-dd form to
 * DateTime.MinValue. RespST043Inner derives from RespBase and wraps the record in a nullable,
 * read-write response property.
 */
using System;
using System.Globalization;

namespace GalmeNo
{
    public class RespST043
    {
        /// <summary>
        /// A property absent from the payload leaves its field null, and the date accessors below
        /// turn that null into DateTime.MinValue.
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

        /// <summary>
        /// TryParseExact does not throw for bad text here: it returns false, and the fallback
        /// assigns MinValue. Trace: "2003-11-09" gives 9 November 2003 at 00:00,
        /// "2003-11-09T00:00:00" fails because the pattern has no time part, and "2003-13-01" fails
        /// because no month 13 exists.
        /// </summary>
        private DateTime parseDate(String? date)
        {
            DateTime d;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                                        DateTimeStyles.AssumeLocal, out d))
            {
                // Blank and malformed fields both reach this line, so the caller cannot tell them
                // apart from the result.
                d = DateTime.MinValue;
            }
            return d;
        }

        /// <summary>
        /// The accessors hold no state, and each call parses the current text again.
        /// </summary>
        public DateTime codiceFiscaleValiditaAsDate() { return parseDate(codiceFiscaleValidita); }
        public DateTime nascitaDataAsDate() { return parseDate(nascitaData); }
        public DateTime residenzaDataDecorrenzaAsDate() { return parseDate(residenzaDataDecorrenza); }
        public DateTime dataDecessoAsDate() { return parseDate(dataDecesso); }
    }

    internal class RespST043Inner : RespBase
    {
        /// <summary>
        /// The wrapper's record, which is null when the payload has no response object. It is
        /// settable after construction because it uses set rather than init.
        /// </summary>
        public RespST043? response { get; set; }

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
