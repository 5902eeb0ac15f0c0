/*
 * Holds one family-link reply as nullable, init-only strings: the shared personal fields, the
 * subject's own link and start dates, and an array of RespSoggetto entries. An Inner class derived
 * from RespBase exposes it through response. Five AsDate methods convert single fields through the
 * private parseDate. That parser turns exact yyyy-MM-dd text into a DateTime and anything else
 * into DateTime.MinValue.
 */
namespace GalmeNo
{
    using System;
    using System.Globalization;

    public class RespST006
    {
        public string?              codiceFiscale                           { get; init; }
        public string?              codiceFiscaleValidita                   { get; init; }
        public string?              cognome                                 { get; init; }
        public string?              nome                                    { get; init; }
        public string?              sesso                                   { get; init; }
        public string?              soggettoAIRE                            { get; init; }
        public string?              nascitaData                             { get; init; }
        public string?              nascitaComuneItaliano                   { get; init; }
        public string?              nascitaComuneEstero                     { get; init; }
        public string?              nascitaProvinciaItaliana                { get; init; }
        public string?              nascitaProvinciaEstera                  { get; init; }
        public string?              nascitaStatoEstero                      { get; init; }
        public string?              nascitaLuogoEccezionale                 { get; init; }
        public string?              dataDecesso                             { get; init; }
        public string?              idANPR                                  { get; init; }
        public string?              idSchedaSoggetto                        { get; init; }
        public string?              idOperazioneANPR                        { get; init; }
        public string?              annoEspatrio                            { get; init; }
        public string?              codiceFiscaleValiditaFlag               { get; init; }
        public string?              codiceFiscaleValiditaFlagDescrizione    { get; init; }
        public string?              senzaNomeFlag                           { get; init; }
        public string?              senzaCognomeFlag                        { get; init; }
        public string?              nascitaDataSenzaGiorno                  { get; init; }
        public string?              nascitaDataSenzaGiornoMese              { get; init; }
        public string?              nascitaComuneItalianoLocalita           { get; init; }
        public string?              nascitaComuneItalianoCodiceIstat        { get; init; }
        public string?              nascitaStatoEsteroCodiceIstat           { get; init; }
        public string?              idSchedaSoggettoComune                  { get; init; }
        public string?              idSchedaSoggettoComuneIstat             { get; init; }
        /// <summary>
        /// Each link is stored as both a code and a description string. Neither is checked against
        /// the other, so a caller that switches on the code should use the code field.
        /// </summary>
        public string?              tipoLegameSoggetto                      { get; init; }
        public string?              tipoLegameSoggettoDescr                 { get; init; }
        /// <summary>
        /// This start date is text until dataDecorrenzaFamigliaConvivenzaSoggettoAsDate converts
        /// it, and an absent value comes back as DateTime.MinValue.
        /// </summary>
        public string?              dataDecorrenzaFamigliaConvivenzaSoggetto { get; init; }
        public string?              codiceLegameSoggetto                    { get; init; }
        public string?              codiceLegameSoggettoDescr               { get; init; }
        /// <summary>
        /// The position is kept as a string, not a number. Ordering by it sorts as text, so "10"
        /// comes before "2" unless the caller parses it first.
        /// </summary>
        public string?              progressivoComponenteSoggetto           { get; init; }
        public string?              dataDecorrenzaLegameSoggetto            { get; init; }
        /// <summary>
        /// May be null as well as empty, so a loop over it needs a null check first. None of the
        /// AsDate methods here look inside these entries.
        /// </summary>
        public RespSoggetto[]?      soggetto                                { get; init; }

        /// <summary>
        /// Parses with the exact pattern yyyy-MM-dd under the invariant culture. For example,
        /// "2012-06-30" gives 30 June 2012 at local midnight, while "2012-06-31" is rejected
        /// because June has no 31st.
        /// </summary>
        private DateTime parseDate(string? date)
        {
            // Every failure, including null or empty input, produces DateTime.MinValue and never
            // an exception.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var value))
                value = DateTime.MinValue;
            return value;
        }
        public DateTime codiceFiscaleValiditaAsDate()                   => parseDate(codiceFiscaleValidita);
        public DateTime nascitaDataAsDate()                             => parseDate(nascitaData);
        public DateTime dataDecessoAsDate()                             => parseDate(dataDecesso);
        /// <summary>
        /// The two start dates are converted separately. One can be valid while the other returns
        /// DateTime.MinValue, so check each result.
        /// </summary>
        public DateTime dataDecorrenzaFamigliaConvivenzaSoggettoAsDate() => parseDate(dataDecorrenzaFamigliaConvivenzaSoggetto);
        public DateTime dataDecorrenzaLegameSoggettoAsDate()            => parseDate(dataDecorrenzaLegameSoggetto);
    }

    internal class RespST006Inner : RespBase
    {
        /// <summary>
        /// May be null and is settable after construction, so test it before reading the payload or
        /// its soggetto array.
        /// </summary>
        public RespST006? response { get; set; }

        private DateTime parseDate(string? date)
        {
            // Has the same exact yyyy-MM-dd conversion, returning DateTime.MinValue whenever the
            // match fails.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var value))
                value = DateTime.MinValue;
            return value;
        }
    }
}
