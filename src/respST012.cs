/*
 * Holds a codiceFiscale string, a dataEstrazione timestamp string and an array of
 * RespIndirizzoDigitale, and converts the timestamp to a DateTime through parseISODate.
 * RespST012Inner wraps one RespST012 in response.
 */
using System;
using System.Globalization;
using System.Net.Http;
using System.Text.Json;

namespace GalmeNo
{
  public class RespST012
  {
    public string codiceFiscale { get; init; }
    public string dataEstrazione { get; init; }
    /// <summary>
    /// Null unless set; the class never supplies an empty array.
    /// </summary>
    public RespIndirizzoDigitale[] indirizziDigitali { get; init; }
    

    private DateTime parseDate(string date) {
      var isDate = DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var dateResult);
      return isDate ? dateResult : DateTime.MinValue;
    }
    /// <summary>
    /// Accepts only yyyy-MM-ddTHH:mm:ssZ, with literal T and Z, and keeps the result in UTC. For
    /// example, "2024-01-05T08:30:00Z" gives 08:30:00 with Kind Utc, while fractional seconds or an
    /// offset such as +01:00 give DateTime.MinValue.
    /// </summary>
    private DateTime parseISODate(string date) {
      var isDate = DateTime.TryParseExact(date, "yyyy-MM-dd\\THH:mm:ss\\Z", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var dateResult);
      return isDate ? dateResult : DateTime.MinValue;
    }

    public DateTime dataEstrazioneAsDate() {
      return parseISODate(dataEstrazione);
    }
  }

  class RespST012Inner : RespBase
  {
    public RespST012 response { get; set; }

    private DateTime parseDate(string date) {
      var isDate = DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var dateResult);
      return isDate ? dateResult : DateTime.MinValue;
    }

  }
}
