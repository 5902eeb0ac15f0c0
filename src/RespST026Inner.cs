/*
 * Wraps a RespST026 reply in its response property on top of RespBase. Its private parser reads
 * year-month-day text, unlike the one inside RespST026, and returns MinValue on failure.
 */
using System;
using System.Globalization;

namespace GalmeNo
{
    class RespST026Inner : RespBase
    {
        public RespST026 response { get; set; }
        private DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(
                date,
               "yyyy-MM-dd",
               CultureInfo.InvariantCulture,
               DateTimeStyles.AssumeLocal, out DateTime res))
            {
                return DateTime.MinValue;
            } else
            {
                return res;
            }
        }
    }
}
