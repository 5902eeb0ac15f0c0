/*
 * Carries a RespST030 reply in a settable response property on top of RespBase. Its private parser
 * accepts only yyyy-MM-dd text and yields DateTime.MinValue for anything else.
 */
using System;
using System.Globalization;

namespace GalmeNo
{
    class RespST030Inner : RespBase
    {
        public RespST030 response { get; set; }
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
