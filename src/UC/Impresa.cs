/*
 * Models a company register record as a tree of plain classes, with all fields nullable and set
 * only at initialization. Impresa holds the summary; Localizzazione nests SottoTipo and
 * ClassificazioniAteco, which in turn nests ClassificazioneAteco, and PersonaSede nests
 * AttoConferimentoCariche and then Carica. Riquadro and RiquadroTrasferimento, the latter reached
 * through TrasferimentoQuote, both nest Titolare, and PraticaSoggettiControllanti nests
 * SoggettoControllante. Classes with a date field add an accessor that parses dd/MM/yyyy text, a
 * different layout from the yyyy-MM-dd used by the citizen and vehicle models, and it returns
 * DateTime.MinValue when parsing fails.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace GalmeNo.UC
{
    /// <summary>
    /// Summary of one company; every field is text, codes and numbers included, so none of them is
    /// typed or validated here.
    /// </summary>
    public class Impresa
    {
        public String? Cciaa { get; init; }
        public String? NumeroREA { get; init; }
        public String? NumeroRD { get; init; }
        public String? Denominazione { get; init; }
        public String? NaturaGiuridicaCodice { get; init; }
        public String? NaturaGiuridicaDescrizione { get; init; }
        public String? CodiceFiscale { get; init; }
        public String? StatoImpresa { get; init; }
        public String? StatoDitta { get; init; }
        public String? IndirizzoSedeLegaleComune { get; init; }
        public String? IndirizzoSedeLegaleProvincia { get; init; }
        public String? IndirizzoSedeLegaleToponimo { get; init; }
        public String? IndirizzoSedeLegaleVia { get; init; }
        public String? IndirizzoSedeLegaleNumeroCivico { get; init; }
        public String? IndirizzoSedeLegaleCap { get; init; }
        public String? PEC { get; init; }
        public String? MessaggioErrore { get; init; }
    }

    public class TipoProceduraConcorsuale
    {
        public String? Descrizione { get; init; }
        public String? CodiceTipo { get; init; }
    }

    /// <summary>
    /// Pairs a code and its text with the list of ClassificazioneAteco entries, and the array stays
    /// null when the payload has none.
    /// </summary>
    public class ClassificazioniAteco
    {
        public String? CodiceCodifica { get; init; }
        public String? Codifica { get; init; }

        public ClassificazioneAteco[]? ClassificazioneAteco { get; init; }
    }

    public class ClassificazioneAteco
    {
        public String? CodiceAttivita { get; init; }
        public String? Attivita { get; init; }
        public String? CodiceImportanza { get; init; }
        public String? Importanza { get; init; }
        public String? DataInizio { get; init; }

        /// <summary>
        /// Reads the day first, so "03/04/2019" gives 3 April 2019, not 4 March. "2019-04-03" fails
        /// and yields DateTime.MinValue, because both the layout and the separator must match
        /// exactly.
        /// </summary>
        private DateTime parseDate(String? date)
        {
            DateTime d;
            if (!DateTime.TryParseExact(date, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture,
                                        System.Globalization.DateTimeStyles.AssumeLocal, out d))
            {
                // A failed parse is not reported. The caller sees MinValue and must check for it
                // before comparing dates, or an unreadable start date will sort before every real
                // one.
                d = DateTime.MinValue;
            }
            return d;
        }

        public DateTime DataInizioAsDate()  { return parseDate(DataInizio); }
    }

    /// <summary>
    /// Each descriptive field is paired with a code field, Tipo with CodiceTipo and EnteRilascio
    /// with CodiceEnteRilascio. Both are text, and nothing in the class keeps them consistent.
    /// </summary>
    public class RuoloRidotto
    {
        public String? Tipo { get; init; }
        public String? CodiceTipo { get; init; }
        public String? Numero { get; init; }
        public String? Data { get; init; }
        public String? CodiceEnteRilascio { get; init; }
        public String? EnteRilascio { get; init; }
        public String? Provincia { get; init; }

        /// <summary>
        /// Uses the same invariant-culture, day-first exact parse as ClassificazioneAteco:
        /// "31/12/2020" gives 31 December 2020, and "31/13/2020" gives MinValue.
        /// </summary>
        private DateTime parseDate(String? date)
        {
            DateTime d;
            if (!DateTime.TryParseExact(date, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture,
                                        System.Globalization.DateTimeStyles.AssumeLocal, out d))
            {
                d = DateTime.MinValue;
            }
            return d;
        }

        public DateTime DataAsDate()  { return parseDate(Data); }
    }

    /// <summary>
    /// DataIscrizione is the only field with a date accessor, and Numero stays text, so any leading
    /// zeros in it are kept.
    /// </summary>
    public class Licenza
    {
        public String? CodiceAutoritaRilascio { get; init; }
        public String? AutoritaRilascio { get; init; }
        public String? Numero { get; init; }
        public String? DataIscrizione { get; init; }
        public String? Codice { get; init; }
        public String? Tipo { get; init; }

        /// <summary>
        /// Text with a time part, such as "01/02/2010 00:00", fails the exact pattern and returns
        /// MinValue.
        /// </summary>
        private DateTime parseDate(String? date)
        {
            DateTime d;
            if (!DateTime.TryParseExact(date, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture,
                                        System.Globalization.DateTimeStyles.AssumeLocal, out d))
            {
                d = DateTime.MinValue;
            }
            return d;
        }

        public DateTime DataIscrizioneAsDate()  { return parseDate(DataIscrizione); }
    }

    /// <summary>
    /// Holds two groups of identity fields, prefixed PersonaFisica_ and PersonaGiuridica_. Nothing
    /// in the class requires that only one group be filled, so callers should check which fields
    /// are non-null.
    /// </summary>
    public class PersonaSede
    {
        public String? Progressivo { get; init; }
        /// <summary>
        /// The flags are text rather than bool, so the values they can hold are whatever the
        /// payload sends.
        /// </summary>
        public String? FlagRappresentanteRea { get; init; }
        public String? FlagRappresentanteRi { get; init; }
        public String? PersonaFisica_Cognome { get; init; }
        public String? PersonaFisica_Nome { get; init; }
        public String? PersonaFisica_CodiceFiscale { get; init; }
        public String? PersonaFisica_EstremiNascita_Data { get; init; }
        public String? PersonaGiuridica_Denominazione { get; init; }
        public String? PersonaGiuridica_CodiceFiscale { get; init; }
        public AttoConferimentoCariche[]? AttoConferimentoCariche { get; init; }

        /// <summary>
        /// Only PersonaFisica_EstremiNascita_Data is parsed, and "29/02/2001" returns MinValue
        /// because 2001 has no 29 February.
        /// </summary>
        private DateTime parseDate(String? date)
        {
            DateTime d;
            if (!DateTime.TryParseExact(date, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture,
                                        System.Globalization.DateTimeStyles.AssumeLocal, out d))
            {
                d = DateTime.MinValue;
            }
            return d;
        }

        public DateTime PersonaFisica_EstremiNascita_DataAsDate()  { return parseDate(PersonaFisica_EstremiNascita_Data); }
    }

    /// <summary>
    /// Holds a list of Carica entries plus the PoteriPersona_ pair, and the array is null when it
    /// is absent from the payload.
    /// </summary>
    public class AttoConferimentoCariche
    {
        public Carica[]? Carica { get; init; }
        public String? PoteriPersona_Descrizione { get; init; }
        public String? PoteriPersona_ProgressivoPoteri { get; init; }
    }

    public class Carica
    {
        public String? Descrizione { get; init; }
        public String? CodiceCarica { get; init; }
    }

    /// <summary>
    /// The IndirizzoLocalizzazione_ and SedeFuoriProvincia_ prefixes keep each group flat on the
    /// class instead of in nested objects, so a whole address is the set of those fields read
    /// together.
    /// </summary>
    public class Localizzazione
    {
        public String? CodiceTipo { get; init; }
        public String? Tipo { get; init; }
        public String? Progressivo { get; init; }
        public String? DataApertura { get; init; }
        /// <summary>
        /// Null when the payload has no subtypes, while an empty array means the list was present
        /// but had no entries.
        /// </summary>
        public SottoTipo[]? SottoTipo { get; init; }
        public String? IndirizzoLocalizzazione_CodiceComune { get; init; }
        public String? IndirizzoLocalizzazione_Comune { get; init; }
        public String? IndirizzoLocalizzazione_Provincia { get; init; }
        public String? IndirizzoLocalizzazione_CodiceToponimo { get; init; }
        public String? IndirizzoLocalizzazione_Toponimo { get; init; }
        public String? IndirizzoLocalizzazione_Via { get; init; }
        public String? IndirizzoLocalizzazione_NumeroCivico { get; init; }
        public String? IndirizzoLocalizzazione_Cap { get; init; }
        public String? IndirizzoLocalizzazione_CodiceStato { get; init; }
        public String? IndirizzoLocalizzazione_Stato { get; init; }
        public String? IndirizzoLocalizzazione_Frazione { get; init; }
        public String? IndirizzoLocalizzazione_AltreIndicazioni { get; init; }
        public String? IndirizzoLocalizzazione_CodiceStradario { get; init; }
        public String? IndirizzoLocalizzazione_CodiceZona { get; init; }
        public String? IndirizzoLocalizzazione_FlagSedePressoTerzi { get; init; }
        public String? SedeFuoriProvincia_NumeroRea { get; init; }
        public String? SedeFuoriProvincia_NumeroRd { get; init; }
        public String? SedeFuoriProvincia_Cciaa { get; init; }
        public String? AttivitaEsercitata { get; init; }
        public String? AttivitaSecondariaEsercitata { get; init; }
        public ClassificazioniAteco[]? ClassificazioniAteco { get; init; }

        /// <summary>
        /// DataApertura follows the same day-first rule, so "15/09/1998" gives 15 September 1998 at
        /// midnight.
        /// </summary>
        private DateTime parseDate(String? date)
        {
            DateTime d;
            if (!DateTime.TryParseExact(date, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture,
                                        System.Globalization.DateTimeStyles.AssumeLocal, out d))
            {
                d = DateTime.MinValue;
            }
            return d;
        }

        public DateTime DataAperturaAsDate()  { return parseDate(DataApertura); }
    }

    public class SottoTipo
    {
        public String? Descrizione { get; init; }
        public String? Codice { get; init; }
    }

    /// <summary>
    /// Quantities such as ComposizioneQuote_ValoreNominale, ComposizioneQuote_NumeroAzioni and
    /// ComposizioneQuote_AmmontareConvertitoInEuro are text, so totals or comparisons need parsing
    /// by the caller, which also decides the number format.
    /// </summary>
    public class Riquadro
    {
        public String? ComposizioneQuote_CodiceTipo { get; init; }
        public String? ComposizioneQuote_Tipo { get; init; }
        public String? ComposizioneQuote_Numero { get; init; }
        public String? ComposizioneQuote_CodiceValuta { get; init; }
        public String? ComposizioneQuote_Valuta { get; init; }
        public String? ComposizioneQuote_ValoreNominale { get; init; }
        public String? ComposizioneQuote_NumeroAzioni { get; init; }
        public String? ComposizioneQuote_NumeroQuote { get; init; }
        public String? ComposizioneQuote_ValoreUnitario{ get; init; }
        public String? ComposizioneQuote_AmmontareConvertitoInEuro { get; init; }
        /// <summary>
        /// Holders of this block, or null when the payload lists none.
        /// </summary>
        public Titolare[]? Titolare { get; init; }
    }

    /// <summary>
    /// DirittoPartecipazione_FrazioneNumeratore and DirittoPartecipazione_FrazioneDenominatore
    /// arrive as two separate strings alongside DirittoPartecipazione_Percentuale. For a numerator
    /// "1" and a denominator "4", a caller would compute 0.25 itself, since nothing here derives
    /// one value from the others.
    /// </summary>
    public class Titolare
    {
        public String? CodiceSituazione { get; init; }
        public String? Situazione { get; init; }
        public String? CodiceTipo { get; init; }
        public String? Tipo { get; init; }
        public String? AnagraficaTitolare_CodiceTipo { get; init; }
        public String? AnagraficaTitolare_Tipo { get; init; }
        public String? AnagraficaTitolare_CodiceFiscale { get; init; }
        public String? AnagraficaTitolare_CodiceCittadinanza { get; init; }
        public String? AnagraficaTitolare_Cittadinanza { get; init; }
        public String? AnagraficaTitolare_Denominazione { get; init; }
        public String? AnagraficaTitolare_DenominazioneDenunciata { get; init; }
        public String? AnagraficaTitolare_Cognome { get; init; }
        public String? AnagraficaTitolare_Nome { get; init; }
        public String? DirittoPartecipazione_CodiceTipo { get; init; }
        public String? DirittoPartecipazione_Tipo { get; init; }
        public String? DirittoPartecipazione_FrazioneNumeratore { get; init; }
        public String? DirittoPartecipazione_FrazioneDenominatore { get; init; }
        public String? DirittoPartecipazione_Percentuale { get; init; }
        public String? DirittoPartecipazione_CodiceValuta { get; init; }
        public String? DirittoPartecipazione_Valuta { get; init; }
        public String? DirittoPartecipazione_Valore { get; init; }
    }

    /// <summary>
    /// Wraps the RiquadroTrasferimento array in its own object, and the array is null when the
    /// payload has none.
    /// </summary>
    public class TrasferimentoQuote
    {
        public RiquadroTrasferimento[]? RiquadroTrasferimento { get; init; }
    }

    /// <summary>
    /// Declares the same fields as Riquadro but is a separate type, so an instance of one cannot be
    /// used where the other is expected, and a change to one layout has to be repeated in the
    /// other.
    /// </summary>
    public class RiquadroTrasferimento
    {
        public String? ComposizioneQuote_CodiceTipo { get; init; }
        public String? ComposizioneQuote_Tipo { get; init; }
        public String? ComposizioneQuote_Numero { get; init; }
        public String? ComposizioneQuote_CodiceValuta { get; init; }
        public String? ComposizioneQuote_Valuta { get; init; }
        public String? ComposizioneQuote_ValoreNominale { get; init; }
        public String? ComposizioneQuote_NumeroAzioni { get; init; }
        public String? ComposizioneQuote_NumeroQuote { get; init; }
        public String? ComposizioneQuote_ValoreUnitario{ get; init; }
        public String? ComposizioneQuote_AmmontareConvertitoInEuro { get; init; }
        public Titolare[]? Titolare { get; init; }
   }

    /// <summary>
    /// Wraps the SoggettoControllante array, and each entry carries only a CodiceFiscale and a
    /// Denominazione.
    /// </summary>
    public class PraticaSoggettiControllanti
    {
        public SoggettoControllante[]? SoggettoControllante { get; init; }
    }

    public class SoggettoControllante
    {
        public String? CodiceFiscale { get; init; }
        public String? Denominazione { get; init; }
    }

    /// <summary>
    /// NumeroMinAmministratori and NumeroMaxAmministratori are text, so any numeric comparison
    /// between them needs both parsed first.
    /// </summary>
    public class FormaAmministrativa
    {
        public String? Descrizione { get; init; }
        public String? Codice { get; init; }
        public String? FlagInCarica { get; init; }
        public String? FlagOrganoControllo { get; init; }
        public String? NumeroMinAmministratori { get; init; }
        public String? NumeroMaxAmministratori { get; init; }
    }
}
