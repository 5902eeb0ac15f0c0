/*
 * Holds an address reply as an array of ANNCSU.Dati records, which is null when omitted. Its
 * private parser reads day/month/year text and returns DateTime.MinValue on failure.
 */
using System;
using System.Globalization;

namespace GalmeNo
{
    public class RespST027
    {
        public ANNCSU.Dati[] Dati { get; init; }
        private DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(
               date,
              "dd/MM/yyyy",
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
