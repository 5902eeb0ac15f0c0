/*
 * Carries a RespST033 reply in a settable response property on top of RespBase. Its private parser
 * accepts only yyyy-MM-dd text and yields DateTime.MinValue for anything else.
 */
using System;
using System.Globalization;

namespace GalmeNo
{
    class RespST033Inner : RespBase
    {
        public RespST033 response { get; set; }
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
