/*
 * Models a driving licence with get/set properties, so it stays mutable after construction, unlike
 * the init-only models. It converts dataScadenza from yyyy-MM-dd text to DateTime, returning
 * DateTime.MinValue when the text is absent or unreadable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace GalmeNo.MIT
{
    public class Patente
    {
        public String? tipo { get; set; }
        public String? numero { get; set; }
        /// <summary>
        /// An int, so a payload without this field leaves 0, which is the same as a real zero.
        /// </summary>
        public int saldoPunti { get; set; }
        public String? dataScadenza { get; set; }
        public DateTime dataScadenzaAsDate() { return parseDate(dataScadenza); }

        private DateTime parseDate(String? date)
        {
            DateTime d;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture,
                                        System.Globalization.DateTimeStyles.AssumeLocal, out d))
            {
                d = DateTime.MinValue;
            }
            return d;
        }
    }
}
