/*
 * Holds an operation identifier and an array of SoggettoEsistenzaVita entries, each of them null
 * when absent from the payload, while RespST040Inner derives from RespBase and exposes the record
 * under a read-write response property. Both classes declare the same private yyyy-MM-dd parser as
 * the other response types, and it returns DateTime.MinValue on unreadable text.
 */
using GalmeNo.ANPR;
using System;
using System.Globalization;

namespace GalmeNo
{
    public class RespST040
    {
        public String? idOperazioneANPR { get; init; }
        public SoggettoEsistenzaVita[]? soggetti { get; init; }

        private DateTime parseDate(String? date)
        {
            DateTime d;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                                        DateTimeStyles.AssumeLocal, out d))
            {
                d = DateTime.MinValue;
            }
            return d;
        }

    }

    internal class RespST040Inner : RespBase
    {
        public RespST040? response { get; set; }

        private DateTime parseDate(String? date)
        {
            DateTime d;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                                        DateTimeStyles.AssumeLocal, out d))
            {
                d = DateTime.MinValue;
            }
            return d;
        }
    }

}
