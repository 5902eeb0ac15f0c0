/*
 * One benefit recipient: personal details, including a code and Descr pair for gender, plus arrays
 * of addresses and services.
 */
namespace GalmeNo.SIUSSPsPsaSina
{
    public class Beneficiario
    {
        public string AnagraficaCognome { get; set; }
        public string AnagraficaNome { get; set; }
        public string AnagraficaAnnoNascita { get; set; }
        public string AnagraficaLuogoNascita { get; set; }
        public string AnagraficaGenere { get; set; }
        public string AnagraficaGenereDescr { get; set; }
        public string AnagraficaCodiceCittadinanza { get; set; }
        public string AnagraficaCodiceSecondaCittadinanza { get; set; }
        /// <summary>
        /// One recipient may have several addresses and services, and either array is null when
        /// missing.
        /// </summary>
        public Indirizzo[] Indirizzo { get; set; }
        public PrestazioniSociali[] PrestazioniSociali { get; set; }
        public string CodiceFiscale { get; set; }
    }
}
