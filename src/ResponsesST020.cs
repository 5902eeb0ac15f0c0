/*
 * Digital-address response models: a person record holding an array of digital addresses, each
 * with an end-of-validity time. Timestamps stay strings and are parsed on demand by the ...AsDate
 * methods using the timestamp layout, with MinValue returned when parsing fails.
 */
using System;
using System.Globalization;


namespace GalmeNo {
    public class RespIndirizzoDigitale {
        public String indirizzoDigitale { get; init; }
        public String professione { get; init; }
        public String motivazioneCessazione { get; init; }
        public String dataFineValidita { get; init; }


        private DateTime parseDate(String date) {
            DateTime parsedDate;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out parsedDate)) {
                parsedDate = DateTime.MinValue;
            }

            return parsedDate;
        }

        /// <summary>
        /// T and Z are matched as literal characters, and the clock time is read as UTC, as the Z
        /// says, and returned as UTC. Fractional seconds or an offset such as +01:00 fail and give
        /// MinValue.
        /// </summary>
        private DateTime parseISODate(String date) {
            DateTime parsedDate;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd\\THH:mm:ss\\Z", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out parsedDate)) {
                parsedDate = DateTime.MinValue;
            }

            return parsedDate;
        }

        public DateTime dataFineValiditaAsDate() {
            return parseISODate(dataFineValidita);
        }
    }

    public class RespSoggettoINAD {
        public String codiceFiscale { get; init; }
        public String dataEstrazione { get; init; }
        /// <summary>
        /// Null when the payload has no such array; callers must check before looping.
        /// </summary>
        public RespIndirizzoDigitale[] indirizziDigitali { get; init; }


        private DateTime parseDate(String date) {
            DateTime parsedDate;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out parsedDate)) {
                parsedDate = DateTime.MinValue;
            }

            return parsedDate;
        }

        private DateTime parseISODate(String date) {
            DateTime parsedDate;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd\\THH:mm:ss\\Z", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out parsedDate)) {
                parsedDate = DateTime.MinValue;
            }

            return parsedDate;
        }

        /// <summary>
        /// Uses the timestamp layout, so a bare yyyy-MM-dd value fails and gives MinValue.
        /// </summary>
        public DateTime dataEstrazioneAsDate() {
            return parseISODate(dataEstrazione);
        }
    }
}
