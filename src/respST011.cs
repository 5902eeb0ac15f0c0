/*
 * Holds one record of init-only string properties, a subject block followed by a block suffixed
 * Madre, and converts five of them into DateTime values when asked. Each AsDate method passes one
 * field to the private parseDate, which yields the date for exact yyyy-MM-dd text and
 * DateTime.MinValue for anything else. RespST011Inner derives from RespBase and wraps one
 * RespST011 in its response property.
 */
using System;
using System.Globalization;
using System.Net.Http;
using System.Text.Json;

namespace GalmeNo
{
  public class RespST011
  {
    /// <summary>
    /// Stored verbatim; the class applies no check or normalization to this or any other property.
    /// </summary>
    public string codiceFiscale { get; init; }
    public string codiceFiscaleValidita { get; init; }
    public string cognome { get; init; }
    public string nome { get; init; }
    public string sesso { get; init; }
    public string soggettoAIRE { get; init; }
    public string nascitaData { get; init; }
    public string nascitaComuneItaliano { get; init; }
    public string nascitaComuneEstero { get; init; }
    public string nascitaProvinciaItaliana { get; init; }
    public string nascitaProvinciaEstera { get; init; }
    public string nascitaStatoEstero { get; init; }
    public string nascitaLuogoEccezionale { get; init; }
    public string dataDecesso { get; init; }
    public string idANPR { get; init; }
    public string idSchedaSoggetto { get; init; }
    public string idOperazioneANPR { get; init; }
    public string annoEspatrio { get; init; }
    public string codiceFiscaleValiditaFlag { get; init; }
    public string codiceFiscaleValiditaFlagDescrizione { get; init; }
    public string senzaNomeFlag { get; init; }
    public string senzaCognomeFlag { get; init; }
    public string nascitaDataSenzaGiorno { get; init; }
    public string nascitaDataSenzaGiornoMese { get; init; }
    public string nascitaComuneItalianoLocalita { get; init; }
    public string nascitaComuneItalianoCodiceIstat { get; init; }
    public string nascitaStatoEsteroCodiceIstat { get; init; }
    public string idSchedaSoggettoComune { get; init; }
    public string idSchedaSoggettoComuneIstat { get; init; }
    /// <summary>
    /// The Madre block begins here. Only codiceFiscaleValiditaMadre and nascitaDataMadre are
    /// converted by helpers below; the rest stay plain strings.
    /// </summary>
    public string codiceFiscaleMadre { get; init; }
    public string codiceFiscaleValiditaFlagMadre { get; init; }
    public string codiceFiscaleValiditaFlagDescrizioneMadre { get; init; }
    public string codiceFiscaleValiditaMadre { get; init; }
    public string cognomeMadre { get; init; }
    public string senzaCognomeFlagMadre { get; init; }
    public string nomeMadre { get; init; }
    public string senzaNomeFlagMadre { get; init; }
    public string sessoMadre { get; init; }
    public string nascitaDataMadre { get; init; }
    public string nascitaDataSenzaGiornoMadre { get; init; }
    public string nascitaDataSenzaGiornoMeseMadre { get; init; }
    public string nascitaLuogoEccezionaleMadre { get; init; }
    public string nascitaComuneItalianoMadre { get; init; }
    public string nascitaComuneItalianoCodiceIstatMadre { get; init; }
    public string nascitaProvinciaItalianaMadre { get; init; }
    public string nascitaComuneItalianoLocalitaMadre { get; init; }
    public string nascitaComuneEsteroMadre { get; init; }
    public string nascitaStatoEsteroMadre { get; init; }
    public string nascitaStatoEsteroCodiceIstatMadre { get; init; }
    public string nascitaProvinciaEsteraMadre { get; init; }
    public string soggettoAIREMadre { get; init; }
    public string annoEspatrioMadre { get; init; }
    public string idSchedaSoggettoComuneIstatMadre { get; init; }
    public string idSchedaSoggettoComuneMadre { get; init; }
    public string idSchedaSoggettoMadre { get; init; }

    /// <summary>
    /// Requires exactly yyyy-MM-dd under the invariant culture. For example, "1962-04-09" gives 9
    /// April 1962 00:00 with Kind Local, while "1962-04-09 10:00", an empty string or null gives
    /// DateTime.MinValue.
    /// </summary>
    private DateTime parseDate(string date) {
      var isDate = DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var dateResult);
      return isDate ? dateResult : DateTime.MinValue;
    }
    public DateTime codiceFiscaleValiditaAsDate() {
      return parseDate(codiceFiscaleValidita);
    }
    public DateTime nascitaDataAsDate() {
      return parseDate(nascitaData);
    }
    public DateTime dataDecessoAsDate() {
      return parseDate(dataDecesso);
    }
    /// <summary>
    /// A null or malformed codiceFiscaleValiditaMadre comes back as DateTime.MinValue, not as an
    /// exception, so callers must check for that value.
    /// </summary>
    public DateTime codiceFiscaleValiditaMadreAsDate() {
      return parseDate(codiceFiscaleValiditaMadre);
    }
    /// <summary>
    /// Parses again on every call. The SenzaGiorno fields for Madre are not used as a fallback when
    /// nascitaDataMadre is missing.
    /// </summary>
    public DateTime nascitaDataMadreAsDate() {
      return parseDate(nascitaDataMadre);
    }

  }

  /// <summary>
  /// Holds one RespST011 in response, null until assigned, alongside its inherited RespBase
  /// members.
  /// </summary>
  class RespST011Inner : RespBase
  {
    public RespST011 response { get; set; }

    private DateTime parseDate(string date) {
      var isDate = DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var dateResult);
      return isDate ? dateResult : DateTime.MinValue;
    }



  }
}
