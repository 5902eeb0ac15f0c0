/*
 * Holds a household income indicator reply with every figure kept as text and converted on demand.
 * The AsNumber accessors parse with the invariant culture and return 0 on failure, and the date
 * accessor reads yyyy-MM-dd text and returns MinValue on failure. Public setters allow changes
 * after deserialization.
 */
using System;
using System.Globalization;

namespace GalmeNo
{
    public class RespST028
    {
        public string TipoIndicatore { get; set; }
        public string ISE { get; set; }
        public string ScalaEquivalenza { get; set; }
        public string ISEE { get; set; }
        public string ISR { get; set; }
        public string ISP { get; set; }
        public string ProtocolloDSU { get; set; }
        public string DataPresentazione { get; set; }
        public string[] CodiciOmissioneDifformita { get; set; }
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
        /// <summary>
        /// With NumberStyles.Any and the invariant culture, a dot is the decimal point and a comma
        /// is a group separator, so "12,345.67" gives 12345.67 and "1234,56" gives 123456. Null or
        /// non-numeric text gives 0, which cannot be told from a real zero.
        /// </summary>
        private double parseDouble(string num)
        {
            if (!double.TryParse(
                num,
                NumberStyles.Any,
                CultureInfo.InvariantCulture,
                out double res)
                )
            {
                return 0;
            }
            else
            {
                return res;
            }
        }
        public DateTime DataPresentazioneAsDate()
        {
            return parseDate(DataPresentazione);
        }
        public double ISEAsNumber()
        {
            return parseDouble(ISE);
        }
        public double ScalaEquivalenzaAsNumber()
        {
            return parseDouble(ScalaEquivalenza);
        }
        public double ISEEAsNumber()
        {
            return parseDouble(ISEE);
        }
        public double ISRAsNumber()
        {
            return parseDouble(ISR);
        }
        public double ISPAsNumber()
        {
            return parseDouble(ISP);
        }
    }
}
