/*
 * Models a vehicle with init-only fields. The dates stay as yyyy-MM-dd text, and three accessors
 * turn them into DateTime through one private parser that gives DateTime.MinValue for absent or
 * unreadable text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace GalmeNo.MIT
{
    public class Veicolo
    {
        public String? tipo { get; init; }
        public String? targa { get; init; }
        public String? alimentazione { get; init; }
        public String? uso { get; init; }
        public String? destinazione { get; init; }
        /// <summary>
        /// Value-type fields cannot be null: when the payload omits them, numeroPosti and the
        /// doubles stay 0 and the bools stay false, which cannot be told apart from real values.
        /// </summary>
        public int numeroPosti { get; init; }
        public String? dataPrimaImmatricolazione { get; init; }
        public String? dataScadenzaRCA { get; init; }
        public String? dataScadenzaRevisione { get; init; }
        public bool guidaNeopatentati { get; init; }
        public String? compatibilitaAmbiente { get; init; }
        public double cilindrata { get; init; }
        public double potenza { get; init; }
        public double massa { get; init; }
        public bool antiparticolato { get; init; }

        public DateTime dataPrimaImmatricolazioneAsDate() { return parseDate(dataPrimaImmatricolazione); }
        public DateTime dataScadenzaRCAAsDate() { return parseDate(dataScadenzaRCA); }
        public DateTime dataScadenzaRevisioneAsDate() { return parseDate(dataScadenzaRevisione); }

        /// <summary>
        /// Example: "2024-05-31" gives 31 May 2024 at 00:00, while "31/05/2024" gives MinValue.
        /// </summary>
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
