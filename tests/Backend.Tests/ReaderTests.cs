/*
 * Checks the AsDate and AsNumber readers on response objects built in memory, with no gateway
 * involved. Each test sets the raw string field, calls its reader and compares the result with the
 * expected value. It then loops over near-miss strings that must all fall back to the default.
 * Three date forms are covered: an ISO day, a day-first form with slashes, and a UTC timestamp
 * ending in Z.
 */
using System;
using System.Globalization;
using Xunit;

namespace GalmeNo.Tests
{
    /// <summary>
    /// The AsDate and AsNumber readers: exact formats only, and MinValue or 0 for anything else.
    /// </summary>
    public class ReaderTests
    {
        [Fact]
        public void IsoDatesReadOnlyInTheExactForm()
        {
            // Only yyyy-MM-dd is read. A slash form, a one-digit month, an added time part, an
            // empty string and null all give DateTime.MinValue.
            Assert.Equal(new DateTime(1980, 1, 31), new RespST001 { nascitaData = "1980-01-31" }.nascitaDataAsDate());
            foreach (string text in new[] { "31/01/1980", "1980-1-31", "1980-01-31T00:00:00", "", null })
                Assert.Equal(DateTime.MinValue, new RespST001 { nascitaData = text }.nascitaDataAsDate());
        }

        [Fact]
        public void CompanyDatesReadOnlyDayFirst()
        {
            // The company record and the licence entry use the same rule: only dd/MM/yyyy with a
            // two-digit day and month is read.
            Assert.Equal(new DateTime(2010, 3, 15), new RespST026 { DatiIdentificativi_DataIscrizioneRi = "15/03/2010" }.DatiIdentificativi_DataIscrizioneRiAsDate());
            Assert.Equal(new DateTime(2010, 3, 15), new UC.Licenza { DataIscrizione = "15/03/2010" }.DataIscrizioneAsDate());
            foreach (string text in new[] { "2010-03-15", "15/3/2010", "15/03/2010 00:00", null })
            {
                Assert.Equal(DateTime.MinValue, new RespST026 { DatiIdentificativi_DataIscrizioneRi = text }.DatiIdentificativi_DataIscrizioneRiAsDate());
                Assert.Equal(DateTime.MinValue, new UC.Licenza { DataIscrizione = text }.DataIscrizioneAsDate());
            }
        }

        [Fact]
        public void DigitalAddressTimestampsReadOnlyInTheExactForm()
        {
            DateTime expected = new DateTime(2026, 12, 1, 10, 20, 30);
            // Only whole seconds followed by Z are read. A missing time, a missing Z, fractional
            // seconds and an offset are all rejected.
            Assert.Equal(expected, new RespST012 { dataEstrazione = "2026-12-01T10:20:30Z" }.dataEstrazioneAsDate());
            Assert.Equal(expected, new RespIndirizzoDigitale { dataFineValidita = "2026-12-01T10:20:30Z" }.dataFineValiditaAsDate());
            foreach (string text in new[] { "2026-12-01", "2026-12-01T10:20:30", "2026-12-01T10:20:30.5Z", "2026-12-01T10:20:30+01:00" })
            {
                Assert.Equal(DateTime.MinValue, new RespST012 { dataEstrazione = text }.dataEstrazioneAsDate());
                Assert.Equal(DateTime.MinValue, new RespIndirizzoDigitale { dataFineValidita = text }.dataFineValiditaAsDate());
            }
        }

        [Fact]
        public void NumbersReadInTheInvariantCultureAndUnreadableAsZero()
        {
            CultureInfo before = CultureInfo.CurrentCulture;
            // This culture uses the comma as its decimal separator, so a reader that used it would
            // read "1,234.5" wrongly. The finally block puts the old culture back for later tests
            // on the same thread.
            CultureInfo.CurrentCulture = new CultureInfo("it-IT");
            try
            {
                // Under the invariant culture the comma is a thousands separator, so "1,234.5"
                // reads as 1234.5.
                Assert.Equal(1234.5, new RespST014 { ISEE = "1,234.5" }.ISEEAsNumber());
                // Parentheses mark a negative number: "(100)" reads as -100.
                Assert.Equal(-100, new RespST014 { ISEE = "(100)" }.ISEEAsNumber());
                foreach (string text in new[] { "abc", "", null })
                    Assert.Equal(0, new RespST014 { ISEE = text }.ISEEAsNumber());
            }
            finally
            {
                CultureInfo.CurrentCulture = before;
            }
        }
    }
}
