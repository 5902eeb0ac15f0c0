/*
 * Request bodies for the registry service calls, with one class per operation code and search key.
 * Every constructor takes the municipality ISTAT code first. It combines that code with the search
 * keys into a single criteria object and stores it in criteriRicerca, the only member each class
 * adds to its base. The base class varies by service group and is fixed per class, so picking a
 * request class also picks its base. Nothing here validates input: null, empty or malformed
 * strings and arrays reach the criteria constructors unchanged.
 */
namespace GalmeNo {
    ////////////////////////////////
    // ANAGRAFE NAZIONALE POPOLAZIONE (SINGOLO)
    ////////////////////////////////

    // ANPR - ST001 (per CodiceFiscale)
    class ReqST001_CodiceFiscale : ReqBaseRestrictions {
        /// <summary>
        /// Takes the same shape as ReqST010_CodiceFiscale, under the operation code ST001.
        /// </summary>
        public ReqST001_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }

    // ANPR - ST001 (per Generalita)
    class ReqST001_Generalita : ReqBaseRestrictions {
        public ReqST001_Generalita(string comuneIstat, Generalita generalita) {
            criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }

    // ANPR - ST001 (per Id)
    class ReqST001_IdANPR : ReqBaseRestrictions {
        public ReqST001_IdANPR(string comuneIstat, string idANPR) {
            criteriRicerca = new Crit_IdANPR(comuneIstat, idANPR);
        }

        public Crit_IdANPR criteriRicerca { get; set; }
    }

    // ANPR - ST002 (per CodiceFiscale)
    class ReqST002_CodiceFiscale : ReqBaseRestrictions {
        /// <summary>
        /// Takes the same shape as ReqST010_CodiceFiscale, under the operation code ST002.
        /// </summary>
        public ReqST002_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }

    // ANPR - ST002 (per Generalita)
    class ReqST002_Generalita : ReqBaseRestrictions {
        public ReqST002_Generalita(string comuneIstat, Generalita generalita) {
            criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }

    // ANPR - ST002 (per Id)
    class ReqST002_IdANPR : ReqBaseRestrictions {
        public ReqST002_IdANPR(string comuneIstat, string idANPR) {
            criteriRicerca = new Crit_IdANPR(comuneIstat, idANPR);
        }

        public Crit_IdANPR criteriRicerca { get; set; }
    }

    // ANPR - ST003 (per CodiceFiscale)
    class ReqST003_CodiceFiscale : ReqBaseRestrictions {
        /// <summary>
        /// Takes the same shape as ReqST010_CodiceFiscale, under the operation code ST003.
        /// </summary>
        public ReqST003_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }

    // ANPR - ST003 (per Generalita)
    class ReqST003_Generalita : ReqBaseRestrictions {
        public ReqST003_Generalita(string comuneIstat, Generalita generalita) {
            criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }

    // ANPR - ST003 (per Id)
    class ReqST003_IdANPR : ReqBaseRestrictions {
        public ReqST003_IdANPR(string comuneIstat, string idANPR) {
            criteriRicerca = new Crit_IdANPR(comuneIstat, idANPR);
        }

        public Crit_IdANPR criteriRicerca { get; set; }
    }

    // ANPR - ST004 (per CodiceFiscale)
    class ReqST004_CodiceFiscale : ReqBaseRestrictions {
        /// <summary>
        /// Takes the same shape as ReqST010_CodiceFiscale, under the operation code ST004.
        /// </summary>
        public ReqST004_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }

    // ANPR - ST004 (per Generalita)
    class ReqST004_Generalita : ReqBaseRestrictions {
        public ReqST004_Generalita(string comuneIstat, Generalita generalita) {
            criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }

    // ANPR - ST004 (per Id)
    class ReqST004_IdANPR : ReqBaseRestrictions {
        public ReqST004_IdANPR(string comuneIstat, string idANPR) {
            criteriRicerca = new Crit_IdANPR(comuneIstat, idANPR);
        }

        public Crit_IdANPR criteriRicerca { get; set; }
    }

    // ANPR - ST005 (per CodiceFiscale)
    class ReqST005_CodiceFiscale : ReqBaseRestrictions {
        /// <summary>
        /// Takes the same shape as ReqST010_CodiceFiscale, under the operation code ST005.
        /// </summary>
        public ReqST005_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }

    // ANPR - ST005 (per Generalita)
    class ReqST005_Generalita : ReqBaseRestrictions {
        public ReqST005_Generalita(string comuneIstat, Generalita generalita) {
            criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }

    // ANPR - ST005 (per Id)
    class ReqST005_IdANPR : ReqBaseRestrictions {
        public ReqST005_IdANPR(string comuneIstat, string idANPR) {
            criteriRicerca = new Crit_IdANPR(comuneIstat, idANPR);
        }

        public Crit_IdANPR criteriRicerca { get; set; }
    }

    // ANPR - ST006 (per CodiceFiscale)
    class ReqST006_CodiceFiscale : ReqBaseRestrictions {
        /// <summary>
        /// Takes the same shape as ReqST010_CodiceFiscale, under the operation code ST006.
        /// </summary>
        public ReqST006_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }

    // ANPR - ST006 (per Generalita)
    class ReqST006_Generalita : ReqBaseRestrictions {
        public ReqST006_Generalita(string comuneIstat, Generalita generalita) {
            criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }

    // ANPR - ST006 (per Id)
    class ReqST006_IdANPR : ReqBaseRestrictions {
        public ReqST006_IdANPR(string comuneIstat, string idANPR) {
            criteriRicerca = new Crit_IdANPR(comuneIstat, idANPR);
        }

        public Crit_IdANPR criteriRicerca { get; set; }
    }

    // ANPR - ST007 (per CodiceFiscale)
    class ReqST007_CodiceFiscale : ReqBaseRestrictions {
        /// <summary>
        /// Takes the same shape as ReqST010_CodiceFiscale, under the operation code ST007.
        /// </summary>
        public ReqST007_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }

    // ANPR - ST007 (per Generalita)
    class ReqST007_Generalita : ReqBaseRestrictions {
        public ReqST007_Generalita(string comuneIstat, Generalita generalita) {
            criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }

    // ANPR - ST007 (per Id)
    class ReqST007_IdANPR : ReqBaseRestrictions {
        public ReqST007_IdANPR(string comuneIstat, string idANPR) {
            criteriRicerca = new Crit_IdANPR(comuneIstat, idANPR);
        }

        public Crit_IdANPR criteriRicerca { get; set; }
    }

    // ANPR - ST008 (per CodiceFiscale)
    class ReqST008_CodiceFiscale : ReqBaseRestrictions {
        /// <summary>
        /// Takes the same shape as ReqST010_CodiceFiscale, under the operation code ST008.
        /// </summary>
        public ReqST008_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }

    // ANPR - ST008 (per Generalita)
    class ReqST008_Generalita : ReqBaseRestrictions {
        public ReqST008_Generalita(string comuneIstat, Generalita generalita) {
            criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }

    // ANPR - ST008 (per Id)
    class ReqST008_IdANPR : ReqBaseRestrictions {
        public ReqST008_IdANPR(string comuneIstat, string idANPR) {
            criteriRicerca = new Crit_IdANPR(comuneIstat, idANPR);
        }

        public Crit_IdANPR criteriRicerca { get; set; }
    }

    // ANPR - ST009 (per CodiceFiscale)
    class ReqST009_CodiceFiscale : ReqBaseRestrictions {
        /// <summary>
        /// Takes the same shape as ReqST010_CodiceFiscale, under the operation code ST009.
        /// </summary>
        public ReqST009_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }

    // ANPR - ST009 (per Generalita)
    class ReqST009_Generalita : ReqBaseRestrictions {
        public ReqST009_Generalita(string comuneIstat, Generalita generalita) {
            criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }

    // ANPR - ST009 (per Id)
    class ReqST009_IdANPR : ReqBaseRestrictions {
        public ReqST009_IdANPR(string comuneIstat, string idANPR) {
            criteriRicerca = new Crit_IdANPR(comuneIstat, idANPR);
        }

        public Crit_IdANPR criteriRicerca { get; set; }
    }

    // ANPR - Ricerca Soggetto (per CodiceFiscale)
    class ReqST010_CodiceFiscale : ReqBaseRestrictions {
        /// <summary>
        /// Wraps the ISTAT code and tax code in a Crit_CodiceFiscale. The same criteria type is
        /// reused by the ST011, ST012, ST020, ST021, ST022, ST037 and ST039 tax-code requests,
        /// which differ only in class name and base.
        /// </summary>
        public ReqST010_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        /// <summary>
        /// The public setter lets a caller replace the criteria after construction. The constructor
        /// is the only place shown that fills it, so a request built normally never has it null.
        /// </summary>
        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }

    // ANPR - Ricerca Soggetto (per Generalita)
    class ReqST010_Generalita : ReqBaseRestrictions {
        /// <summary>
        /// The Generalita instance comes already filled by the caller. This constructor passes it
        /// on with the ISTAT code and neither inspects nor checks any of its fields.
        /// </summary>
        public ReqST010_Generalita(string comuneIstat, Generalita generalita) {
            criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }

    // ANPR - Ricerca Soggetto (per Id)
    class ReqST010_IdANPR : ReqBaseRestrictions {
        /// <summary>
        /// Searches by registry id instead of tax code. idANPR is a plain string and gets no format
        /// or length check here.
        /// </summary>
        public ReqST010_IdANPR(string comuneIstat, string idANPR) {
            criteriRicerca = new Crit_IdANPR(comuneIstat, idANPR);
        }

        public Crit_IdANPR criteriRicerca { get; set; }
    }

    // ANPR - Rettifica Dati Soggetto (per CodiceFiscale)
    class ReqST011_CodiceFiscale : ReqBaseRestrictions {
        /// <summary>
        /// Has the same criteria shape and arguments as ReqST010_CodiceFiscale. Only the class, and
        /// so the operation it stands for, differs.
        /// </summary>
        public ReqST011_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }

    // ANPR - Rettifica Dati Soggetto (per Generalita)
    class ReqST011_Generalita : ReqBaseRestrictions {
        /// <summary>
        /// Mirrors ReqST010_Generalita argument for argument.
        /// </summary>
        public ReqST011_Generalita(string comuneIstat, Generalita generalita) {
            criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }

    // ANPR - Rettifica Dati Soggetto (per Id)
    class ReqST011_IdANPR : ReqBaseRestrictions {
        /// <summary>
        /// Mirrors ReqST010_IdANPR argument for argument.
        /// </summary>
        public ReqST011_IdANPR(string comuneIstat, string idANPR) {
            criteriRicerca = new Crit_IdANPR(comuneIstat, idANPR);
        }

        public Crit_IdANPR criteriRicerca { get; set; }
    }

    // ANPR - Ricerca Indirizzo Digitale (per CodiceFiscale)
    class ReqST012_CodiceFiscale : ReqBaseRestrictions3 {
        /// <summary>
        /// Its criteria are the same Crit_CodiceFiscale as the other ANPR tax-code requests, but it
        /// derives from ReqBaseRestrictions3 rather than ReqBaseRestrictions.
        /// </summary>
        public ReqST012_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }


    ////////////////////////////////
    // ISE/EE
    ////////////////////////////////


    // ISEE - Ricerca Attestazione ISEE (per CodiceFiscale)
    class ReqST013_CodiceFiscale : ReqBaseRestrictions2 {
        /// <summary>
        /// Builds two levels of criteria: the outer Crit_ISEE_Attestazione gets only the ISTAT
        /// code, and every search key goes into the inner Crit_ISEE_CodiceFiscale in parameter
        /// order. The trailing prestazioneDaErogare, protocolloDomandaEnteErogatore and
        /// statodomandaPrestazione recur unchanged in all ISEE requests.
        /// </summary>
        public ReqST013_CodiceFiscale(string comuneIstat, string codiceFiscale, string dataValidita, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione) {
            criteriRicerca = new Crit_ISEE_Attestazione(comuneIstat, new Crit_ISEE_CodiceFiscale(codiceFiscale, dataValidita, prestazioneDaErogare, protocolloDomandaEnteErogatore, statodomandaPrestazione));
        }

        public Crit_ISEE_Attestazione criteriRicerca { get; set; }
    }

    // ISEE - Ricerca Attestazione ISEE (per ProtDSU)
    class ReqST013_ProtDSU : ReqBaseRestrictions2 {
        /// <summary>
        /// Uses the same outer criteria as the tax-code variant, but the inner object is keyed by
        /// protocolloDSU. It takes codiceFiscaleBeneficiario in the second slot, where the tax-code
        /// variant takes dataValidita. All parameters are strings, so swapped arguments still
        /// compile.
        /// </summary>
        public ReqST013_ProtDSU(string comuneIstat, string protocolloDSU, string codiceFiscaleBeneficiario, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione) {
            criteriRicerca = new Crit_ISEE_Attestazione(comuneIstat, new Crit_ISEE_ProtDSU(protocolloDSU, codiceFiscaleBeneficiario, prestazioneDaErogare, protocolloDomandaEnteErogatore, statodomandaPrestazione));
        }

        public Crit_ISEE_Attestazione criteriRicerca { get; set; }
    }

    // ISEE - Ricerca Attestazione ISEE (per ProtMittente)
    class ReqST013_ProtMittente : ReqBaseRestrictions2 {
        /// <summary>
        /// Keyed by protocolloMittente; otherwise it mirrors ReqST013_ProtDSU argument for
        /// argument, including the beneficiary tax code in the second slot.
        /// </summary>
        public ReqST013_ProtMittente(string comuneIstat, string protocolloMittente, string codiceFiscaleBeneficiario, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione) {
            criteriRicerca = new Crit_ISEE_Attestazione(comuneIstat, new Crit_ISEE_ProtMittente(protocolloMittente, codiceFiscaleBeneficiario, prestazioneDaErogare, protocolloDomandaEnteErogatore, statodomandaPrestazione));
        }

        public Crit_ISEE_Attestazione criteriRicerca { get; set; }
    }


    // ISEE - Ricerca Indicatori ISEE (per CodiceFiscale)
    class ReqST014_CodiceFiscale : ReqBaseRestrictions2 {
        /// <summary>
        /// tipoIndicatore is the only key passed to the outer Crit_ISEE_Indicatore rather than the
        /// inner object. The inner Crit_ISEE_CodiceFiscale is built exactly as in
        /// ReqST013_CodiceFiscale.
        /// </summary>
        public ReqST014_CodiceFiscale(string comuneIstat, string codiceFiscale, string dataValidita, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione, string tipoIndicatore) {
            criteriRicerca = new Crit_ISEE_Indicatore(comuneIstat, new Crit_ISEE_CodiceFiscale(codiceFiscale, dataValidita, prestazioneDaErogare, protocolloDomandaEnteErogatore, statodomandaPrestazione), tipoIndicatore);
        }

        public Crit_ISEE_Indicatore criteriRicerca { get; set; }
    }


    ////////////////////////////////
    // SIUSS
    ////////////////////////////////


    // SIUSS - Ricerca DSU (per CodiceFiscale Beneficiario)
    class ReqST015_CodiceFiscaleBeneficiario : ReqBaseRestrictions2 {
        /// <summary>
        /// A single flat criteria object holding the ISTAT code and the beneficiary tax code, with
        /// no nested level as in the ISEE requests.
        /// </summary>
        public ReqST015_CodiceFiscaleBeneficiario(string comuneIstat, string codiceFiscaleBeneficiario) {
            criteriRicerca = new Crit_SIUSS_CodiceFiscaleBeneficiario(comuneIstat, codiceFiscaleBeneficiario);
        }

        public Crit_SIUSS_CodiceFiscaleBeneficiario criteriRicerca { get; set; }
    }

    // SIUSS - Ricerca DSU (per ProtDSU Ante 2015)
    class ReqST015_ProtDSUAnte2015 : ReqBaseRestrictions2 {
        /// <summary>
        /// The older protocol comes split into anno and numero, both strings and unparsed.
        /// ReqST015_ProtDSUDal2015 instead takes its protocol as one string.
        /// </summary>
        public ReqST015_ProtDSUAnte2015(string comuneIstat, string anno, string numero) {
            criteriRicerca = new Crit_SIUSS_ProtDSUAnte2015(comuneIstat, anno, numero);
        }

        public Crit_SIUSS_ProtDSUAnte2015 criteriRicerca { get; set; }
    }

    // SIUSS - Ricerca DSU (per ProtDSU Dal 2015)
    class ReqST015_ProtDSUDal2015 : ReqBaseRestrictions2 {
        /// <summary>
        /// The whole protocol travels as one string, with no splitting or format check here.
        /// </summary>
        public ReqST015_ProtDSUDal2015(string comuneIstat, string protocolloDSUDal2015) {
            criteriRicerca = new Crit_SIUSS_ProtDSUDal2015(comuneIstat, protocolloDSUDal2015);
        }

        public Crit_SIUSS_ProtDSUDal2015 criteriRicerca { get; set; }
    }


    // SIUSS - Ricerca SNADI (per CodiceAnonimo Beneficiario)
    class ReqST016_CodiceAnonimoBeneficiario : ReqBaseRestrictions2 {
        /// <summary>
        /// Keyed by codiceAnonimoBeneficiario instead of a tax code; the value passes through
        /// unchanged.
        /// </summary>
        public ReqST016_CodiceAnonimoBeneficiario(string comuneIstat, string codiceAnonimoBeneficiario) {
            criteriRicerca = new Crit_SIUSS_CodiceAnonimoBeneficiario(comuneIstat, codiceAnonimoBeneficiario);
        }

        public Crit_SIUSS_CodiceAnonimoBeneficiario criteriRicerca { get; set; }
    }

    // SIUSS - Ricerca SNADI (per CodiceFiscale Anno)
    class ReqST017_CodiceFiscale : ReqBaseRestrictions2 {
        /// <summary>
        /// anno stays a string next to the tax code, so a non-numeric year is not caught here.
        /// </summary>
        public ReqST017_CodiceFiscale(string comuneIstat, string codiceFiscale, string anno) {
            criteriRicerca = new Crit_SIUSS_CodiceFiscaleAnno(comuneIstat, codiceFiscale, anno);
        }

        public Crit_SIUSS_CodiceFiscaleAnno criteriRicerca { get; set; }
    }


    // SIUSS - Invio Flusso (PPIntSnadiSintanopsa)
    class ReqST018_Flusso : ReqBaseRestrictions2 {
        /// <summary>
        /// Sends data instead of searching. The caller-built flusso object of type
        /// SIUSSPsPsaSina.Resp goes to the criteria as given; nothing here checks or transforms it.
        /// </summary>
        public ReqST018_Flusso(string comuneIstat, SIUSSPsPsaSina.Resp flusso) {
            criteriRicerca = new Crit_SIUSS_FlussoPsPsaSina(comuneIstat, flusso);
        }

        public Crit_SIUSS_FlussoPsPsaSina criteriRicerca { get; set; }
    }

    // SIUSS - Invio Flusso (PPIntSnadiSintaminosba)
    class ReqST019_Flusso : ReqBaseRestrictions2 {
        /// <summary>
        /// Same pattern as ReqST018_Flusso, but the payload is a SIUSSSinba.Resp and the criteria
        /// type is Crit_SIUSS_FlussoSinba.
        /// </summary>
        public ReqST019_Flusso(string comuneIstat, SIUSSSinba.Resp flusso) {
            criteriRicerca = new Crit_SIUSS_FlussoSinba(comuneIstat, flusso);
        }

        public Crit_SIUSS_FlussoSinba criteriRicerca { get; set; }
    }


    ////////////////////////////////
    // ANAGRAFE NAZIONALE DEGLI INDIRIZZI DIGITALI
    ////////////////////////////////


    // INAD - Ricerca Soggetto per codice fiscale (generico)
    class ReqST020_CodiceFiscale : ReqBaseRestrictions {
        /// <summary>
        /// A digital-address lookup by tax code that reuses the Crit_CodiceFiscale and
        /// ReqBaseRestrictions pair of ReqST010_CodiceFiscale.
        /// </summary>
        public ReqST020_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }


    // INAD - Ricerca Soggetto per codice fiscale (generalita)
    class ReqST020_Generalita : ReqBaseRestrictions {
        /// <summary>
        /// Takes a caller-filled Generalita, like the ANPR search by personal details.
        /// </summary>
        public ReqST020_Generalita(string comuneIstat, Generalita generalita) {
            criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }


    // INAD - Ricerca Indirizzo Domicilio Digitale per codice fiscale
    class ReqST021_CodiceFiscale : ReqBaseRestrictionsNone {
        /// <summary>
        /// Has the same criteria as ReqST020_CodiceFiscale, but its base is
        /// ReqBaseRestrictionsNone.
        /// </summary>
        public ReqST021_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }


    //////////////////////////////////////////////
    // BANCA DATI NAZIONALE UNICA COMPLETA CONTRIBUENTI
    //////////////////////////////////////////////


    // BDNC - Ricerca Soggetto per codice fiscale 
    class ReqST022_CodiceFiscale : ReqBaseRestrictionsNone {
        /// <summary>
        /// A single taxpayer lookup by tax code on ReqBaseRestrictionsNone. The batch variant
        /// further down uses a different base and criteria.
        /// </summary>
        public ReqST022_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }


    //////////////////////////////////////////////
    // UNIONCAMERE
    //////////////////////////////////////////////


    // UNIONCAMERE - Ricerca Unita Locali per codice fiscale
    class ReqST025_CodiceFiscale : ReqBaseRestrictions4 {
        /// <summary>
        /// The chamber-of-commerce requests use their own Crit_UC_* criteria on
        /// ReqBaseRestrictions4. This one needs only the tax code.
        /// </summary>
        public ReqST025_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_UC_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_UC_CodiceFiscale criteriRicerca { get; set; }
    }


    // UNIONCAMERE - Ricerca Unita Locali per denominazione
    class ReqST025_Denominazione : ReqBaseRestrictions4 {
        /// <summary>
        /// denominazione and provincia reach the criteria as separate strings; neither is trimmed,
        /// case-folded or checked here.
        /// </summary>
        public ReqST025_Denominazione(string comuneIstat, string denominazione, string provincia) {
            criteriRicerca = new Crit_UC_Denominazione(comuneIstat, denominazione, provincia);
        }

        public Crit_UC_Denominazione criteriRicerca { get; set; }
    }


    // UNIONCAMERE - Ricerca Unita Locali per numero REA
    class ReqST025_NumeroRea : ReqBaseRestrictions4 {
        /// <summary>
        /// Keyed by numeroRea together with provincia, both strings, in that parameter order.
        /// </summary>
        public ReqST025_NumeroRea(string comuneIstat, string numeroRea, string provincia) {
            criteriRicerca = new Crit_UC_NumeroRea(comuneIstat, numeroRea, provincia);
        }

        public Crit_UC_NumeroRea criteriRicerca { get; set; }
    }


    // UNIONCAMERE - Ricerca Unita Locali per codice fiscale
    class ReqST026_CodiceFiscale : ReqBaseRestrictions4 {
        /// <summary>
        /// Takes the same arguments and criteria type as ReqST025_CodiceFiscale; only the operation
        /// class differs.
        /// </summary>
        public ReqST026_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_UC_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_UC_CodiceFiscale criteriRicerca { get; set; }
    }


    // UNIONCAMERE - Ricerca Unita Locali per numero REA
    class ReqST026_NumeroRea : ReqBaseRestrictions4 {
        /// <summary>
        /// Takes the same arguments and criteria type as ReqST025_NumeroRea; only the operation
        /// class differs.
        /// </summary>
        public ReqST026_NumeroRea(string comuneIstat, string numeroRea, string provincia) {
            criteriRicerca = new Crit_UC_NumeroRea(comuneIstat, numeroRea, provincia);
        }

        public Crit_UC_NumeroRea criteriRicerca { get; set; }
    }


    //////////////////////////////////////////////
    // AGENZIA DELLE ENTRATE
    //////////////////////////////////////////////


    // ANNCSU - Ricerca
    class ReqST027 : ReqBaseRestrictions4 {
        /// <summary>
        /// Coordinates arrive as strings, so no numeric parsing, range or unit is enforced here.
        /// progressivoAccesso and metodoRilevazione pass through next to them in parameter order.
        /// </summary>
        public ReqST027(string comuneIstat, string progressivoAccesso, string coordinataX, string coordinataY, string coordinataZ, string metodoRilevazione) {
            criteriRicerca = new Crit_ANNCSU(comuneIstat, progressivoAccesso, coordinataX, coordinataY, coordinataZ, metodoRilevazione);
        }

        public Crit_ANNCSU criteriRicerca { get; set; }
    }


    ////////////////////////////////
    // ISE/EE - bis
    ////////////////////////////////


    // ISEE - Ricerca Indicatori ISEE-bis (per CodiceFiscale)
    class ReqST028_CodiceFiscale : ReqBaseRestrictions2 {
        /// <summary>
        /// Built exactly like ReqST014_CodiceFiscale, with the same criteria types and argument
        /// order; only the class differs.
        /// </summary>
        public ReqST028_CodiceFiscale(string comuneIstat, string codiceFiscale, string dataValidita, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione, string tipoIndicatore) {
            criteriRicerca = new Crit_ISEE_Indicatore(comuneIstat, new Crit_ISEE_CodiceFiscale(codiceFiscale, dataValidita, prestazioneDaErogare, protocolloDomandaEnteErogatore, statodomandaPrestazione), tipoIndicatore);
        }

        public Crit_ISEE_Indicatore criteriRicerca { get; set; }
    }


    //////////////////////////////////////////////
    // BANCA DATI NAZIONALE UNICA COMPLETA CONTRIBUENTI
    //////////////////////////////////////////////


    // BDNC - Ricerca Soggetto Massivo per codice fiscale 
    class ReqST029_CodiceFiscaleMassivo : ReqBaseRestrictions5 {
        /// <summary>
        /// Sends the whole array of tax codes in one request. A null or empty array is passed on
        /// without a check, and duplicate codes are not removed.
        /// </summary>
        public ReqST029_CodiceFiscaleMassivo(string comuneIstat, string[] codiciFiscali) {
            criteriRicerca = new Crit_CodiceFiscaleMassivo(comuneIstat, codiciFiscali);
        }

        public Crit_CodiceFiscaleMassivo criteriRicerca { get; set; }
    }

    // BDNC - Ricerca Massiva Id Operazione
    class ReqST029_IdRichiestaMassivo : ReqBaseRestrictionsNone {
        /// <summary>
        /// Carries only an idRichiesta string and no tax codes. It uses ReqBaseRestrictionsNone
        /// rather than the ReqBaseRestrictions5 base of the array request above.
        /// </summary>
        public ReqST029_IdRichiestaMassivo(string comuneIstat, string idRichiesta) {
            criteriRicerca = new Crit_IdRichiesta(comuneIstat, idRichiesta);
        }

        public Crit_IdRichiesta criteriRicerca { get; set; }
    }


    ////////////////////////////////
    // MIUR
    ////////////////////////////////


    // MIUR - Anist Frequenza Obbligatoria e non per Codice Fiscale
    class ReqST030 : ReqBaseRestrictionsNone {
        /// <summary>
        /// Both codiceFiscale and idANPR are accepted and passed on. This constructor neither
        /// requires nor prefers either one, and annoCorso stays an unparsed string.
        /// </summary>
        public ReqST030(string comuneIstat, string codiceFiscale, string idANPR, string annoCorso) {
            criteriRicerca = new Crit_ANIST_Frequenza(comuneIstat, codiceFiscale, idANPR, annoCorso);
        }

        public Crit_ANIST_Frequenza criteriRicerca { get; set; }
    }

    // MIUR - Anist Frequenza Obbligatoria e non per Codice Fiscale e Codice Fiscale Istituto
    class ReqST031 : ReqBaseRestrictionsNone {
        /// <summary>
        /// Adds the institute keys codiceMeccanografico and codiceFiscaleIts to the ReqST030 keys,
        /// in that order.
        /// </summary>
        public ReqST031(string comuneIstat, string codiceFiscale, string idANPR, string codiceMeccanografico, string codiceFiscaleIts, string annoCorso) {
            criteriRicerca = new Crit_ANIST_FrequenzaIstituto(comuneIstat, codiceFiscale, idANPR, codiceMeccanografico, codiceFiscaleIts, annoCorso);
        }

        public Crit_ANIST_FrequenzaIstituto criteriRicerca { get; set; }
    }


    // MIUR - Anist Titolo di Studio per Codice Fiscale
    class ReqST032 : ReqBaseRestrictionsNone {
        /// <summary>
        /// Uses the same identity keys as ReqST030, without annoCorso.
        /// </summary>
        public ReqST032(string comuneIstat, string codiceFiscale, string idANPR) {
            criteriRicerca = new Crit_ANIST_Titolo(comuneIstat, codiceFiscale, idANPR);
        }

        public Crit_ANIST_Titolo criteriRicerca { get; set; }
    }

    // MIUR - Anist Titolo di Studio per Codice Fiscale e Codice Fiscale Istituto
    class ReqST033 : ReqBaseRestrictionsNone {
        /// <summary>
        /// Uses the ReqST032 identity keys plus the two institute keys, in the same order as
        /// ReqST031.
        /// </summary>
        public ReqST033(string comuneIstat, string codiceFiscale, string idANPR, string codiceMeccanografico, string codiceFiscaleIts) {
            criteriRicerca = new Crit_ANIST_TitoloIstituto(comuneIstat, codiceFiscale, idANPR, codiceMeccanografico, codiceFiscaleIts);
        }

        public Crit_ANIST_TitoloIstituto criteriRicerca { get; set; }
    }

    // MIUR - Anist Intervallo Frequenza Obbligatoria e non per Codice Fiscale
    class ReqST034 : ReqBaseRestrictionsNone {
        /// <summary>
        /// A batch request: idClient, the tax-code array, idRichiesta and the annullaRichiesta flag
        /// pass unchanged into Crit_ANIST_MassivoFrequenze, and no check ties the id to the array.
        /// </summary>
        public ReqST034(string comuneIstat, string idClient, string[] codiciFiscali, string idRichiesta, bool annullaRichiesta) {
            criteriRicerca = new Crit_ANIST_MassivoFrequenze(comuneIstat, idClient, codiciFiscali, idRichiesta, annullaRichiesta);
        }

        public Crit_ANIST_MassivoFrequenze criteriRicerca { get; set; }
    }

    // MIUR - Anist Intervallo Frequenza Obbligatoria e non per Codice Fiscale e CF Istituto
    class ReqST035 : ReqBaseRestrictionsNone {
        /// <summary>
        /// Uses the same criteria type and arguments as ReqST034; only the class tells the
        /// operations apart.
        /// </summary>
        public ReqST035(string comuneIstat, string idClient, string[] codiciFiscali, string idRichiesta, bool annullaRichiesta) {
            criteriRicerca = new Crit_ANIST_MassivoFrequenze(comuneIstat, idClient, codiciFiscali, idRichiesta, annullaRichiesta);
        }

        public Crit_ANIST_MassivoFrequenze criteriRicerca { get; set; }
    }

    // MIUR - Anist Intervallo Titolo di Studio per Codice Fiscale
    class ReqST036 : ReqBaseRestrictionsNone {
        /// <summary>
        /// Also builds Crit_ANIST_MassivoFrequenze with the ReqST034 arguments; only the class
        /// differs.
        /// </summary>
        public ReqST036(string comuneIstat, string idClient, string[] codiciFiscali, string idRichiesta, bool annullaRichiesta) {
            criteriRicerca = new Crit_ANIST_MassivoFrequenze(comuneIstat, idClient, codiciFiscali, idRichiesta, annullaRichiesta);
        }

        public Crit_ANIST_MassivoFrequenze criteriRicerca { get; set; }
    }


    //////////////////////////////////////////////
    // ANAGRAFE NAZIONALE POPOLAZIONE - ANPR
    //////////////////////////////////////////////


    // ANPR - Ricerca Soggetto attivita di Convivenze di Fatto (per CodiceFiscale)
    class ReqST037_CodiceFiscale : ReqBaseRestrictions {
        /// <summary>
        /// Takes the same shape as ReqST010_CodiceFiscale, under the operation code ST037.
        /// </summary>
        public ReqST037_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }

    // ANPR - Ricerca Soggetto attivita di Convivenze di Fatto (per Generalita)
    class ReqST037_Generalita : ReqBaseRestrictions {
        public ReqST037_Generalita(string comuneIstat, Generalita generalita) {
            criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }

    // ANPR - Ricerca Soggetto attivita di Convivenze di Fatto (per Id)
    class ReqST037_IdANPR : ReqBaseRestrictions {
        public ReqST037_IdANPR(string comuneIstat, string idANPR) {
            criteriRicerca = new Crit_IdANPR(comuneIstat, idANPR);
        }

        public Crit_IdANPR criteriRicerca { get; set; }
    }


    // ANPR - Ricerca Massiva Soggetti Residenti (per CodiceFiscale)
    class ReqST038 : ReqBaseRestrictions {
        /// <summary>
        /// A batch search of residents: codiciFiscali, idOperazioneANPR and annullaRichiesta pass
        /// unchanged into Crit_ANPRCodiceFiscaleMassivo.
        /// </summary>
        public ReqST038(string comuneIstat, string[] codiciFiscali, string idOperazioneANPR, bool annullaRichiesta) {
            criteriRicerca = new Crit_ANPRCodiceFiscaleMassivo(comuneIstat, codiciFiscali, idOperazioneANPR, annullaRichiesta);
        }

        public Crit_ANPRCodiceFiscaleMassivo criteriRicerca { get; set; }
    }


    // ANPR - Ricerca No Aire per CodiceFiscale
    class ReqST039_CodiceFiscale : ReqBaseRestrictions {
        /// <summary>
        /// Takes the same shape as ReqST010_CodiceFiscale, under the operation code ST039.
        /// </summary>
        public ReqST039_CodiceFiscale(string comuneIstat, string codiceFiscale) {
            criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }

    // ANPR - Ricerca No Aire per Generalita
    class ReqST039_Generalita : ReqBaseRestrictions {
        public ReqST039_Generalita(string comuneIstat, Generalita generalita) {
            criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }

    // ANPR - Ricerca No Aire per Id
    class ReqST039_IdANPR : ReqBaseRestrictions {
        public ReqST039_IdANPR(string comuneIstat, string idANPR) {
            criteriRicerca = new Crit_IdANPR(comuneIstat, idANPR);
        }

        public Crit_IdANPR criteriRicerca { get; set; }
    }


    // ANPR - Ricerca Massiva Soggetto Residenti (per Ids)
    class ReqST040 : ReqBaseRestrictions {
        /// <summary>
        /// Takes two separate arrays, codiciFiscali and idANPR. Nothing here requires them to have
        /// equal length or to match entry by entry, and either may be null.
        /// </summary>
        public ReqST040(string comuneIstat, string[] codiciFiscali, string[] idANPR, string idOperazioneANPR, bool annullaRichiesta) {
            criteriRicerca = new Crit_ANPRMassivo(comuneIstat, codiciFiscali, idANPR, idOperazioneANPR, annullaRichiesta);
        }

        public Crit_ANPRMassivo criteriRicerca { get; set; }
    }


    //////////////////////////////////////////////
    // BANCA DATI NAZIONALE UNICA COMPLETA CONTRIBUENTI
    //////////////////////////////////////////////


    // BDNC - Ricerca Soggetto per codice fiscale e data
    class ReqST043_CodiceFiscale : ReqBaseRestrictions {
        /// <summary>
        /// dataRiferimentoRichiesta is passed as an unchecked string. The response classes parse
        /// dates only in yyyy-MM-dd form, but no such rule is applied here.
        /// </summary>
        public ReqST043_CodiceFiscale(string comuneIstat, string codiceFiscale, string dataRiferimentoRichiesta) {
            criteriRicerca = new Crit_CodiceFiscaleData(comuneIstat, codiceFiscale, dataRiferimentoRichiesta);
        }

        public Crit_CodiceFiscaleData criteriRicerca { get; set; }
    }

    // BDNC - Ricerca Soggetto per generalita' e data
    class ReqST043_Generalita : ReqBaseRestrictions {
        /// <summary>
        /// Adds the reference date to a caller-filled Generalita; both go into Crit_GeneralitaData.
        /// </summary>
        public ReqST043_Generalita(string comuneIstat, Generalita generalita, string dataRiferimentoRichiesta) {
            criteriRicerca = new Crit_GeneralitaData(comuneIstat, generalita, dataRiferimentoRichiesta);
        }

        public Crit_GeneralitaData criteriRicerca { get; set; }
    }

    // BDNC - Ricerca Soggetto per id ANPR e data
    class ReqST043_IdANPR : ReqBaseRestrictions {
        /// <summary>
        /// The id and the reference date both stay strings, with no check on either.
        /// </summary>
        public ReqST043_IdANPR(string comuneIstat, string idANPR, string dataRiferimentoRichiesta) {
            criteriRicerca = new Crit_IdANPRData(comuneIstat, idANPR, dataRiferimentoRichiesta);
        }

        public Crit_IdANPRData criteriRicerca { get; set; }
    }


    // BDNC - Ricerca Soggetto per codice fiscale e data
    class ReqST044_CodiceFiscale : ReqBaseRestrictions {
        /// <summary>
        /// ST044 repeats the three ST043 shapes with the same criteria types and arguments; only
        /// the class differs.
        /// </summary>
        public ReqST044_CodiceFiscale(string comuneIstat, string codiceFiscale, string dataRiferimentoRichiesta) {
            criteriRicerca = new Crit_CodiceFiscaleData(comuneIstat, codiceFiscale, dataRiferimentoRichiesta);
        }

        public Crit_CodiceFiscaleData criteriRicerca { get; set; }
    }

    // BDNC - Ricerca Soggetto per generalita' e data
    class ReqST044_Generalita : ReqBaseRestrictions {
        public ReqST044_Generalita(string comuneIstat, Generalita generalita, string dataRiferimentoRichiesta) {
            criteriRicerca = new Crit_GeneralitaData(comuneIstat, generalita, dataRiferimentoRichiesta);
        }

        public Crit_GeneralitaData criteriRicerca { get; set; }
    }

    // BDNC - Ricerca Soggetto per id ANPR e data
    class ReqST044_IdANPR : ReqBaseRestrictions {
        public ReqST044_IdANPR(string comuneIstat, string idANPR, string dataRiferimentoRichiesta) {
            criteriRicerca = new Crit_IdANPRData(comuneIstat, idANPR, dataRiferimentoRichiesta);
        }

        public Crit_IdANPRData criteriRicerca { get; set; }
    }
}
