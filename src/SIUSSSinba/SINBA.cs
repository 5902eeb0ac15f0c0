/*
 * Carries one minor's record in a SINBA flow as plain mutable strings and string arrays, with no
 * parsing or checks. Most coded answers come in pairs, a code field followed by the same name
 * ending in Descr, and both are kept as received. Dates, years, counts and bands stay as text, so
 * any conversion is left to the caller.
 */
namespace GalmeNo.SIUSSSinba
{
    public class SINBA
    {
        /// <summary>
        /// Can list several service codes for one record, and is null rather than empty when the
        /// reply omits it.
        /// </summary>
        public string[] PrestazioniCodicePrestazione { get; set; }
        /// <summary>
        /// Read together with FamigliaComposizioneFamigliaDescr by index. Nothing here keeps the
        /// two arrays the same length or order, so a caller pairing them must check both bounds.
        /// </summary>
        public string[] FamigliaComposizioneFamiglia { get; set; }
        public string[] FamigliaComposizioneFamigliaDescr { get; set; }
        /// <summary>
        /// The only identifier field in this record. It sits beside AnnoNascita and residence codes
        /// rather than name or tax-code fields.
        /// </summary>
        public string IDBeneficiario { get; set; }
        public string MinoreStranieroNoAcc { get; set; }
        public string MinoreStranieroNoAccDescr { get; set; }
        public string CondizioneMinore { get; set; }
        public string CondizioneMinoreDescr { get; set; }
        public string LuogoVita { get; set; }
        public string LuogoVitaDescr { get; set; }
        public string ScuolaFrequentata { get; set; }
        public string ScuolaFrequentataDescr { get; set; }
        public string CondizioneLavoro { get; set; }
        public string CondizioneLavoroDescr { get; set; }
        public string Disabilita { get; set; }
        public string DisabilitaDescr { get; set; }
        public string TipoDisabilita { get; set; }
        public string TipoDisabilitaDescr { get; set; }
        public string InvCivCertificazioni { get; set; }
        public string InvCivCertificazioniDescr { get; set; }
        /// <summary>
        /// Parent details come as separate Padre and Madre fields, so either side can be filled
        /// while the other stays null.
        /// </summary>
        public string CodiceCittadinanzaPadre { get; set; }
        public string CodiceCittadinanzaMadre { get; set; }
        public string CodiceRegioneResidenzaPadre { get; set; }
        public string CodiceRegioneResidenzaMadre { get; set; }
        public string TitoloStudioPadre { get; set; }
        public string TitoloStudioPadreDescr { get; set; }
        public string TitoloStudioMadre { get; set; }
        public string TitoloStudioMadreDescr { get; set; }
        public string OccupazionePadre { get; set; }
        public string OccupazionePadreDescr { get; set; }
        public string OccupazioneMadre { get; set; }
        public string OccupazioneMadreDescr { get; set; }
        /// <summary>
        /// Kept as text in whatever format the flow sends. Unlike the boat record, no helper turns
        /// it into a DateTime, and a missing value stays null.
        /// </summary>
        public string DataPrimaSegnalazione { get; set; }
        public string FonteSegnalazione { get; set; }
        public string FonteSegnalazioneDescr { get; set; }
        public string ValutazioneMinore { get; set; }
        public string ValutazioneMinoreDescr { get; set; }
        public string ValutazioneFamigliaMinore { get; set; }
        public string ValutazioneFamigliaMinoreDescr { get; set; }
        public string SegnalazioneAutoritaGiudiziaria { get; set; }
        public string SegnalazioneAutoritaGiudiziariaDescr { get; set; }
        public string DataSegnalazione { get; set; }
        public string ProvvedimentoGiudiziario { get; set; }
        public string ProvvedimentoGiudiziarioDescr { get; set; }
        public string DataProvvedimentoGiudiziario { get; set; }
        public string AutoritaProvvedimento { get; set; }
        public string AutoritaProvvedimentoDescr { get; set; }
        public string PotestaTutela { get; set; }
        public string PotestaTutelaDescr { get; set; }
        public string TipoProvvedimentoGiudiziario { get; set; }
        public string TipoProvvedimentoGiudiziarioDescr { get; set; }
        /// <summary>
        /// The Affido fields and the InserimentoResidenziale fields that follow are separate blocks
        /// of code and Descr pairs, and the class does not require either to be filled.
        /// </summary>
        public string FormaInterventoAffido { get; set; }
        public string FormaInterventoAffidoDescr { get; set; }
        public string TipoInterventoAffido { get; set; }
        public string TipoInterventoAffidoDescr { get; set; }
        public string DurataAffido { get; set; }
        public string DurataAffidoDescr { get; set; }
        public string CarattereAffido { get; set; }
        public string CarattereAffidoDescr { get; set; }
        public string EsitoAffido { get; set; }
        public string EsitoAffidoDescr { get; set; }
        public string CarattereInserimentoResidenziale { get; set; }
        public string CarattereInserimentoResidenzialeDescr { get; set; }
        public string FormaInserimentoResidenziale { get; set; }
        public string FormaInserimentoResidenzialeDescr { get; set; }
        public string TipoInserimentoResidenziale { get; set; }
        public string TipoInserimentoResidenzialeDescr { get; set; }
        public string EsitoInserimentoStruttura { get; set; }
        public string EsitoInserimentoStrutturaDescr { get; set; }
        public string MotivazioneChiusuraCarico { get; set; }
        public string MotivazioneChiusuraCaricoDescr { get; set; }
        public string SituazioneChiusuraCarico { get; set; }
        public string SituazioneChiusuraCaricoDescr { get; set; }
        public string CollaborazioniInterventi { get; set; }
        public string CollaborazioniInterventiDescr { get; set; }
        /// <summary>
        /// A count held as a string, so callers must parse it and handle null or non-numeric text
        /// themselves.
        /// </summary>
        public string NumeroComponentiISEE { get; set; }
        public string FasciaEtaBeneficiario { get; set; }
        public string FasciaEtaBeneficiarioDescr { get; set; }
        public string FasciaISEEBeneficiario { get; set; }
        public string FasciaISEEBeneficiarioDescr { get; set; }
        /// <summary>
        /// Only the year of birth is carried, as text, so an exact age cannot be worked out from
        /// this record.
        /// </summary>
        public string AnnoNascita { get; set; }
        public string CodiceRegioneResidenza { get; set; }
        public string CodiceNazioneResidenza { get; set; }
    }
}
