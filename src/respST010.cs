/*
 * Holds one record of init-only string properties, a subject block followed by a block suffixed
 * Padre, and converts five of them into DateTime values on request. Each AsDate method feeds one
 * field to the private parseDate, which returns the date for exact yyyy-MM-dd text and
 * DateTime.MinValue otherwise. RespST010Inner derives from RespBase and wraps one RespST010 in its
 * response property.
 */
using System;
using System.Globalization;
using System.Net.Http;
using System.Text.Json;

namespace GalmeNo
{
  public class RespST010
  {
    /// <summary>
    /// Like every property here, it holds text exactly as set, with no trimming, case change or
    /// format check.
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
    /// The Padre block begins here. Only codiceFiscaleValiditaPadre and nascitaDataPadre are
    /// converted by helpers below; the remaining fields are used as plain strings.
    /// </summary>
    public string codiceFiscalePadre { get; init; }
    public string codiceFiscaleValiditaFlagPadre { get; init; }
    public string codiceFiscaleValiditaFlagDescrizionePadre { get; init; }
    public string codiceFiscaleValiditaPadre { get; init; }
    public string cognomePadre { get; init; }
    public string senzaCognomeFlagPadre { get; init; }
    public string nomePadre { get; init; }
    public string senzaNomeFlagPadre { get; init; }
    public string sessoPadre { get; init; }
    public string nascitaDataPadre { get; init; }
    public string nascitaDataSenzaGiornoPadre { get; init; }
    public string nascitaDataSenzaGiornoMesePadre { get; init; }
    public string nascitaLuogoEccezionalePadre { get; init; }
    public string nascitaComuneItalianoPadre { get; init; }
    public string nascitaComuneItalianoCodiceIstatPadre { get; init; }
    public string nascitaProvinciaItalianaPadre { get; init; }
    public string nascitaComuneItalianoLocalitaPadre { get; init; }
    public string nascitaComuneEsteroPadre { get; init; }
    public string nascitaStatoEsteroPadre { get; init; }
    public string nascitaStatoEsteroCodiceIstatPadre { get; init; }
    public string nascitaProvinciaEsteraPadre { get; init; }
    public string soggettoAIREPadre { get; init; }
    public string annoEspatrioPadre { get; init; }
    public string idSchedaSoggettoComuneIstatPadre { get; init; }
    public string idSchedaSoggettoComunePadre { get; init; }
    public string idSchedaSoggettoPadre { get; init; }

    /// <summary>
    /// Accepts only the exact yyyy-MM-dd form under the invariant culture. For example,
    /// "1950-01-31" gives 31 January 1950 00:00 with Kind Local, while null, an empty string or
    /// "1950-01-32" gives DateTime.MinValue.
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
    /// Returns DateTime.MinValue when codiceFiscaleValiditaPadre is null, so a caller has to
    /// compare against DateTime.MinValue before using the date.
    /// </summary>
    public DateTime codiceFiscaleValiditaPadreAsDate() {
      return parseDate(codiceFiscaleValiditaPadre);
    }
    /// <summary>
    /// Parses on each call. When nascitaDataPadre is missing, nascitaDataSenzaGiornoPadre and
    /// nascitaDataSenzaGiornoMesePadre are not used as a fallback.
    /// </summary>
    public DateTime nascitaDataPadreAsDate() {
      return parseDate(nascitaDataPadre);
    }

  }

  /// <summary>
  /// Holds one RespST010 in response, null until assigned, next to its inherited RespBase members.
  /// </summary>
  class RespST010Inner : RespBase
  {
    public RespST010 response { get; set; }

    private DateTime parseDate(string date) {
      var isDate = DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var dateResult);
      return isDate ? dateResult : DateTime.MinValue;
    }



  }
}
