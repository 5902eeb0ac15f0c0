/*
 * Models a citizen record without residence fields but with family-tie fields and a nested
 * RespSoggetto array, each value nullable and set at initialization. Five accessors convert
 * codiceFiscaleValidita, nascitaData, dataDecesso and the two decorrenza fields to DateTime
 * through one private parser. That parser expects yyyy-MM-dd and falls back to DateTime.MinValue.
 * RespST044Inner derives from RespBase and holds the record under a nullable response property.
 */
using System;
using System.Globalization;

namespace GalmeNo
{
    public class RespST044
    {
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
        public String? idSchedaSoggettoComune { get; init; }
        public String? idSchedaSoggettoComuneIstat { get; init; }
        public String? tipoLegameSoggetto { get; init; }
        public String? tipoLegameSoggettoDescr { get; init; }
        public String? dataDecorrenzaFamigliaConvivenzaSoggetto { get; init; }
        public String? codiceLegameSoggetto { get; init; }
        public String? codiceLegameSoggettoDescr { get; init; }
        /// <summary>
        /// progressivoComponenteSoggetto is text, not a number, so ordering by it compares strings:
        /// "10" sorts before "9" unless the caller parses it first.
        /// </summary>
        public String? progressivoComponenteSoggetto { get; init; }
        public String? dataDecorrenzaLegameSoggetto { get; init; }
        /// <summary>
        /// Null when the payload has no such array, so an empty array and a missing one are
        /// separate states to check.
        /// </summary>
        public RespSoggetto[]? soggetto { get; init; }

        /// <summary>
        /// Example: "2015-06-01" becomes 1 June 2015 at midnight, while " 2015-06-01" with a
        /// leading space, or null, becomes DateTime.MinValue, because the exact pattern allows no
        /// surrounding white space.
        /// </summary>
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

        public DateTime codiceFiscaleValiditaAsDate() { return parseDate(codiceFiscaleValidita); }
        public DateTime nascitaDataAsDate() { return parseDate(nascitaData); }
        public DateTime dataDecessoAsDate() { return parseDate(dataDecesso); }
        /// <summary>
        /// Both decorrenza accessors return MinValue when no date is recorded, so a MinValue result
        /// must not be treated as a real starting date.
        /// </summary>
        public DateTime dataDecorrenzaFamigliaConvivenzaSoggettoAsDate() { return parseDate(dataDecorrenzaFamigliaConvivenzaSoggetto); }
        public DateTime dataDecorrenzaLegameSoggettoAsDate() { return parseDate(dataDecorrenzaLegameSoggetto); }
    }

    internal class RespST044Inner : RespBase
    {
        public RespST044? response { get; set; }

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
