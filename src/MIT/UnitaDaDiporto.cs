/*
 * Holds one leisure-boat registration record, with its engines as a nested array, and turns three
 * of its text dates into DateTime values on request. Every field is init-only, so it is filled
 * only while the object is created, for example by System.Text.Json, and cannot be changed
 * afterwards. The three AsDate methods all pass their string to parseDate. Because they are
 * methods rather than properties, they are not written out when the object is serialized.
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace GalmeNo.MIT
{
    public class UnitaDaDiporto
    {
        public DateTime dataRilascioCertificatoSicurezzaAsDate() => parseDate(this.dataRilascioCertificatoSicurezza);
        public DateTime dataScadenzaCertificatoSicurezzaAsDate() => parseDate(this.dataScadenzaCertificatoSicurezza);
        public DateTime dataPrimaImmatricolazioneAsDate() => parseDate(this.dataPrimaImmatricolazione);

        /// <summary>
        /// Accepts only the exact pattern yyyy-MM-dd with invariant culture. So "2021-03-15" gives
        /// 15 March 2021 at midnight with Kind Local, while "15/03/2021", null or an empty string
        /// give DateTime.MinValue instead of throwing. Callers must test for MinValue to tell a
        /// missing date from a real one.
        /// </summary>
        private DateTime parseDate(string date)
        {
            DateTime ret;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out ret))
                ret = DateTime.MinValue;

            return ret;
        }
        public string targa { get; init; }
        public int numeroLicenza { get; init; }
        public string dataLicenza { get; init; }
        public string numeroCertificatoSicurezza { get; init; }
        public string dataRilascioCertificatoSicurezza { get; init; }
        public string dataScadenzaCertificatoSicurezza { get; init; }
        public bool marcaturaCE { get; init; }
        public string nomeUnita { get; init; }

        public string nominativoInternazionale { get; init; }
        public string limitiNavigazione { get; init; }
        public string categoriaProgettazioneCE { get; init; }
        public string dataPrimaImmatricolazione { get; init; }
        public string tipo { get; init; }
        public string tipoPropulsione { get; init; }
        public string codiceidentificativoScafo { get; init; }
        public string modello { get; init; }
        public string cantiereCostruttore { get; init; }
        public string annoCostruzione { get; init; }
        public string fabbricante { get; init; }
        public double lunghezza { get; init; }
        public double lunghezzaMassima { get; init; }
        public double larghezza { get; init; }
        public double larghezzaMassima { get; init; }
        public double pescaggio { get; init; }
        public string materialeScafo { get; init; }
        public string portataMassima { get; init; }
        public string apparecchiatureInstallate { get; init; }
        public string numeroMinimoEquipaggio { get; init; }
        public int numeroAlberi { get;init; }
        public double superficieVelica { get; init; }
        public string tipoMotore { get; init; }
        public int numeroMotori { get; init; }
        public int potenzaInstallabile { get; init; }
        /// <summary>
        /// Stays null when the record carries no engine list, and its length is not checked against
        /// numeroMotori.
        /// </summary>
        public MotoreUnitaDaDiporto[] dettaglioMotori { get; init; }
    }

    public class MotoreUnitaDaDiporto
    {
        public string matricola { get; init; }
        public string dittaCostruttrice { get; init; }
        public string sistemaAlimentazione { get; init; }
        public int potenzaInstallata { get; init; }
        public double massa { get; init; }

    }
}
