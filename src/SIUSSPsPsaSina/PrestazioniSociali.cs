/*
 * Describes one service granted to a recipient, as a flat set of mutable strings and string arrays
 * with no parsing or checks. Assessment answers come as a code field followed by a matching Descr
 * field. Dates, amounts, hours and protocol parts stay as text for the caller to convert.
 */
namespace GalmeNo.SIUSSPsPsaSina
{
    public class PrestazioniSociali
    {
        /// <summary>
        /// The only service-code field held as an array; CodicePrestazione below holds a single
        /// code.
        /// </summary>
        public string[] SINANecessitaInterventiSocialiCodicePrestazione { get; set; }
        /// <summary>
        /// Read by index together with SINAInvaliditaCivileInvCivDescr, and the class does not keep
        /// the two arrays aligned or equal in length.
        /// </summary>
        public string[] SINAInvaliditaCivileInvCiv { get; set; }
        public string[] SINAInvaliditaCivileInvCivDescr { get; set; }
        public string SINAMobilita { get; set; }
        public string SINAMobilitaDescr { get; set; }
        public string SINAAttivitaVitaQuotidiana { get; set; }
        public string SINAAttivitaVitaQuotidianaDescr { get; set; }
        public string SINADisturbiAreaCognitiva { get; set; }
        public string SINADisturbiAreaCognitivaDescr { get; set; }
        public string SINADisturbiComportamentali { get; set; }
        public string SINADisturbiComportamentaliDescr { get; set; }
        public string SINANecessitaCureSanitarie { get; set; }
        public string SINANecessitaCureSanitarieDescr { get; set; }
        public string SINAAreaReddituale { get; set; }
        public string SINAAreaRedditualeDescr { get; set; }
        public string SINAAreaSupporto { get; set; }
        public string SINAAreaSupportoDescr { get; set; }
        public string SINAFonteDerivazioneValutazione { get; set; }
        public string SINAFonteDerivazioneValutazioneDescr { get; set; }
        public string SINAStrumentoValutazione { get; set; }
        public string SINAStrumentoValutazioneDescr { get; set; }
        public string SINAFonteDerivazioneInvalidita { get; set; }
        public string SINAFonteDerivazioneInvaliditaDescr { get; set; }
        public string TipoOperazione { get; set; }
        public string TipoOperazioneDescr { get; set; }
        public string PresenzaProvaMezzi { get; set; }
        public string PresenzaProvaMezziDescr { get; set; }
        public string CaratterePrestazione { get; set; }
        public string CaratterePrestazioneDescr { get; set; }
        /// <summary>
        /// The DSU protocol comes split into number and year, with DataDSU separate, so a caller
        /// that needs the full reference must join them itself.
        /// </summary>
        public string NumeroProtocolloDSU { get; set; }
        public string AnnoProtocolloDSU { get; set; }
        public string DataDSU { get; set; }
        public string CodicePrestazione { get; set; }
        public string DenominazionePrestazione { get; set; }
        public string ProtocolloDomanda { get; set; }
        public string DataEvento { get; set; }
        public string DataInizioPrestazione { get; set; }
        public string DataFinePrestazione { get; set; }
        public string DataErogazionePrestazione { get; set; }
        /// <summary>
        /// Every amount, including the monthly figure, the four shares and the threshold, is a
        /// string. Nothing here fixes the decimal separator, so parsing is left to the caller.
        /// </summary>
        public string ImportoPrestazione { get; set; }
        public string PeriodoErogazione { get; set; }
        public string ImportoMensile { get; set; }
        public string ImportoQuotaEnte { get; set; }
        public string ImportoQuotaUtente { get; set; }
        public string ImportoQuotaSSN { get; set; }
        public string ImportoQuotaRichiesta { get; set; }
        public string ImportoSogliaISEE { get; set; }
        public string OreServizioMensile { get; set; }
        public string PresaCarico { get; set; }
        public string PresaCaricoDescr { get; set; }
        public string AreaUtenza { get; set; }
        public string AreaUtenzaDescr { get; set; }
    }
}
