/*
 * Search criteria that the request classes in Requests.cs build and store in criteriRicerca. Each
 * class keeps its constructor's arguments, unchanged, as properties of the same names, which are
 * the member names the gateway receives.
 */
namespace GalmeNo {
    ////////////////////////////////
    // ANPR
    ////////////////////////////////

    class Crit_CodiceFiscale {
        /// <summary>
        /// Both arguments are stored as given, with no check. A null comuneIstat or codiceFiscale
        /// is kept and, with System.Text.Json's default options, written as a JSON null rather than
        /// left out.
        /// </summary>
        public Crit_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            this.comuneIstat = comuneIstat;
            this.codiceFiscale = codiceFiscale;
        }

        public string comuneIstat { get; set; }
        public string codiceFiscale { get; set; }
    }

    class Crit_IdANPR {
        /// <summary>
        /// This has the same shape as Crit_CodiceFiscale. The two differ on the wire only by the
        /// member name idANPR, since both values are sent as JSON strings.
        /// </summary>
        public Crit_IdANPR(string comuneIstat, string idANPR) {
            this.comuneIstat = comuneIstat;
            this.idANPR = idANPR;
        }

        public string comuneIstat { get; set; }
        public string idANPR { get; set; }
    }

    class Crit_Generalita {
        /// <summary>
        /// The caller's Generalita object itself is kept, not a copy. A change to it before
        /// serialization shows up in what is sent, and a null generalita is sent as null.
        /// </summary>
        public Crit_Generalita(string comuneIstat, Generalita generalita) {
            this.comuneIstat = comuneIstat;
            this.generalita = generalita;
        }

        public string comuneIstat { get; set; }
        /// <summary>
        /// This is serialized as a nested object whose members are cognome, nome, sesso and
        /// nascitaData.
        /// </summary>
        public Generalita generalita { get; set; }
    }

    class Crit_CodiceFiscaleData {
        /// <summary>
        /// dataRiferimentoRichiesta is kept as text and passed on untouched. Nothing here parses or
        /// checks its format.
        /// </summary>
        public Crit_CodiceFiscaleData(string comuneIstat, string codiceFiscale, string dataRiferimentoRichiesta) {
            this.comuneIstat = comuneIstat;
            this.codiceFiscale = codiceFiscale;
            this.dataRiferimentoRichiesta = dataRiferimentoRichiesta;
        }

        public string comuneIstat { get; set; }
        public string codiceFiscale { get; set; }
        public string dataRiferimentoRichiesta { get; set; }
    }

    class Crit_IdANPRData {
        /// <summary>
        /// This is Crit_IdANPR plus dataRiferimentoRichiesta, which is again passed on as unchecked
        /// text.
        /// </summary>
        public Crit_IdANPRData(string comuneIstat, string idANPR, string dataRiferimentoRichiesta) {
            this.comuneIstat = comuneIstat;
            this.idANPR = idANPR;
            this.dataRiferimentoRichiesta = dataRiferimentoRichiesta;
        }

        public string comuneIstat { get; set; }
        public string idANPR { get; set; }
        public string dataRiferimentoRichiesta { get; set; }
    }

    class Crit_GeneralitaData {
        /// <summary>
        /// This is Crit_Generalita with a reference date. The Generalita is again held by
        /// reference, not copied.
        /// </summary>
        public Crit_GeneralitaData(string comuneIstat, Generalita generalita, string dataRiferimentoRichiesta) {
            this.comuneIstat = comuneIstat;
            this.generalita = generalita;
            this.dataRiferimentoRichiesta = dataRiferimentoRichiesta;
        }

        public string comuneIstat { get; set; }
        public Generalita generalita { get; set; }
        public string dataRiferimentoRichiesta { get; set; }
    }

    class Crit_CodiceFiscaleMassivo {
        /// <summary>
        /// The caller's array is kept, not a copy, so changing its elements afterwards changes the
        /// list that is sent. An empty array goes out as [], a null one as null, and duplicates are
        /// kept as they are.
        /// </summary>
        public Crit_CodiceFiscaleMassivo(string comuneIstat, string[] codiciFiscali) {
            this.comuneIstat = comuneIstat;
            this.codiciFiscali = codiciFiscali;
        }

        public string comuneIstat { get; set; }
        public string[] codiciFiscali { get; set; }
    }

    class Crit_IdRichiesta {
        /// <summary>
        /// Only comuneIstat and idRichiesta are sent. The id is text the caller already holds, and
        /// nothing here checks it.
        /// </summary>
        public Crit_IdRichiesta(string comuneIstat, string idRichiesta) {
            this.comuneIstat = comuneIstat;
            this.idRichiesta = idRichiesta;
        }

        public string comuneIstat { get; set; }
        public string idRichiesta { get; set; }
    }

    class Crit_ANPRCodiceFiscaleMassivo {
        /// <summary>
        /// This adds idOperazioneANPR and annullaRichiesta to the codice fiscale list.
        /// annullaRichiesta is a bool, so it is always written as true or false and never as null.
        /// A null idOperazioneANPR is written as null.
        /// </summary>
        public Crit_ANPRCodiceFiscaleMassivo(string comuneIstat, string[] codiciFiscali, string idOperazioneANPR, bool annullaRichiesta) {
            this.comuneIstat = comuneIstat;
            this.codiciFiscali = codiciFiscali;
            this.idOperazioneANPR = idOperazioneANPR;
            this.annullaRichiesta = annullaRichiesta;
        }

        public string comuneIstat { get; set; }
        public string[] codiciFiscali { get; set; }
        public string idOperazioneANPR { get; set; }
        public bool annullaRichiesta { get; set; }
    }

    class Crit_ANPRMassivo {
        /// <summary>
        /// Both a codice fiscale list and an idANPR list are members, and both are always written,
        /// so a list the caller leaves null goes out as null. Both arrays are held by reference.
        /// </summary>
        public Crit_ANPRMassivo(string comuneIstat, string[] codiciFiscali, string[] idANPR, string idOperazioneANPR, bool annullaRichiesta) {
            this.comuneIstat = comuneIstat;
            this.codiciFiscali = codiciFiscali;
            this.idANPR = idANPR;
            this.idOperazioneANPR = idOperazioneANPR;
            this.annullaRichiesta = annullaRichiesta;
        }

        public string comuneIstat { get; set; }
        public string[] codiciFiscali { get; set; }
        public string[] idANPR { get; set; }
        public string idOperazioneANPR { get; set; }
        public bool annullaRichiesta { get; set; }
    }

    ////////////////////////////////
    // ISEE
    ////////////////////////////////

    // ricerca takes a Crit_ISEE_CodiceFiscale, Crit_ISEE_ProtDSU or Crit_ISEE_ProtMittente. It is
    // declared object so that the members of the key actually passed are serialized.

    class Crit_ISEE_CodiceFiscale {
        /// <summary>
        /// None of the five strings is checked. For example, passing null for
        /// statodomandaPrestazione gives "statodomandaPrestazione": null inside ricerca.
        /// </summary>
        public Crit_ISEE_CodiceFiscale(string codiceFiscale, string dataValidita, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione) {
            this.codiceFiscale = codiceFiscale;
            this.dataValidita = dataValidita;
            this.prestazioneDaErogare = prestazioneDaErogare;
            this.protocolloDomandaEnteErogatore = protocolloDomandaEnteErogatore;
            this.statodomandaPrestazione = statodomandaPrestazione;
        }

        public string codiceFiscale { get; set; }
        public string dataValidita { get; set; }
        public string prestazioneDaErogare { get; set; }
        public string protocolloDomandaEnteErogatore { get; set; }
        public string statodomandaPrestazione { get; set; }
    }

    class Crit_ISEE_ProtDSU {
        /// <summary>
        /// The last three members are the same as in Crit_ISEE_CodiceFiscale. protocolloDSU and
        /// codiceFiscaleBeneficiario take the place of codiceFiscale and dataValidita.
        /// </summary>
        public Crit_ISEE_ProtDSU(string protocolloDSU, string codiceFiscaleBeneficiario, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione) {
            this.protocolloDSU = protocolloDSU;
            this.codiceFiscaleBeneficiario = codiceFiscaleBeneficiario;
            this.prestazioneDaErogare = prestazioneDaErogare;
            this.protocolloDomandaEnteErogatore = protocolloDomandaEnteErogatore;
            this.statodomandaPrestazione = statodomandaPrestazione;
        }

        public string protocolloDSU { get; set; }
        public string codiceFiscaleBeneficiario { get; set; }
        public string prestazioneDaErogare { get; set; }
        public string protocolloDomandaEnteErogatore { get; set; }
        public string statodomandaPrestazione { get; set; }
    }

    class Crit_ISEE_ProtMittente {
        /// <summary>
        /// This differs from Crit_ISEE_ProtDSU only in that protocolloMittente replaces
        /// protocolloDSU.
        /// </summary>
        public Crit_ISEE_ProtMittente(string protocolloMittente, string codiceFiscaleBeneficiario, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione) {
            this.protocolloMittente = protocolloMittente;
            this.codiceFiscaleBeneficiario = codiceFiscaleBeneficiario;
            this.prestazioneDaErogare = prestazioneDaErogare;
            this.protocolloDomandaEnteErogatore = protocolloDomandaEnteErogatore;
            this.statodomandaPrestazione = statodomandaPrestazione;
        }

        public string protocolloMittente { get; set; }
        public string codiceFiscaleBeneficiario { get; set; }
        public string prestazioneDaErogare { get; set; }
        public string protocolloDomandaEnteErogatore { get; set; }
        public string statodomandaPrestazione { get; set; }
    }

    class Crit_ISEE_Attestazione {
        /// <summary>
        /// ricerca is stored without any check of its type. An object that is none of the three
        /// ISEE keys goes out as it is, and a null ricerca is written as "ricerca": null.
        /// </summary>
        public Crit_ISEE_Attestazione(string comuneIstat, object ricerca) {
            this.comuneIstat = comuneIstat;
            this.ricerca = ricerca;
        }

        public string comuneIstat { get; set; }
        public object ricerca { get; set; }
    }

    class Crit_ISEE_Indicatore {
        /// <summary>
        /// This is Crit_ISEE_Attestazione plus tipoIndicatore, a free string passed on unchanged.
        /// </summary>
        public Crit_ISEE_Indicatore(string comuneIstat, object ricerca, string tipoIndicatore) {
            this.comuneIstat = comuneIstat;
            this.ricerca = ricerca;
            this.tipoIndicatore = tipoIndicatore;
        }

        public string comuneIstat { get; set; }
        public object ricerca { get; set; }
        public string tipoIndicatore { get; set; }
    }

    ////////////////////////////////
    // SIUSS
    ////////////////////////////////

    class Crit_SIUSS_CodiceFiscaleBeneficiario {
        /// <summary>
        /// Each SIUSS criterion pairs comuneIstat with a search key. Here the key is the
        /// beneficiary's codice fiscale.
        /// </summary>
        public Crit_SIUSS_CodiceFiscaleBeneficiario(string comuneIstat, string codiceFiscaleBeneficiario) {
            this.comuneIstat = comuneIstat;
            this.codiceFiscaleBeneficiario = codiceFiscaleBeneficiario;
        }

        public string comuneIstat { get; set; }
        public string codiceFiscaleBeneficiario { get; set; }
    }

    class Crit_SIUSS_ProtDSUAnte2015 {
        /// <summary>
        /// anno and numero are strings, so they are sent as JSON strings. For example, anno "2014"
        /// goes out quoted, not as the number 2014, and any leading zeros in numero are kept.
        /// </summary>
        public Crit_SIUSS_ProtDSUAnte2015(string comuneIstat, string anno, string numero) {
            this.comuneIstat = comuneIstat;
            this.anno = anno;
            this.numero = numero;
        }

        public string comuneIstat { get; set; }
        public string anno { get; set; }
        public string numero { get; set; }
    }

    class Crit_SIUSS_ProtDSUDal2015 {
        /// <summary>
        /// The protocol here is a single string, whereas Crit_SIUSS_ProtDSUAnte2015 splits its key
        /// into anno and numero.
        /// </summary>
        public Crit_SIUSS_ProtDSUDal2015(string comuneIstat, string protocolloDSUDal2015) {
            this.comuneIstat = comuneIstat;
            this.protocolloDSUDal2015 = protocolloDSUDal2015;
        }

        public string comuneIstat { get; set; }
        public string protocolloDSUDal2015 { get; set; }
    }

    class Crit_SIUSS_CodiceAnonimoBeneficiario {
        public Crit_SIUSS_CodiceAnonimoBeneficiario(string comuneIstat, string codiceAnonimoBeneficiario) {
            this.comuneIstat = comuneIstat;
            this.codiceAnonimoBeneficiario = codiceAnonimoBeneficiario;
        }

        public string comuneIstat { get; set; }
        public string codiceAnonimoBeneficiario { get; set; }
    }

    class Crit_SIUSS_CodiceFiscaleAnno {
        /// <summary>
        /// anno is again a string and is sent quoted, next to the codice fiscale.
        /// </summary>
        public Crit_SIUSS_CodiceFiscaleAnno(string comuneIstat, string codiceFiscale, string anno) {
            this.comuneIstat = comuneIstat;
            this.codiceFiscale = codiceFiscale;
            this.anno = anno;
        }

        public string comuneIstat { get; set; }
        public string codiceFiscale { get; set; }
        public string anno { get; set; }
    }

    class Crit_SIUSS_FlussoPsPsaSina {
        /// <summary>
        /// flusso is typed as SIUSSPsPsaSina.Resp, so the flow is sent with that class's public
        /// properties as its members. It is held by reference, not copied.
        /// </summary>
        public Crit_SIUSS_FlussoPsPsaSina(string comuneIstat, SIUSSPsPsaSina.Resp flusso) {
            this.comuneIstat = comuneIstat;
            this.flusso = flusso;
        }

        public string comuneIstat { get; set; }
        public SIUSSPsPsaSina.Resp flusso { get; set; }
    }

    class Crit_SIUSS_FlussoSinba {
        /// <summary>
        /// This is the same as Crit_SIUSS_FlussoPsPsaSina, except that SIUSSSinba.Resp gives the
        /// flow its shape.
        /// </summary>
        public Crit_SIUSS_FlussoSinba(string comuneIstat, SIUSSSinba.Resp flusso) {
            this.comuneIstat = comuneIstat;
            this.flusso = flusso;
        }

        public string comuneIstat { get; set; }
        public SIUSSSinba.Resp flusso { get; set; }
    }

    ////////////////////////////////
    // UNIONCAMERE
    ////////////////////////////////

    class Crit_UC_CodiceFiscale {
        /// <summary>
        /// This has the same members as Crit_CodiceFiscale but is a separate type, so a change to
        /// one doesn't alter the other's request.
        /// </summary>
        public Crit_UC_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            this.comuneIstat = comuneIstat;
            this.codiceFiscale = codiceFiscale;
        }

        public string comuneIstat { get; set; }
        public string codiceFiscale { get; set; }
    }

    class Crit_UC_NumeroRea {
        /// <summary>
        /// numeroRea and provincia are strings passed on unchanged. Nothing here checks that the
        /// number and the province belong together.
        /// </summary>
        public Crit_UC_NumeroRea(string comuneIstat, string numeroRea, string provincia) {
            this.comuneIstat = comuneIstat;
            this.numeroRea = numeroRea;
            this.provincia = provincia;
        }

        public string comuneIstat { get; set; }
        public string numeroRea { get; set; }
        public string provincia { get; set; }
    }

    class Crit_UC_Denominazione {
        /// <summary>
        /// denominazione goes out exactly as given, with no trimming or case change before sending.
        /// </summary>
        public Crit_UC_Denominazione(string comuneIstat, string denominazione, string provincia) {
            this.comuneIstat = comuneIstat;
            this.denominazione = denominazione;
            this.provincia = provincia;
        }

        public string comuneIstat { get; set; }
        public string denominazione { get; set; }
        public string provincia { get; set; }
    }

    ////////////////////////////////
    // ANNCSU
    ////////////////////////////////

    class Crit_ANNCSU {
        /// <summary>
        /// The coordinates are strings, so the caller's text is sent as it is, with no number
        /// parsing or culture-dependent formatting. For example, "12,5" and "12.5" are sent as two
        /// different values.
        /// </summary>
        public Crit_ANNCSU(string comuneIstat, string progressivoAccesso, string coordinataX, string coordinataY, string coordinataZ, string metodoRilevazione) {
            this.comuneIstat = comuneIstat;
            this.progressivoAccesso = progressivoAccesso;
            this.coordinataX = coordinataX;
            this.coordinataY = coordinataY;
            this.coordinataZ = coordinataZ;
            this.metodoRilevazione = metodoRilevazione;
        }

        public string comuneIstat { get; set; }
        public string progressivoAccesso { get; set; }
        public string coordinataX { get; set; }
        public string coordinataY { get; set; }
        public string coordinataZ { get; set; }
        public string metodoRilevazione { get; set; }
    }

    ////////////////////////////////
    // ANIST
    ////////////////////////////////

    class Crit_ANIST_Frequenza {
        /// <summary>
        /// codiceFiscale and idANPR are both members. One left null is still written, as null, next
        /// to the other.
        /// </summary>
        public Crit_ANIST_Frequenza(string comuneIstat, string codiceFiscale, string idANPR, string annoCorso) {
            this.comuneIstat = comuneIstat;
            this.codiceFiscale = codiceFiscale;
            this.idANPR = idANPR;
            this.annoCorso = annoCorso;
        }

        public string comuneIstat { get; set; }
        public string codiceFiscale { get; set; }
        public string idANPR { get; set; }
        public string annoCorso { get; set; }
    }

    class Crit_ANIST_FrequenzaIstituto {
        /// <summary>
        /// This adds codiceMeccanografico and codiceFiscaleIts to the Crit_ANIST_Frequenza members,
        /// each passed on unchanged.
        /// </summary>
        public Crit_ANIST_FrequenzaIstituto(string comuneIstat, string codiceFiscale, string idANPR, string codiceMeccanografico, string codiceFiscaleIts, string annoCorso) {
            this.comuneIstat = comuneIstat;
            this.codiceFiscale = codiceFiscale;
            this.idANPR = idANPR;
            this.codiceMeccanografico = codiceMeccanografico;
            this.codiceFiscaleIts = codiceFiscaleIts;
            this.annoCorso = annoCorso;
        }

        public string comuneIstat { get; set; }
        public string codiceFiscale { get; set; }
        public string idANPR { get; set; }
        public string codiceMeccanografico { get; set; }
        public string codiceFiscaleIts { get; set; }
        public string annoCorso { get; set; }
    }

    class Crit_ANIST_Titolo {
        /// <summary>
        /// This has the same members as Crit_ANIST_Frequenza, without annoCorso.
        /// </summary>
        public Crit_ANIST_Titolo(string comuneIstat, string codiceFiscale, string idANPR) {
            this.comuneIstat = comuneIstat;
            this.codiceFiscale = codiceFiscale;
            this.idANPR = idANPR;
        }

        public string comuneIstat { get; set; }
        public string codiceFiscale { get; set; }
        public string idANPR { get; set; }
    }

    class Crit_ANIST_TitoloIstituto {
        /// <summary>
        /// This is Crit_ANIST_Titolo plus codiceMeccanografico and codiceFiscaleIts.
        /// </summary>
        public Crit_ANIST_TitoloIstituto(string comuneIstat, string codiceFiscale, string idANPR, string codiceMeccanografico, string codiceFiscaleIts) {
            this.comuneIstat = comuneIstat;
            this.codiceFiscale = codiceFiscale;
            this.idANPR = idANPR;
            this.codiceMeccanografico = codiceMeccanografico;
            this.codiceFiscaleIts = codiceFiscaleIts;
        }

        public string comuneIstat { get; set; }
        public string codiceFiscale { get; set; }
        public string idANPR { get; set; }
        public string codiceMeccanografico { get; set; }
        public string codiceFiscaleIts { get; set; }
    }

    class Crit_ANIST_MassivoFrequenze {
        /// <summary>
        /// The codiciFiscali array is held by reference, as in the ANPR bulk criteria.
        /// annullaRichiesta is a bool and is always written as true or false.
        /// </summary>
        public Crit_ANIST_MassivoFrequenze(string comuneIstat, string idClient, string[] codiciFiscali, string idRichiesta, bool annullaRichiesta) {
            this.comuneIstat = comuneIstat;
            this.idClient = idClient;
            this.codiciFiscali = codiciFiscali;
            this.idRichiesta = idRichiesta;
            this.annullaRichiesta = annullaRichiesta;
        }

        public string comuneIstat { get; set; }
        public string idClient { get; set; }
        public string[] codiciFiscali { get; set; }
        public string idRichiesta { get; set; }
        public bool annullaRichiesta { get; set; }
    }
}
