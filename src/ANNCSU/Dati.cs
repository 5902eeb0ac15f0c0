/*
 * Maps one street-number record from the national address archive, with its codes, coordinates and
 * validity periods as text. Two private parsers handle different formats: the record's own start
 * and end use a timestamp, while the administrative validity dates use day/month/year. Each public
 * AsDate method picks the matching parser. A failed parse returns DateTime.MinValue rather than
 * throwing.
 */
using System;
using System.Globalization;

namespace GalmeNo.ANNCSU
{
    public class Dati
    {
        public string progressivoCivico { get; init; }
        public string codiceCivicoComunale { get; init; }
        public string numeroCivico { get; init; }
        public string esponente { get; init; }
        public string specificita { get; init; }
        public string metrico { get; init; }
        public string sezioneCensimento { get; init; }
        public string dataInizio { get; init; }
        public string dataFine { get; init; }
        public string progressivoNazionale { get; init; }
        public string codiceCatastale { get; init; }
        /// <summary>
        /// The coordinates remain strings, and this class does no numeric conversion on them.
        /// </summary>
        public string coordinataX { get; init; }
        public string coordinataY { get; init; }
        public string coordinataZ { get; init; }
        public string metodoRilevazione { get; init; }
        public string dataInizioValiditaAmministrativa { get; init; }
        public string dataFineValiditaAmministrativa { get; init; }
        public string isolato { get; init; }

        /// <summary>
        /// The full yyyy-MM-dd HH:mm:ss pattern with a 24-hour clock is required; a bare yyyy-MM-dd
        /// date does not match and comes back as DateTime.MinValue.
        /// </summary>
        private DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(
                date,
                "yyyy-MM-dd HH:mm:ss",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,
                out DateTime result))
            {
                result = DateTime.MinValue;
            }

            return result;
        }

        /// <summary>
        /// The day-first order is fixed, so a value written as yyyy-MM-dd fails here and returns
        /// DateTime.MinValue.
        /// </summary>
        private DateTime parseDateIT(string date)
        {
            if (!DateTime.TryParseExact(
                date,
                "dd/MM/yyyy",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,
                out DateTime result))
            {
                result = DateTime.MinValue;
            }

            return result;
        }

        public DateTime DataInizioAsDate()
        {
            return this.parseDate(this.dataInizio);
        }
        public DateTime DataFineAsDate()
        {
            return this.parseDate(this.dataFine);
        }
        public DateTime DataInizioValiditaAmministrativaAsDate()
        {
            return this.parseDateIT(this.dataInizioValiditaAmministrativa);
        }
        public DateTime DataFineValiditaAmministrativaAsDate()
        {
            return this.parseDateIT(this.dataFineValiditaAmministrativa);
        }
    }
}
