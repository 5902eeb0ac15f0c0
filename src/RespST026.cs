/*
 * Holds one company record reply as a flat set of text properties whose names join each nesting
 * level with underscores, plus arrays of record types for the repeated sections. Every value,
 * including dates, flags, counts and amounts, is kept as the raw string received. Only the date
 * fields get typed accessors, and each one passes its string through a single private parser that
 * reads day/month/year text and falls back to DateTime.MinValue. Properties are init-only, so an
 * instance is filled once, by an object initializer or by System.Text.Json deserialization, and is
 * only read afterwards.
 */
using GalmeNo.UC;
using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace GalmeNo
{
    /// <summary>
    /// No attributes rename the properties, so with default serializer options each JSON key must
    /// match a property name exactly. Because unmatched keys are ignored, a renamed property is
    /// left null.
    /// </summary>
    public class RespST026
    {
        public string DatiIdentificativi_CodiceFonte { get; init; }
        public string DatiIdentificativi_Fonte { get; init; }
        public string DatiIdentificativi_TipoSoggetto { get; init; }
        public string DatiIdentificativi_DescrizioneTipoSoggetto { get; init; }
        public string DatiIdentificativi_TipoImpresa { get; init; }
        public string DatiIdentificativi_DescrizioneTipoImpresa { get; init; }
        public string DatiIdentificativi_StatoImpresa { get; init; }
        public string DatiIdentificativi_StatoDitta { get; init; }
        /// <summary>
        /// Dates such as this one stay as text until the matching AsDate method below converts
        /// them; "15/06/1998" gives 15 June 1998.
        /// </summary>
        public string DatiIdentificativi_DataIscrizioneRi { get; init; }
        public string DatiIdentificativi_DataIscrizioneRea { get; init; }
        public string DatiIdentificativi_DataAttoCostituzione { get; init; }
        public string DatiIdentificativi_DataCostituzione { get; init; }
        public string DatiIdentificativi_DataCancellazione { get; init; }
        public string DatiIdentificativi_DataCessazione { get; init; }
        public string DatiIdentificativi_CodiceCausaleCessazione { get; init; }
        public string DatiIdentificativi_CausaleCessazione { get; init; }
        public string DatiIdentificativi_Denominazione { get; init; }
        public string DatiIdentificativi_CodiceFiscale { get; init; }
        public string DatiIdentificativi_PartitaIva { get; init; }
        public string DatiIdentificativi_Cciaa { get; init; }
        public string DatiIdentificativi_NumeroRea { get; init; }
        public string DatiIdentificativi_NumeroRd { get; init; }
        /// <summary>
        /// Repeated sections arrive as arrays of record types. A section the reply omits leaves its
        /// array null rather than empty, so iterating it without a null check throws.
        /// </summary>
        public TipoProceduraConcorsuale[] DatiIdentificativi_TipoProceduraConcorsuale { get; init; }
        public string DatiIdentificativi_FormaGiuridica_Descrizione { get; init; }
        public string DatiIdentificativi_FormaGiuridica_Codice { get; init; }
        public string DatiIdentificativi_IndirizzoLocalizzazione_CodiceComune { get; init; }
        public string DatiIdentificativi_IndirizzoLocalizzazione_Comune { get; init; }
        public string DatiIdentificativi_IndirizzoLocalizzazione_Provincia { get; init; }
        public string DatiIdentificativi_IndirizzoLocalizzazione_CodiceToponimo { get; init; }
        public string DatiIdentificativi_IndirizzoLocalizzazione_Toponimo { get; init; }
        public string DatiIdentificativi_IndirizzoLocalizzazione_Via { get; init; }
        public string DatiIdentificativi_IndirizzoLocalizzazione_NumeroCivico { get; init; }
        public string DatiIdentificativi_IndirizzoLocalizzazione_Cap { get; init; }
        public string DatiIdentificativi_IndirizzoLocalizzazione_CodiceStato { get; init; }
        public string DatiIdentificativi_IndirizzoLocalizzazione_Stato { get; init; }
        public string DatiIdentificativi_IndirizzoLocalizzazione_Frazione { get; init; }
        public string DatiIdentificativi_IndirizzoLocalizzazione_AltreIndicazioni { get; init; }
        public string DatiIdentificativi_IndirizzoLocalizzazione_CodiceStradario { get; init; }
        public string DatiIdentificativi_IndirizzoLocalizzazione_CodiceZona { get; init; }
        /// <summary>
        /// Flags stay strings rather than bools, so whatever text the reply sends is kept as is and
        /// nothing here converts it.
        /// </summary>
        public string DatiIdentificativi_IndirizzoLocalizzazione_FlagSedePressoTerzi { get; init; }
        public string DatiIdentificativi_IndirizzoPostaCertificata { get; init; }
        public string InfoAttivita_DataInizioAttivitaImpresa { get; init; }
        public string InfoAttivita_DataInizio { get; init; }
        public string InfoAttivita_CodiceStato { get; init; }
        public string InfoAttivita_Stato { get; init; }
        public string InfoAttivita_AttivitaEsercitata { get; init; }
        public string InfoAttivita_AttivitaSecondariaEsercitata { get; init; }
        public ClassificazioniAteco[] InfoAttivita_ClassificazioniAteco { get; init; }
        public string InfoAttivita_AttivitaPrevalente_Descrizione { get; init; }
        public string InfoAttivita_AttivitaPrevalente_FlagAttivitaNonIniziata { get; init; }
        public RuoloRidotto[] RuoloRidotto { get; init; }
        public Licenza[] Licenza { get; init; }
        public PersonaSede[] PersonaSede { get; init; }
        public Localizzazione[] Localizzazione { get; init; }
        /// <summary>
        /// Another day/month/year date string, converted by ElencoSoci_DataSociTitolariAlAsDate.
        /// </summary>
        public string ElencoSoci_DataSociTitolariAl { get; init; }
        public string ElencoSoci_FlagConsorzio { get; init; }
        public Riquadro[] ElencoSoci_Riquadro { get; init; }
        public string TrasferimentiQuote_FlagSuccessiviUltimoElencoSoci { get; init; }
        public TrasferimentoQuote[] TrasferimentoQuote { get; init; }
        public PraticaSoggettiControllanti[] PraticaSoggettiControllanti { get; init; }
        public string InfoStatuto_DurataSocieta_DataTermine { get; init; }
        /// <summary>
        /// Duration and extension values are kept as text, and NumeroAnniProrogaTacita is not
        /// converted to a number anywhere in this class.
        /// </summary>
        public string InfoStatuto_DurataSocieta_FlagDurataIndeterminata { get; init; }
        public string InfoStatuto_DurataSocieta_CodiceTipoProroga { get; init; }
        public string InfoStatuto_DurataSocieta_TipoProroga { get; init; }
        public string InfoStatuto_DurataSocieta_NumeroAnniProrogaTacita { get; init; }
        public string InfoStatuto_DurataSocieta_ScadenzaEsercizi_DataPrimoEsercizio { get; init; }
        public string InfoStatuto_DurataSocieta_ScadenzaEsercizi_EserciziSuccessivi { get; init; }
        public string InfoStatuto_DurataSocieta_ScadenzaEsercizi_MesiProrogaBilancio { get; init; }
        public string InfoStatuto_DurataSocieta_ScadenzaEsercizi_GiorniProrogaBilancio { get; init; }
        public string AmministrazioneControllo_SistemaAmministrazione_Descrizione { get; init; }
        public string AmministrazioneControllo_SistemaAmministrazione_Codice { get; init; }
        public string AmministrazioneControllo_SoggettoControlloContabile_Descrizione { get; init; }
        public string AmministrazioneControllo_SoggettoControlloContabile_Codice { get; init; }
        public FormaAmministrativa[] AmministrazioneControllo_FormaAmministrativa { get; init; }
        /// <summary>
        /// Board member counts are strings with no numeric accessor, so callers parse them
        /// themselves. An omitted count stays null rather than becoming zero.
        /// </summary>
        public string AmministrazioneControllo_CollegioSindacale_NumeroEffettivi { get; init; }
        public string AmministrazioneControllo_CollegioSindacale_NumeroSupplenti { get; init; }
        public string AmministrazioneControllo_CollegioSindacale_NumeroMin { get; init; }
        public string AmministrazioneControllo_CollegioSindacale_NumeroMax { get; init; }
        public string InfoPatrimonialiFinanziarie_CapitaleInvestito_CodiceValuta { get; init; }
        public string InfoPatrimonialiFinanziarie_CapitaleInvestito_Valuta { get; init; }
        /// <summary>
        /// Each money block keeps its amount, currency code and euro-converted amount as separate
        /// strings. This class offers no numeric accessor for any of them, so their decimal format
        /// is left to callers.
        /// </summary>
        public string InfoPatrimonialiFinanziarie_CapitaleInvestito_Ammontare { get; init; }
        public string InfoPatrimonialiFinanziarie_CapitaleInvestito_AmmontareConvertitoInEuro { get; init; }
        public string InfoPatrimonialiFinanziarie_FondoConsortile_CodiceValuta { get; init; }
        public string InfoPatrimonialiFinanziarie_FondoConsortile_Valuta { get; init; }
        public string InfoPatrimonialiFinanziarie_FondoConsortile_Ammontare { get; init; }
        public string InfoPatrimonialiFinanziarie_FondoConsortile_AmmontareConvertitoInEuro { get; init; }
        /// <summary>
        /// Unlike the other money fields, the consortium fund description is a string array and can
        /// hold several entries.
        /// </summary>
        public string[] InfoPatrimonialiFinanziarie_FondoConsortile_Descrizione { get; init; }
        public string InfoPatrimonialiFinanziarie_ValoreNominaleConferimenti_CodiceValuta { get; init; }
        public string InfoPatrimonialiFinanziarie_ValoreNominaleConferimenti_Valuta { get; init; }
        public string InfoPatrimonialiFinanziarie_ValoreNominaleConferimenti_Ammontare { get; init; }
        public string InfoPatrimonialiFinanziarie_ValoreNominaleConferimenti_AmmontareConvertitoInEuro { get; init; }
        public string InfoPatrimonialiFinanziarie_CapitaleSociale_CodiceValuta { get; init; }
        public string InfoPatrimonialiFinanziarie_CapitaleSociale_Valuta { get; init; }
        public string InfoPatrimonialiFinanziarie_CapitaleSociale_Ammontare { get; init; }
        public string InfoPatrimonialiFinanziarie_CapitaleSociale_NumeroAzioni { get; init; }
        public string InfoPatrimonialiFinanziarie_CapitaleSociale_NumeroQuote { get; init; }
        public string InfoPatrimonialiFinanziarie_CapitaleSociale_Deliberato_Ammontare { get; init; }
        public string InfoPatrimonialiFinanziarie_CapitaleSociale_Deliberato_AmmontareConvertitoInEuro { get; init; }
        public string InfoPatrimonialiFinanziarie_CapitaleSociale_Sottoscritto_Ammontare { get; init; }
        public string InfoPatrimonialiFinanziarie_CapitaleSociale_Sottoscritto_AmmontareConvertitoInEuro { get; init; }
        public string InfoPatrimonialiFinanziarie_CapitaleSociale_Versato_Ammontare { get; init; }
        public string InfoPatrimonialiFinanziarie_CapitaleSociale_Versato_AmmontareConvertitoInEuro { get; init; }
        public string ScrittaProcedureConcorsuali_FlagPresenzaProcedureConcorsuali { get; init; }
        /// <summary>
        /// Every AsDate method relies on this parser. It accepts only the exact pattern of a
        /// two-digit day, a two-digit month and a four-digit year, so "7/3/2021" or "2021-03-07"
        /// fail. Null, empty or malformed text yields DateTime.MinValue instead of an exception, so
        /// callers must treat MinValue as no date. A successful result has no time part and has
        /// Kind Local because of AssumeLocal.
        /// </summary>
        private DateTime parseDate(string date)
        {
            // In the pattern, '/' stands for the culture's date separator, which is a slash in the
            // invariant culture, so parsing does not change with the machine's locale.
            if (!DateTime.TryParseExact(
               date,
              "dd/MM/yyyy",
              CultureInfo.InvariantCulture,
              DateTimeStyles.AssumeLocal, out DateTime res))
            {
                // MinValue is 1 January 0001, far earlier than any real register date, so it can
                // be spotted as a sentinel. It cannot, however, tell a missing field from a badly
                // formatted one.
                return DateTime.MinValue;
            }
            else
            {
                return res;
            }
        }
        /// <summary>
        /// Each AsDate accessor parses its field again on every call and caches nothing. Changing
        /// the parser's format therefore changes all eleven accessors at once.
        /// </summary>
        public DateTime DatiIdentificativi_DataIscrizioneRiAsDate()
        {
            return parseDate(DatiIdentificativi_DataIscrizioneRi);
        }
        public DateTime DatiIdentificativi_DataIscrizioneReaAsDate()
        {
            return parseDate(DatiIdentificativi_DataIscrizioneRea);
        }
        public DateTime DatiIdentificativi_DataAttoCostituzioneAsDate()
        {
            return parseDate(DatiIdentificativi_DataAttoCostituzione);
        }
        public DateTime DatiIdentificativi_DataCostituzioneAsDate()
        {
            return parseDate(DatiIdentificativi_DataCostituzione);
        }
        public DateTime DatiIdentificativi_DataCancellazioneAsDate()
        {
            return parseDate(DatiIdentificativi_DataCancellazione);
        }
        /// <summary>
        /// If the field is null because the reply omitted it, the result is MinValue, so this date
        /// sorts before every real date in comparisons.
        /// </summary>
        public DateTime DatiIdentificativi_DataCessazioneAsDate()
        {
            return parseDate(DatiIdentificativi_DataCessazione);
        }
        public DateTime InfoAttivita_DataInizioAttivitaImpresaAsDate()
        {
            return parseDate(InfoAttivita_DataInizioAttivitaImpresa);
        }
        public DateTime InfoAttivita_DataInizioAsDate()
        {
            return parseDate(InfoAttivita_DataInizio);
        }
        public DateTime ElencoSoci_DataSociTitolariAlAsDate()
        {
            return parseDate(ElencoSoci_DataSociTitolariAl);
        }
        public DateTime InfoStatuto_DurataSocieta_DataTermineAsDate()
        {
            return parseDate(InfoStatuto_DurataSocieta_DataTermine);
        }
        /// <summary>
        /// The first financial year date uses the same day/month/year parser, so a reply that sends
        /// it in another format returns MinValue.
        /// </summary>
        public DateTime InfoStatuto_DurataSocieta_ScadenzaEsercizi_DataPrimoEsercizioAsDate()
        {
            return parseDate(InfoStatuto_DurataSocieta_ScadenzaEsercizi_DataPrimoEsercizio);
        }
    }
}
