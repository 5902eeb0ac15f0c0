/*
 * Holds one record as flat string properties and turns selected date fields into DateTime values
 * on request. RespST008 keeps every value exactly as given. Its eleven public AsDate methods each
 * pass one field through the private parseDate, which accepts only the yyyy-MM-dd form and returns
 * DateTime.MinValue for anything else. RespST008Inner derives from RespBase and carries one
 * RespST008 in its response property. No state is shared or cached, so the AsDate methods can be
 * called in any order and any number of times.
 */
using System;
using System.Globalization;
using System.Net.Http;
using System.Text.Json;

namespace GalmeNo
{
  /// <summary>
  /// Every property has an init accessor, so its value is fixed once object initialization ends.
  /// The class never validates or normalizes what it stores, and a property that is never set stays
  /// null.
  /// </summary>
  public class RespST008
  {
    public string codiceFiscale { get; init; }
    /// <summary>
    /// Stored as text. codiceFiscaleValiditaAsDate reads it as a date, so a value not in yyyy-MM-dd
    /// form shows up there as DateTime.MinValue rather than as an exception.
    /// </summary>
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
    /// <summary>
    /// Read by dataDecessoAsDate, which returns DateTime.MinValue when this is null or empty, the
    /// same result it gives for malformed text.
    /// </summary>
    public string dataDecesso { get; init; }
    public string idANPR { get; init; }
    public string idSchedaSoggetto { get; init; }
    public string idOperazioneANPR { get; init; }
    public string annoEspatrio { get; init; }
    public string codiceFiscaleValiditaFlag { get; init; }
    public string codiceFiscaleValiditaFlagDescrizione { get; init; }
    public string senzaNomeFlag { get; init; }
    public string senzaCognomeFlag { get; init; }
    /// <summary>
    /// Neither this property nor the next has an AsDate helper, so any partial date held here is
    /// never parsed by this class and has to be handled as a string.
    /// </summary>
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
    /// <summary>
    /// From here the property names repeat the earlier subject fields with the suffix Coniuge.
    /// Among them, only codiceFiscaleValiditaConiuge, nascitaDataConiuge and
    /// cittadinanzaDataValiditaConiuge have AsDate helpers.
    /// </summary>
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
    public string cittadinanzaStatoConiuge { get; init; }
    public string cittadinanzaIstatConiuge { get; init; }
    public string cittadinanzaNoteConiuge { get; init; }
    public string cittadinanzaDataValiditaConiuge { get; init; }
    /// <summary>
    /// The matrimonio, attoMatrimonio and CessazioneAnnullamento blocks start here. Of their
    /// fields, only matrimonioData, attoMatrimonioData and the three date fields of the sentenza
    /// and atto cessazione blocks are converted by helpers below.
    /// </summary>
    public string ordineMatrimonio { get; init; }
    public string matrimonioData { get; init; }
    public string matrimonioDataSenzaGiorno { get; init; }
    public string matrimonioDataSenzaGiornoMese { get; init; }
    public string matrimonioLuogoEccezionale { get; init; }
    public string matrimonioComuneItaliano { get; init; }
    public string matrimonioComuneItalianoCodiceIstat { get; init; }
    public string matrimonioProvinciaItaliana { get; init; }
    public string matrimonioComuneItalianoLocalita { get; init; }
    public string matrimonioComuneEstero { get; init; }
    public string matrimonioStatoEstero { get; init; }
    public string matrimonioStatoEsteroCodiceIstat { get; init; }
    public string matrimonioProvinciaEstera { get; init; }
    public string attoMatrimonioComuneItaliano { get; init; }
    public string attoMatrimonioComuneItalianoCodiceIstat { get; init; }
    public string attoMatrimonioProvinciaItaliana { get; init; }
    public string attoMatrimonioComuneItalianoLocalita { get; init; }
    public string attoMatrimonioUfficio { get; init; }
    public string attoMatrimonioAnno { get; init; }
    public string attoMatrimonioParte { get; init; }
    public string attoMatrimonioSerie { get; init; }
    public string attoMatrimonioNumero { get; init; }
    public string attoMatrimonioVolume { get; init; }
    public string attoMatrimonioData { get; init; }
    public string attoMatrimonioTrascritto { get; init; }
    public string tipoCessazioneAnnullamentoMatrimonio { get; init; }
    public string cessazioneAnnullamentoMatrimonioDescr { get; init; }
    public string dataSentenzaCessazioneAnnullamentoMatrimonio { get; init; }
    public string numeroSentenzaCessazioneAnnullamentoMatrimonio { get; init; }
    public string tipoTribunaleSentenzaCessazioneAnnullamentoMatrimonio { get; init; }
    public string tribunaleSentenzaCessazioneAnnullamentoMatrimonioDescr { get; init; }
    public string autoritaSentenzaCessazioneAnnullamentoMatrimonio { get; init; }
    public string dataValiditaSentenzaCessazioneAnnullamentoMatrimonio { get; init; }
    public string attoCessazioneAnnullamentoMatrimonioComuneItaliano { get; init; }
    public string attoCessazioneAnnullamentoMatrimonioComuneItalianoCodiceIstat { get; init; }
    public string attoCessazioneAnnullamentoMatrimonioProvinciaItaliana { get; init; }
    public string attoCessazioneAnnullamentoMatrimonioComuneItalianoLocalita { get; init; }
    public string attoCessazioneAnnullamentoMatrimonioUfficio { get; init; }
    public string attoCessazioneAnnullamentoMatrimonioAnno { get; init; }
    public string attoCessazioneAnnullamentoMatrimonioParte { get; init; }
    public string attoCessazioneAnnullamentoMatrimonioSerie { get; init; }
    public string attoCessazioneAnnullamentoMatrimonioNumero { get; init; }
    public string attoCessazioneAnnullamentoMatrimonioVolume { get; init; }
    public string attoCessazioneAnnullamentoMatrimonioData { get; init; }
    public string attoCessazioneAnnullamentoMatrimonioTrascritto { get; init; }

    /// <summary>
    /// Converts text in the exact form yyyy-MM-dd using the invariant culture, so the result does
    /// not depend on the machine's regional settings. AssumeLocal gives the result a Kind of Local
    /// at midnight. For example, "1985-07-02" becomes 2 July 1985 00:00. By contrast,
    /// "1985-07-02T00:00:00", "1985-02-30", an empty string and null all fail TryParseExact and
    /// return DateTime.MinValue. Callers can detect a missing or bad value only by comparing
    /// against DateTime.MinValue.
    /// </summary>
    private DateTime parseDate(string date) {
      var isDate = DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var dateResult);
      return isDate ? dateResult : DateTime.MinValue;
    }

    /// <summary>
    /// Each AsDate method parses its field again on every call and stores nothing. Because the
    /// object cannot change after initialization, repeated calls return the same value.
    /// </summary>
    public DateTime codiceFiscaleValiditaAsDate() {
      return parseDate(codiceFiscaleValidita);
    }
    public DateTime nascitaDataAsDate() {
      return parseDate(nascitaData);
    }
    public DateTime dataDecessoAsDate() {
      return parseDate(dataDecesso);
    }
    public DateTime codiceFiscaleValiditaConiugeAsDate() {
      return parseDate(codiceFiscaleValiditaConiuge);
    }
    public DateTime nascitaDataConiugeAsDate() {
      return parseDate(nascitaDataConiuge);
    }
    public DateTime cittadinanzaDataValiditaConiugeAsDate() {
      return parseDate(cittadinanzaDataValiditaConiuge);
    }
    /// <summary>
    /// A valid value such as "2001-09-15" gives 15 September 2001 00:00 with Kind Local. An
    /// impossible day such as "2001-02-30" fails parsing and gives DateTime.MinValue.
    /// </summary>
    public DateTime matrimonioDataAsDate() {
      return parseDate(matrimonioData);
    }
    public DateTime attoMatrimonioDataAsDate() {
      return parseDate(attoMatrimonioData);
    }
    public DateTime dataSentenzaCessazioneAnnullamentoMatrimonioAsDate() {
      return parseDate(dataSentenzaCessazioneAnnullamentoMatrimonio);
    }
    public DateTime dataValiditaSentenzaCessazioneAnnullamentoMatrimonioAsDate() {
      return parseDate(dataValiditaSentenzaCessazioneAnnullamentoMatrimonio);
    }
    public DateTime attoCessazioneAnnullamentoMatrimonioDataAsDate() {
      return parseDate(attoCessazioneAnnullamentoMatrimonioData);
    }

  }

  /// <summary>
  /// Holds one RespST008 in response, alongside the members it inherits from RespBase.
  /// </summary>
  class RespST008Inner : RespBase
  {
    /// <summary>
    /// Has a public setter and no initializer, so it is null until assigned. Reading fields through
    /// it without a null check throws a NullReferenceException when nothing was set.
    /// </summary>
    public RespST008 response { get; set; }

    private DateTime parseDate(string date) {
      var isDate = DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var dateResult);
      return isDate ? dateResult : DateTime.MinValue;
    }



  }
}
