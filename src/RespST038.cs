/*
 * Holds a reply that pairs an idOperazioneANPR with an array of CodiceFiscaleIdANPR subjects, set
 * once at initialization. Its private parser turns yyyy-MM-dd text into a DateTime or returns
 * DateTime.MinValue on failure.
 */
using GalmeNo.ANPR;
using System;
using System.Globalization;

namespace GalmeNo
{
    public class RespST038
    {
        public string idOperazioneANPR { get; init; }
        public CodiceFiscaleIdANPR[] soggetti { get; init; }
        private DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(
                date,
               "yyyy-MM-dd",
               CultureInfo.InvariantCulture,
               DateTimeStyles.AssumeLocal, out DateTime res))
            {
                return DateTime.MinValue;
            }
            else
            {
                return res;
            }
        }
    }
}
