/*
 * One income-support application, with its status, months and amounts all as strings. The
 * applicant is flattened into richiedente-prefixed fields, and the other people on the application
 * are listed in listaSoggetti.
 */
namespace GalmeNo.SIUSSRdcPdc
{
    public class Domanda
    {
        public string protocolloDomandaRDC { get; set; }
        public string dataPresentazione { get; set; }
        public string statoDomanda { get; set; }
        public string protocolloDSU { get; set; }
        public string meseInizio { get; set; }
        public string meseFine { get; set; }
        public string numMesiErogati { get; set; }
        public string sommaImportiErogati { get; set; }
        /// <summary>
        /// Holds Soggetto entries with the same six personal fields that the richiedente fields
        /// repeat. It is null if the reply omits it.
        /// </summary>
        public Soggetto[] listaSoggetti { get; set; }
        public string richiedentecodiceFiscale { get; set; }
        public string richiedentecognome { get; set; }
        public string richiedentenome { get; set; }
        public string richiedentedataNascita { get; set; }
        public string richiedentecomuneNascita { get; set; }
        public string richiedentesesso { get; set; }
        public string annoDisp { get; set; }
        public string sommaImpoQuotaA { get; set; }
        public string sommaImpoQuotaB { get; set; }
        public string tipoQuotaB { get; set; }
    }
}
