/*
 * Holds the payloads that each ST service call returns. The property types suit the
 * System.Text.Json deserializer. Each service has a public response class and an internal envelope
 * class derived from RespBase, whose response property carries that payload. Scalar values are
 * stored exactly as the text received. Callers that need a number or a date call the matching
 * AsNumber or AsDate method, which converts the text on every call and leaves the stored string
 * unchanged. Conversion goes through private helpers that never throw: unreadable numbers become 0
 * and unreadable dates become DateTime.MinValue. Repeated records such as family members,
 * licences, vehicles, boats and companies are typed arrays of ISEE, MIT and UC types.
 */
using System;
using System.Dynamic;
using System.Globalization;
using System.Text.Json;

namespace GalmeNo
{
    // ST013 ISEE
    public class RespST013
    {
        // ordinario
        public ISEE.ComponenteNucleoFamiliare[] OrdinarioNucleoFamiliareComponente { get; init; }

        /// <summary>
        /// The Valori values stay as strings. Code that needs arithmetic uses the AsNumber reader
        /// below for each one, which returns 0 whenever the text is not a readable number.
        /// </summary>
        public String OrdinarioISEEOrdinarioValoriISE { get; init; }
        public String OrdinarioISEEOrdinarioValoriScalaEquivalenza { get; init; }
        public String OrdinarioISEEOrdinarioValoriISEE { get; init; }
        public String OrdinarioISEEOrdinarioValoriISR { get; init; }
        public String OrdinarioISEEOrdinarioValoriISP { get; init; }
        public String OrdinarioISEEOrdinarioModalitaCalcoloSommaRedditiComponenti { get; init; }
        public String OrdinarioISEEOrdinarioModalitaCalcoloSommaRedditiComponentiCorrente { get; init; }
        /// <summary>
        /// Every Modalita Calcolo string has a one-to-one AsNumber reader further down. A new field
        /// added to this group cannot be read as a number until it gets its own reader.
        /// </summary>
        public String OrdinarioISEEOrdinarioModalitaCalcoloRedditoFigurativoPatrimonioMobiliare { get; init; }
        public String OrdinarioISEEOrdinarioModalitaCalcoloDetrazioni { get; init; }
        public String OrdinarioISEEOrdinarioModalitaCalcoloISR { get; init; }
        public String OrdinarioISEEOrdinarioModalitaCalcoloPatrimonioMobiliare { get; init; }
        public String OrdinarioISEEOrdinarioModalitaCalcoloDetrazionePatrimonioMobiliare { get; init; }
        public String OrdinarioISEEOrdinarioModalitaCalcoloPatrimonioImmobiliare { get; init; }
        public String OrdinarioISEEOrdinarioModalitaCalcoloDetrazionePatrimonioImmobiliare { get; init; }
        public String OrdinarioISEEOrdinarioModalitaCalcoloISP { get; init; }
        public String OrdinarioISEEOrdinarioModalitaCalcoloISE { get; init; }
        public String OrdinarioISEEOrdinarioModalitaCalcoloParametroNucleo { get; init; }
        public String OrdinarioISEEOrdinarioModalitaCalcoloMaggiorazioni { get; init; }
        public String OrdinarioISEEOrdinarioModalitaCalcoloScalaEquivalenza { get; init; }
        /// <summary>
        /// The date must be written as yyyy-MM-dd. OrdinarioISEEOrdinarioDataRilascioAsDate returns
        /// DateTime.MinValue for anything else, including a value that carries a time part.
        /// </summary>
        public String OrdinarioISEEOrdinarioDataRilascio { get; init; }

        /// <summary>
        /// These arrays stay null when the payload omits the property, so callers must check for
        /// null before iterating. They are only empty arrays when the property is present with no
        /// entries.
        /// </summary>
        public ISEE.ComponenteMinorenne[] OrdinarioISEEMinorenneComponenteMinorenne { get; init; }
        public ISEE.ComponenteStudenteUniversitario[] OrdinarioISEEUniversitarioStudenteUniversitario { get; init; }
        public ISEE.ComponenteSocioSanitarieResidenziale[] OrdinarioISEESocioSanitarioResidenzialeComponenteSocioSanitarieResidenziale { get; init; }

        public String OrdinarioCorrente { get; init; }
        /// <summary>
        /// Read as a date through OrdinarioDataPresentazioneModuloSostitutivoAsDate. The protocol
        /// field beside it has no converter, so leading zeros and letters in it are preserved.
        /// </summary>
        public String OrdinarioDataPresentazioneModuloSostitutivo { get; init; }
        public String OrdinarioProtocolloDSUModuloSostitutivo { get; init; }

        // ridotto
        public ISEE.Ridotto[] Ridotto { get; init; }

        // variazione
        public ISEE.DiscordanzeContestazione[] VariazioneDiscordanzeContestazione { get; init; }

        /// <summary>
        /// Among the Variazione strings, only VariazioneDataPresentazioneDSUVariata has a
        /// converter. The type, protocol numbers and notes are available only as text.
        /// </summary>
        public String VariazioneTipoVariazione { get; init; }
        public String VariazioneNumeroProtocolloDSUVariata { get; init; }
        public String VariazioneDataPresentazioneDSUVariata { get; init; }
        public String VariazioneNumeroProtocolloMittenteDSUVariata { get; init; }
        public String VariazioneNoteVariazione { get; init; }

        // difformità
        public ISEE.OmissioneDifformita[] OmissioneDifformita { get; init; }

        /// <summary>
        /// Kept as an opaque string. Nothing in this class checks its length or format.
        /// </summary>
        public String CodiceFiscaleDichiarante { get; init; }

        /// <summary>
        /// Protocol numbers are never converted to numbers, because a numeric type could drop
        /// leading zeros.
        /// </summary>
        public String NumeroProtocolloDSU { get; init; }
        public String DataPresentazione { get; init; }
        public String DataValidita { get; init; }
        public String ProtocolloMittente { get; init; }
        /// <summary>
        /// Unlike DataPresentazione and DataValidita, this expiry date has no AsDate reader and is
        /// available only as text.
        /// </summary>
        public String DataScadenzaDSUCorrente { get; init; }


        // utility

        private static DateTime parseDate(string date) 
        {
            DateTime DateValue;

            // The text must match the pattern exactly: a four-digit year, a two-digit month and a
            // two-digit day, separated by dashes, with no time or offset. A month written with one
            // digit fails. InvariantCulture keeps the result independent of the server's regional
            // settings. AssumeLocal gives a successful result the DateTimeKind Local.
            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                // Null, empty and malformed input all end here. No exception is raised, so
                // DateTime.MinValue is the only signal that the date was missing or unreadable.
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 

        /// <summary>
        /// Returns 0 for null, empty or unparsable text, so a genuine zero and a missing value look
        /// the same to callers.
        /// </summary>
        private static Double parseDouble(string num) {
            // NumberStyles.Any accepts surrounding whitespace, a sign, parentheses for negatives,
            // exponent notation and group separators. Under InvariantCulture the dot is the
            // decimal point and the comma is a group separator. So 1,234.5 yields 1234.5 and (100)
            // yields -100, and any value with decimals must use a dot.
            if (!Double.TryParse(num,
                NumberStyles.Any,
                CultureInfo.InvariantCulture,
                out var result)) 
            {
                result = 0;
            }

            return result;
        }

        // vector ordinario.IseeOrdinario.Valori
        public Double OrdinarioISEEOrdinarioValoriISEAsNumber() {
            // Each reader parses its string again on every call and caches nothing. Because the
            // properties are init-only, repeated calls always give the same result.
            return parseDouble(OrdinarioISEEOrdinarioValoriISE);
        }
        public Double OrdinarioISEEOrdinarioValoriScalaEquivalenzaAsNumber() {
            return parseDouble(OrdinarioISEEOrdinarioValoriScalaEquivalenza);
        }
        public Double OrdinarioISEEOrdinarioValoriISEEAsNumber() {
            return parseDouble(OrdinarioISEEOrdinarioValoriISEE);
        }
        public Double OrdinarioISEEOrdinarioValoriISRAsNumber() {
            return parseDouble(OrdinarioISEEOrdinarioValoriISR);
        }
        public Double OrdinarioISEEOrdinarioValoriISPAsNumber() {
            return parseDouble(OrdinarioISEEOrdinarioValoriISP);
        }

        // vector ordinario.IseeOrdinario.Modalita
        public Double OrdinarioISEEOrdinarioModalitaCalcoloSommaRedditiComponentiAsNumber() {
            // These readers behave like the Valori readers. A figure such as 1500.75 comes back
            // unchanged, while text that is not a number reads as 0 rather than failing.
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloSommaRedditiComponenti);
        }
        public Double OrdinarioISEEOrdinarioModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber() {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloSommaRedditiComponentiCorrente);
        }
        public Double OrdinarioISEEOrdinarioModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber() {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloRedditoFigurativoPatrimonioMobiliare);
        }
        public Double OrdinarioISEEOrdinarioModalitaCalcoloDetrazioniAsNumber() {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloDetrazioni);
        }
        public Double OrdinarioISEEOrdinarioModalitaCalcoloISRAsNumber() {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloISR);
        }
        public Double OrdinarioISEEOrdinarioModalitaCalcoloPatrimonioMobiliareAsNumber() {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloPatrimonioMobiliare);
        }
        public Double OrdinarioISEEOrdinarioModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber() {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloDetrazionePatrimonioMobiliare);
        }
        public Double OrdinarioISEEOrdinarioModalitaCalcoloPatrimonioImmobiliareAsNumber() {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloPatrimonioImmobiliare);
        }
        public Double OrdinarioISEEOrdinarioModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber() {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloDetrazionePatrimonioImmobiliare);
        }
        public Double OrdinarioISEEOrdinarioModalitaCalcoloISPAsNumber() {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloISP);
        }
        public Double OrdinarioISEEOrdinarioModalitaCalcoloISEAsNumber() {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloISE);
        }
        public Double OrdinarioISEEOrdinarioModalitaCalcoloParametroNucleoAsNumber() {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloParametroNucleo);
        }
        public Double OrdinarioISEEOrdinarioModalitaCalcoloMaggiorazioniAsNumber() {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloMaggiorazioni);
        }
        public Double OrdinarioISEEOrdinarioModalitaCalcoloScalaEquivalenzaAsNumber() {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloScalaEquivalenza);
        }

        // vector date
        public DateTime OrdinarioISEEOrdinarioDataRilascioAsDate() {
            // Every date reader returns DateTime.MinValue for a missing or badly formatted value.
            // Test for that value before comparing dates or subtracting one from another,
            // otherwise the results will be misleading.
            return parseDate(OrdinarioISEEOrdinarioDataRilascio);
        }

        public DateTime OrdinarioDataPresentazioneModuloSostitutivoAsDate() {
            return parseDate(OrdinarioDataPresentazioneModuloSostitutivo);
        }

        public DateTime VariazioneDataPresentazioneDSUVariataAsDate() {
            return parseDate(VariazioneDataPresentazioneDSUVariata);
        }

        /// <summary>
        /// DataPresentazione and DataValidita sit at the top level of the payload and follow the
        /// same exact yyyy-MM-dd rule as the nested Ordinario and Variazione dates.
        /// </summary>
        public DateTime DataPresentazioneAsDate() {
            return parseDate(DataPresentazione);
        }

        public DateTime DataValiditaAsDate() {
            return parseDate(DataValidita);
        }
    }

    /// <summary>
    /// This internal envelope carries the ST013 payload in response and inherits everything else
    /// from RespBase. Its property uses set, whereas the payload's own properties are init-only.
    /// </summary>
    internal class RespST013Inner : RespBase
    {
        // response
        public RespST013 response { get; set; }

        // utility

        private static DateTime parseDate(string date) 
        {
            // This helper is a separate private copy of RespST013's date parser. A change to the
            // accepted format has to be repeated in every class that declares one.
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    // END ST013 ISEE

    // ST014 ISEE
    public class RespST014
    {
        /// <summary>
        /// Unlike RespST013, this class uses set rather than init, so its properties can be
        /// reassigned after deserialization. The next AsNumber or AsDate call then reflects the new
        /// text.
        /// </summary>
        public String TipoIndicatore { get; set; }

        /// <summary>
        /// Each of these indicator values has an AsNumber reader below. As in RespST013, the reader
        /// returns 0 when the text is missing or not numeric.
        /// </summary>
        public String ISE { get; set; }
        public String ScalaEquivalenza { get; set; }
        public String ISEE { get; set; }
        public String ISR { get; set; }
        public String ISP { get; set; }
        
        // vector dsu
        public String ProtocolloDSU { get; set; }
        /// <summary>
        /// Read as a date through DataPresentazioneAsDate. ProtocolloDSU has no converter and stays
        /// as text.
        /// </summary>
        public String DataPresentazione { get; set; }


        /// <summary>
        /// This class keeps its own copy of the exact yyyy-MM-dd parse, falling back to
        /// DateTime.MinValue. It is independent of the copies in other classes.
        /// </summary>
        private static DateTime parseDate(string date) 
        {
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 

        /// <summary>
        /// This copy matches RespST013's number parser: any style, invariant culture, and 0 on
        /// failure. Each class parses with its own copy.
        /// </summary>
        private static Double parseDouble(string num) {
            if (!Double.TryParse(num,
                NumberStyles.Any,
                CultureInfo.InvariantCulture,
                out var result)) 
            {
                result = 0;
            }

            return result;
        }

        // vector dsu
        public DateTime DataPresentazioneAsDate() {
            return parseDate(DataPresentazione);
        }

        // vector ISEE
        public Double ISEAsNumber() {
            // Uses the same rules as the other readers. For example, a ScalaEquivalenza of 2.04
            // reads as 2.04, and an empty string reads as 0.
            return parseDouble(this.ISE);
        }
        public Double ScalaEquivalenzaAsNumber() {
            return parseDouble(this.ScalaEquivalenza);
        }
        public Double ISEEAsNumber() {
            return parseDouble(this.ISEE);
        }
        public Double ISRAsNumber() {
            return parseDouble(this.ISR);
        }
        public Double ISPAsNumber() {
            return parseDouble(this.ISP);
        }
    }

    /// <summary>
    /// This envelope has the same shape as RespST013Inner. The response property holds the
    /// RespST014 payload and the other fields come from RespBase.
    /// </summary>
    internal class RespST014Inner : RespBase
    {
        // response
        public RespST014 response { get; set; }

        // utility

        private static DateTime parseDate(string date) 
        {
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    // END ST014 ISEE

    // ST015 Stato di invalido civile
    public class RespST015 : SIUSSPsPsaSina.Resp
    {
        // utility

        private static DateTime parseDate(string date) 
        {
            // RespST015 declares no properties of its own. Its payload fields all come from
            // SIUSSPsPsaSina.Resp, and this helper adds the usual yyyy-MM-dd parse with a
            // DateTime.MinValue fallback.
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    
    /// <summary>
    /// The ST015 envelope. The response property holds a RespST015 value, so code reading it sees
    /// the fields of SIUSSPsPsaSina.Resp.
    /// </summary>
    internal class RespST015Inner : RespBase
    {
        // response
        public RespST015 response { get; set; }

        // utility

        private static DateTime parseDate(string date) 
        {
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    // END ST015 Stato di invalido civile

    // ST016 Dichiarazione di invalidità
    public class RespST016 : SIUSSSinba.Resp
    {
        // utility

        private static DateTime parseDate(string date) 
        {
            // As with RespST015, every payload field is inherited, here from SIUSSSinba.Resp. This
            // private helper follows the same exact-format rule.
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    
    /// <summary>
    /// The ST016 envelope. The response property carries a RespST016 value and the other fields
    /// come from RespBase.
    /// </summary>
    internal class RespST016Inner : RespBase
    {
        // response
        public RespST016 response { get; set; }

        // utility

        private static DateTime parseDate(string date) 
        {
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    // END ST016 Dichiarazione di invalidità

    // ST017 RDC
    public class RespST017 : SIUSSRdcPdc.Resp
    {
        /// <summary>
        /// All payload fields come from SIUSSRdcPdc.Resp. This private date helper parses only the
        /// exact yyyy-MM-dd pattern.
        /// </summary>
        private static DateTime parseDate(string date) 
        {
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    
    /// <summary>
    /// The ST017 envelope, with the same layout as the other Inner classes.
    /// </summary>
    internal class RespST017Inner : RespBase
    {
        // response
        public RespST017 response { get; set; }

        // utility

        private static DateTime parseDate(string date) 
        {
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    // END ST017 RDC

    // ST018 PDC
    public class RespST018
    {
        private static DateTime parseDate(string date) 
        {
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    
    internal class RespST018Inner : RespBase
    {
        private static DateTime parseDate(string date) 
        {
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    // END ST018 PDC

    // ST019 Leggi Vigenti
    public class RespST019
    {
        private static DateTime parseDate(string date) 
        {
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    
    internal class RespST019Inner : RespBase
    {
        private static DateTime parseDate(string date) 
        {
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    // END ST019 Leggi Vigenti

    // ST020 ANPR
    public class RespST020
    {
        /// <summary>
        /// Both identifiers are kept as text and have no readers, so their exact form is preserved.
        /// Either one is null when the payload leaves it out.
        /// </summary>
        public String idANPR { get; init; }
        public String idOperazioneANPR { get; init; }

        private static DateTime parseDate(string date) 
        {
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    
    /// <summary>
    /// The ST020 envelope. The response property holds the two identifiers in a RespST020 value.
    /// </summary>
    internal class RespST020Inner : RespBase
    {
        // response
        public RespST020 response { get; set; }

        // utility

        private static DateTime parseDate(string date) 
        {
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    // END ST020 ANPR

    // ST021 MIT Patente
    public class RespST021
    {
        /// <summary>
        /// The licences arrive as MIT.Patente records. The array is null when the payload has no
        /// patenti property and empty when the property is present with no entries.
        /// </summary>
        public MIT.Patente[] patenti { get; init; }

        private static DateTime parseDate(string date) 
        {
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    
    /// <summary>
    /// The ST021 envelope. The response property carries a RespST021 value holding the licence
    /// array.
    /// </summary>
    internal class RespST021Inner : RespBase
    {
        // response
        public RespST021 response { get; set; }

        // utility

        private static DateTime parseDate(string date) 
        {
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    // END ST021 MIT Patente

    // ST022 MIT Veicoli
    public class RespST022
    {
        /// <summary>
        /// veicoli and unitaDaDiporto are filled independently from separate properties. Either one
        /// can be null or empty while the other has entries, so check each on its own.
        /// </summary>
        public MIT.Veicolo[] veicoli { get; init; }
        public MIT.UnitaDaDiporto[] unitaDaDiporto { get; init; }

        private static DateTime parseDate(string date) 
        {
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    
    /// <summary>
    /// The ST022 envelope. The response property holds the vehicle and boat arrays in a RespST022
    /// value.
    /// </summary>
    internal class RespST022Inner : RespBase
    {
        // response
        public RespST022 response { get; set; }

        // utility

        private static DateTime parseDate(string date) 
        {
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    // END ST022 MIT Veicoli

    // ST025 UC Verifica Società
    public class RespST025
    {
        /// <summary>
        /// RespST025 has no helpers of its own, and this array is its only property. A missing
        /// imprese property leaves it null rather than an empty array.
        /// </summary>
        public UC.Impresa[] imprese { get; init; }
    }
    
    /// <summary>
    /// The ST025 envelope. The response property carries a RespST025 value, and the private date
    /// helper keeps the same yyyy-MM-dd rule with a DateTime.MinValue fallback as every other class
    /// here.
    /// </summary>
    internal class RespST025Inner : RespBase
    {
        // response
        public RespST025 response { get; set; }

        // utility
        private static DateTime parseDate(string date) 
        {
            DateTime DateValue;

            if (!DateTime.TryParseExact(date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal, out DateValue))
            {
                DateValue = DateTime.MinValue;
            }

            return DateValue;
        } 
    }
    // END ST025 UC Verifica Società
}
