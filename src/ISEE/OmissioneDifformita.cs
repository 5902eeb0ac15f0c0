/*
 * Holds a household assessment's omission or discrepancy record and the bank holdings it lists,
 * keeping every registry value as raw text. OmissioneDifformita owns an array of Rapporto, and
 * each class has its own private parsers. Callers ask for a typed view through the AsDate and
 * AsNumber methods instead of converting strings themselves. Unreadable text never throws: dates
 * fall back to DateTime.MinValue and numbers fall back to 0.
 */
using System;
using System.Globalization;

namespace GalmeNo.ISEE
{
    public class DiscordanzeContestazione
    {
        public string CFDiscordanza { get; set; }
        public string TipologiaDiscordanza { get; set; }
        public string SpecificaDiscordanza { get; set; }
    }

    public class OmissioneDifformita
    {
        /// <summary>
        /// This stays null when no array is assigned, so callers must check it before iterating.
        /// </summary>
        public Rapporto[] Rapporto { get; set; }
        /// <summary>
        /// The income fields stay as text and, unlike Rapporto's amounts, have no numeric helper
        /// here.
        /// </summary>
        public string RedditoAETipoModelloAE { get; set; }
        public string RedditoAERedditoComplessivoIRPEFAE { get; set; }
        public string RedditoAERedditoLavoroDipendenteAE { get; set; }
        public string RedditoAERedditoPensioneAE { get; set; }
        public string RedditoAERedditoAgrarioAE { get; set; }
        public string RedditoAERedditiImpostaSostitutivaAE { get; set; }
        public string TipoOmissioneDifformita { get; set; }
        public string CodiceFiscale { get; set; }
        public string DataControlloAE { get; set; }

        /// <summary>
        /// Only the exact yyyy-MM-dd form is accepted; a time part, other separators, null or empty
        /// text all yield DateTime.MinValue, and a parsed value carries DateTimeKind.Local.
        /// </summary>
        private DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(
                date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,
                out DateTime result))
            {
                result = DateTime.MinValue;
            }

            return result;
        }

        public DateTime DataControlloAEAsDate()
        {
            return this.parseDate(this.DataControlloAE);
        }
    }

    public class Rapporto
    {
        public string Sezione { get; set; }
        public string TipoRapporto { get; set; }
        public string Identificativo { get; set; }
        public string CodiceFiscaleOperatore { get; set; }
        public string DescrizioneOperatoreFinanziario { get; set; }
        public string Saldo3112 { get; set; }
        public string ConsistenzaMedia { get; set; }
        public string Valore { get; set; }
        public string DataInizio { get; set; }
        public string DataFine { get; set; }

        private DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(
                date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,
                out DateTime result))
            {
                result = DateTime.MinValue;
            }

            return result;
        }

        /// <summary>
        /// Int32.TryParse reads culture-aware whole numbers only, so "1500" gives 1500 while
        /// "1500.75" or "3000000000" (beyond the Int32 range) give 0, the same result as a stored
        /// zero.
        /// </summary>
        private int parseInt(string num)
        {
            if (!Int32.TryParse(num, out int result))
            {
                result = 0;
            }

            return result;
        }

        public int Saldo3112AsNumber()
        {
            return this.parseInt(this.Saldo3112);
        }

        public int ConsistenzaMediaAsNumber()
        {
            return this.parseInt(this.ConsistenzaMedia);
        }

        public int ValoreAsNumber()
        {
            return this.parseInt(this.Valore);
        }

        public DateTime DataInizioAsDate()
        {
            return this.parseDate(this.DataInizio);
        }

        public DateTime DataFineAsDate()
        {
            return this.parseDate(this.DataFine);
        }
    }
}
