/*
 * Holds one minor's ISEE record as raw strings: a "ComponenteAttratta" group and a
 * "ComponenteAggiuntiva" group with matching fields, plus the current-ISEE name, fiscal code and
 * value. Typed reads go through the public AsNumber and AsDate methods, which send a field to one
 * of two private helpers, parseDouble or parseDate. The helpers never throw: bad or missing text
 * comes back as 0.0 or DateTime.MinValue. Nothing is cached, so each call parses the current
 * property value again, and setters and readers can be called in any order.
 */
using System;
using System.Globalization;
using System.Linq;

namespace GalmeNo.ISEE
{
    /// <summary>
    /// Componente minorenne con ISEE ordinario o corrente e almeno un ISEE valorizzato
    /// </summary>
    public class ComponenteMinorenne
    {


		#region Ordinario

		/// <summary>
		/// Flag ISEE a 1.
		/// </summary>
		/// <value>Valore del flag.</value>
		public bool ISEEOrdinario { get; set; }

		
		/// <summary>
		/// Fields in the attratta group are stored exactly as received, with no trimming or
		/// validation. The ones that hold amounts or dates are turned into typed values only by the
		/// matching AsNumber or AsDate method further down.
		/// </summary>
		public string ISEEMinoreConComponenteAttratta_ComponenteAttrattaCognome { get; set; }

		public string ISEEMinoreConComponenteAttratta_ComponenteAttrattaNome { get; set; }

		public string ISEEMinoreConComponenteAttratta_ComponenteAttrattaCodiceFiscale { get; set; }

		public string ISEEMinoreConComponenteAttratta_ComponenteAttrattaProtocolloDSURiferimento { get; set; }

		/// <summary>
		/// This value is kept as text;
		/// ISEEMinoreConComponenteAttratta_ComponenteAttrattaValoreComponenteAggiuntivaAsNumber
		/// reads it as a double, using invariant-culture rules where '.' is the decimal point.
		/// </summary>
		public string ISEEMinoreConComponenteAttratta_ComponenteAttrattaValoreComponenteAggiuntiva { get; set; }

		public string ISEEMinoreConComponenteAttratta_ComponenteAttrattaProtocolloDSUComponenteAggiuntiva { get; set; }

		/// <summary>
		/// Only the property's layout differs from its neighbours; it is an auto-property like the
		/// others and has no AsNumber counterpart, so it stays text.
		/// </summary>
		public string ISEEMinoreConComponenteAttratta_ComponenteAttrattaProtocolloMittenteComponenteAggiuntiva {
			get;
			set;
		}

		/// <summary>
		/// Each Valori field has an AsNumber method; an empty or malformed value reads back as 0.0
		/// rather than failing.
		/// </summary>
		public string ISEEMinoreConComponenteAttratta_ValoriISE { get; set; }

		public string ISEEMinoreConComponenteAttratta_ValoriScalaEquivalenza { get; set; }

		public string ISEEMinoreConComponenteAttratta_ValoriISEE { get; set; }

		public string ISEEMinoreConComponenteAttratta_ValoriISR { get; set; }

		public string ISEEMinoreConComponenteAttratta_ValoriISP { get; set; }

		/// <summary>
		/// The ModalitaCalcolo fields are plain strings too, but every one of them also has an
		/// AsNumber method, so callers expect them to hold numbers.
		/// </summary>
		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloSommaRedditiComponenti { get; set; }

		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloSommaRedditiComponentiCorrente { get; set; }

		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare {
			get;
			set;
		}

		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloDetrazioni { get; set; }

		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloISR { get; set; }

		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloPatrimonioMobiliare { get; set; }

		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioMobiliare { get; set; }

		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloPatrimonioImmobiliare { get; set; }

		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioImmobiliare { get; set; }

		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloISP { get; set; }

		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloISE { get; set; }

		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloParametroNucleo { get; set; }

		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloMaggiorazioni { get; set; }

		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloScalaEquivalenza { get; set; }

		/// <summary>
		/// ISEEMinoreConComponenteAttratta_DataRilascioAsDate accepts only the exact yyyy-MM-dd
		/// form here; anything else reads back as DateTime.MinValue.
		/// </summary>
		public string ISEEMinoreConComponenteAttratta_DataRilascio { get; set; }

		/// <summary>
		/// The aggiuntiva group repeats the attratta group field for field, and its AsNumber and
		/// AsDate methods mirror the attratta ones. A field added to one group therefore usually
		/// needs a matching field and method in the other.
		/// </summary>
		public string ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaCognome { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaNome { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaCodiceFiscale { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaProtocolloDSURiferimento { get; set; }

		/// <summary>
		/// Read as a number through
		/// ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaValoreComponenteAggiuntivaAsNumber,
		/// under the same fallback-to-zero rule.
		/// </summary>
		public string ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaValoreComponenteAggiuntiva { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaProtocolloDSUComponenteAggiuntiva {
			get;
			set;
		}

		public string ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaProtocolloMittenteComponenteAggiuntiva {
			get;
			set;
		}

		/// <summary>
		/// Parsed on demand by the matching AsNumber methods below, each of which calls parseDouble
		/// on the current text.
		/// </summary>
		public string ISEEMinoreConComponenteAggiuntiva_ValoriISE { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ValoriScalaEquivalenza { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ValoriISEE { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ValoriISR { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ValoriISP { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponenti { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponentiCorrente { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare {
			get;
			set;
		}

		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloDetrazioni { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloISR { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloPatrimonioMobiliare { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioMobiliare { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloPatrimonioImmobiliare { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioImmobiliare { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloISP { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloISE { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloParametroNucleo { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloMaggiorazioni { get; set; }

		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloScalaEquivalenza { get; set; }

		/// <summary>
		/// Parsed by ISEEMinoreConComponenteAggiuntiva_DataRilascioAsDate with the same strict
		/// yyyy-MM-dd pattern as the attratta date.
		/// </summary>
		public string ISEEMinoreConComponenteAggiuntiva_DataRilascio { get; set; }
		#endregion

		#region Corrente
		

		/// <summary>
		/// Flag ISEE a 1.
		/// </summary>
		/// <value>Valore del flag.</value>
		public bool ISEENonCalcolabile { get; set; }

		
		/// <summary>
		/// Cognome
		/// </summary>
		/// <value>Cognome</value>
		public string Cognome { get; set; }

		
		/// <summary>
		/// Nome
		/// </summary>
		/// <value>Nome</value>
		public string Nome { get; set; }

		
		/// <summary>
		/// Codice fiscale
		/// </summary>
		/// <value>Codice fiscale</value>
		public string CodiceFiscale { get; set; }

		
		/// <summary>
		/// Valore ISEE NB: se arriva 999998, sostituire con stringa vuota
		/// </summary>
		/// <value>Valore ISEE NB: se arriva 999998, sostituire con stringa vuota</value>
		public string ISEE { get; set; }

		#endregion

		#region helpers
		/// <summary>
		/// Turns a stored date string into a DateTime without throwing, so callers never need a try
		/// block around a date read.
		/// </summary>
		private DateTime parseDate(string date)
        {
			DateTime result;
			// TryParseExact needs the whole string to match yyyy-MM-dd: a time part, slashes or
			// extra spaces all make it fail, and null gives false rather than an exception.
			// AssumeLocal marks a successful result with DateTimeKind.Local.
			if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out result))
			{
				// DateTime.MinValue is the one sentinel for missing, empty and malformed input
				// alike. Callers that must tell these apart have to test the raw string as well as
				// comparing the result with DateTime.MinValue.
				result = DateTime.MinValue;
			}
			return result;
		}

		/// <summary>
		/// Turns a stored numeric string into a double without throwing; every AsNumber method in
		/// the class goes through here.
		/// </summary>
		private double parseDouble(string num)
		{
			double result;
			// NumberStyles.Any allows leading and trailing white space, a sign, parentheses for
			// negatives, an exponent and group separators. With the invariant culture, "12.5"
			// reads as 12.5, while "1234,56" reads as 123456 because ',' is taken as a thousands
			// separator. A value such as "1.234,56" is rejected outright.
			if(!double.TryParse(num, NumberStyles.Any, CultureInfo.InvariantCulture, out result)){
				// The 0.0 fallback covers null, empty and unparseable text, so a result of zero
				// cannot be told apart from a genuine zero amount.
				result = 0.0;
            }
			return result;

		}


		#endregion

		/// <summary>
		/// Every attratta AsNumber method reads its property at call time and parses it again, so a
		/// value set later shows up in the next call.
		/// </summary>
		public double ISEEMinoreConComponenteAttratta_ComponenteAttrattaValoreComponenteAggiuntivaAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAttratta_ComponenteAttrattaValoreComponenteAggiuntiva);
		}

		public double ISEEMinoreConComponenteAttratta_ValoriISEAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAttratta_ValoriISE);
		}

		public double ISEEMinoreConComponenteAttratta_ValoriScalaEquivalenzaAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAttratta_ValoriScalaEquivalenza);
		}

		public double ISEEMinoreConComponenteAttratta_ValoriISEEAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAttratta_ValoriISEE);
		}

		public double ISEEMinoreConComponenteAttratta_ValoriISRAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAttratta_ValoriISR);
		}

		public double ISEEMinoreConComponenteAttratta_ValoriISPAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAttratta_ValoriISP);
		}

		/// <summary>
		/// Even the calculation-mode fields are read as doubles; text that is not a number, such as
		/// a code with letters, comes back as 0.0.
		/// </summary>
		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloSommaRedditiComponentiAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAttratta_ModalitaCalcoloSommaRedditiComponenti);
		}

		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAttratta_ModalitaCalcoloSommaRedditiComponentiCorrente);
		}

		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber()
		{
			return parseDouble(
				ISEEMinoreConComponenteAttratta_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare);
		}

		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloDetrazioniAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAttratta_ModalitaCalcoloDetrazioni);
		}

		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloISRAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAttratta_ModalitaCalcoloISR);
		}

		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloPatrimonioMobiliareAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAttratta_ModalitaCalcoloPatrimonioMobiliare);
		}

		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber()
		{
			return parseDouble(
				ISEEMinoreConComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioMobiliare);
		}

		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloPatrimonioImmobiliareAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAttratta_ModalitaCalcoloPatrimonioImmobiliare);
		}

		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber()
		{
			return parseDouble(
				ISEEMinoreConComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioImmobiliare);
		}

		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloISPAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAttratta_ModalitaCalcoloISP);
		}

		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloISEAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAttratta_ModalitaCalcoloISE);
		}

		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloParametroNucleoAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAttratta_ModalitaCalcoloParametroNucleo);
		}

		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloMaggiorazioniAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAttratta_ModalitaCalcoloMaggiorazioni);
		}

		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloScalaEquivalenzaAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAttratta_ModalitaCalcoloScalaEquivalenza);
		}

		/// <summary>
		/// The aggiuntiva accessors follow the same pattern as the attratta ones: read the
		/// property, parse with invariant culture, and fall back to 0.0.
		/// </summary>
		public double ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaValoreComponenteAggiuntivaAsNumber()
		{
			return parseDouble(
				ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaValoreComponenteAggiuntiva);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ValoriISEAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAggiuntiva_ValoriISE);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ValoriScalaEquivalenzaAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAggiuntiva_ValoriScalaEquivalenza);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ValoriISEEAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAggiuntiva_ValoriISEE);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ValoriISRAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAggiuntiva_ValoriISR);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ValoriISPAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAggiuntiva_ValoriISP);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponentiAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponenti);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber()
		{
			return parseDouble(
				ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponentiCorrente);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber()
		{
			return parseDouble(
				ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloDetrazioniAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloDetrazioni);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloISRAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloISR);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloPatrimonioMobiliareAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloPatrimonioMobiliare);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber()
		{
			return parseDouble(
				ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioMobiliare);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloPatrimonioImmobiliareAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloPatrimonioImmobiliare);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber()
		{
			return parseDouble(
				ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioImmobiliare);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloISPAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloISP);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloISEAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloISE);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloParametroNucleoAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloParametroNucleo);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloMaggiorazioniAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloMaggiorazioni);
		}

		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloScalaEquivalenzaAsNumber()
		{
			return parseDouble(ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloScalaEquivalenza);
		}

		/// <summary>
		/// Parses the current-ISEE value as it is stored, with no substitution: stored text
		/// "999998" returns 999998.0, and an empty or null ISEE returns 0.0.
		/// </summary>
		public double ISEEAsNumber()
		{
			return parseDouble(this.ISEE);
		}	

		/// <summary>
		/// Returns DateTime.MinValue when the attratta release date is missing or not in yyyy-MM-dd
		/// form.
		/// </summary>
		public DateTime ISEEMinoreConComponenteAttratta_DataRilascioAsDate()
		{
			return parseDate( ISEEMinoreConComponenteAttratta_DataRilascio );
		}

		/// <summary>
		/// Same contract as the attratta date reader, applied to the aggiuntiva release date.
		/// </summary>
		public DateTime ISEEMinoreConComponenteAggiuntiva_DataRilascioAsDate()
		{
			return parseDate(ISEEMinoreConComponenteAggiuntiva_DataRilascio );
		}
	}
}
