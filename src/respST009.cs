/*
 * Holds one record as flat, init-only string properties and converts seven of them into DateTime
 * values on request. RespST009 stores each value as given. Every AsDate method hands its field to
 * the private parseDate, which accepts only yyyy-MM-dd and returns DateTime.MinValue for anything
 * else, including null. RespST009Inner derives from RespBase and wraps one RespST009 in its
 * response property. Nothing is cached or shared, so the accessors can be called in any order.
 */
using System;
using System.Globalization;
using System.Net.Http;
using System.Text.Json;

namespace GalmeNo
{
  /// <summary>
  /// Its first block of subject and Coniuge properties has the same names and order as in RespST008
  /// but is declared separately with no shared base type. A change to one class therefore does not
  /// carry over to the other.
  /// </summary>
  public class RespST009
  {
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
    public string statoCivile { get; init; }
    public string statoCivileDescr { get; init; }
    public string noteStatoCivile { get; init; }
    public string statoCivileNonDisponibile { get; init; }
    public string idANPRConiuge { get; init; }
    public string codiceFiscaleConiuge { get; init; }
    public string codiceFiscaleValiditaFlagConiuge { get; init; }
    public string codiceFiscaleValiditaFlagDescrizioneConiuge { get; init; }
    public string codiceFiscaleValiditaConiuge { get; init; }
    public string cognomeConiuge { get; init; }
    public string senzaCognomeFlagConiuge { get; init; }
    public string nomeConiuge { get; init; }
    public string senzaNomeFlagConiuge { get; init; }
    public string sessoConiuge { get; init; }
    public string nascitaDataConiuge { get; init; }
    public string nascitaDataSenzaGiornoConiuge { get; init; }
    public string nascitaDataSenzaGiornoMeseConiuge { get; init; }
    public string nascitaLuogoEccezionaleConiuge { get; init; }
    public string nascitaComuneItalianoConiuge { get; init; }
    public string nascitaComuneItalianoCodiceIstatConiuge { get; init; }
    public string nascitaProvinciaItalianaConiuge { get; init; }
    public string nascitaComuneItalianoLocalitaConiuge { get; init; }
    public string nascitaComuneEsteroConiuge { get; init; }
    public string nascitaStatoEsteroConiuge { get; init; }
    public string nascitaStatoEsteroCodiceIstatConiuge { get; init; }
    public string nascitaProvinciaEsteraConiuge { get; init; }
    public string soggettoAIREConiuge { get; init; }
    public string annoEspatrioConiuge { get; init; }
    public string idSchedaSoggettoComuneIstatConiuge { get; init; }
    public string idSchedaSoggettoComuneConiuge { get; init; }
    public string idSchedaSoggettoConiuge { get; init; }
    /// <summary>
    /// The morteConiuge and attoMorteConiuge blocks start here. Only morteConiugeData and
    /// attoMorteConiugeData have AsDate helpers, so the SenzaGiorno variants stay raw strings.
    /// </summary>
    public string morteConiugeData { get; init; }
    public string morteConiugeDataSenzaGiorno { get; init; }
    public string morteConiugeDataSenzaGiornoMese { get; init; }
    public string morteConiugeLuogoEccezionale { get; init; }
    public string morteConiugeComuneItaliano { get; init; }
    public string morteConiugeComuneItalianoCodiceIstat { get; init; }
    public string morteConiugeProvinciaItaliana { get; init; }
    public string morteConiugeComuneItalianoLocalita { get; init; }
    public string morteConiugeComuneEstero { get; init; }
    public string morteConiugeStatoEstero { get; init; }
    public string morteConiugeStatoEsteroCodiceIstat { get; init; }
    public string morteConiugeProvinciaEstera { get; init; }
    public string attoMorteConiugeComuneItaliano { get; init; }
    public string attoMorteConiugeComuneItalianoCodiceIstat { get; init; }
    public string attoMorteConiugeProvinciaItaliana { get; init; }
    public string attoMorteConiugeComuneItalianoLocalita { get; init; }
    public string attoMorteConiugeUfficio { get; init; }
    public string attoMorteConiugeAnno { get; init; }
    public string attoMorteConiugeParte { get; init; }
    public string attoMorteConiugeSerie { get; init; }
    public string attoMorteConiugeNumero { get; init; }
    public string attoMorteConiugeVolume { get; init; }
    public string attoMorteConiugeData { get; init; }
    public string attoMorteConiugeTrascritto { get; init; }
    /// <summary>
    /// The last property has no date helper and, like every other field here, is null unless it is
    /// set during initialization.
    /// </summary>
    public string ordineMatrimonioPrecedente { get; init; }


    /// <summary>
    /// Follows the same rule as the other response classes: exact yyyy-MM-dd text, invariant
    /// culture, and Kind Local on success. For example, "2010-11-03" gives 3 November 2010 00:00,
    /// while "2010-11-03Z" or an empty string gives DateTime.MinValue, which callers must treat as
    /// missing.
    /// </summary>
    private DateTime parseDate(string date) {
      var isDate = DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var dateResult);
      return isDate ? dateResult : DateTime.MinValue;
    }
    /// <summary>
    /// Each call parses codiceFiscaleValidita again; nothing is kept between calls.
    /// </summary>
    public DateTime codiceFiscaleValiditaAsDate() {
      return parseDate(codiceFiscaleValidita);
    }
    public DateTime nascitaDataAsDate() {
      return parseDate(nascitaData);
    }
    /// <summary>
    /// Returns DateTime.MinValue both when dataDecesso is absent and when it is malformed, so the
    /// two cases cannot be told apart from the return value.
    /// </summary>
    public DateTime dataDecessoAsDate() {
      return parseDate(dataDecesso);
    }
    public DateTime codiceFiscaleValiditaConiugeAsDate() {
      return parseDate(codiceFiscaleValiditaConiuge);
    }
    public DateTime nascitaDataConiugeAsDate() {
      return parseDate(nascitaDataConiuge);
    }
    /// <summary>
    /// Parses morteConiugeData only. A value with the day or month left out does not match
    /// yyyy-MM-dd and gives DateTime.MinValue.
    /// </summary>
    public DateTime morteConiugeDataAsDate() {
      return parseDate(morteConiugeData);
    }
    public DateTime attoMorteConiugeDataAsDate() {
      return parseDate(attoMorteConiugeData);
    }

  }

  /// <summary>
  /// Carries one RespST009 in response, together with what it inherits from RespBase.
  /// </summary>
  class RespST009Inner : RespBase
  {
    /// <summary>
    /// Null until assigned, since it has no initializer.
    /// </summary>
    public RespST009 response { get; set; }

    private DateTime parseDate(string date) {
      var isDate = DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var dateResult);
      return isDate ? dateResult : DateTime.MinValue;
    }



  }
}
