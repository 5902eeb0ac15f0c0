/*
 * Credentials, access restrictions and the request bases that every request class in Requests.cs
 * derives from. Client.SendToService serializes these with System.Text.Json's default options, so
 * the property names below are the member names the gateway receives.
 */
namespace GalmeNo {
    // Credenziali di accesso, sent in every request
    class ReqCredenziali {
        public ReqCredenziali(string username, string password) {
            this.username = username;
            this.password = password;
        }

        public string username { get; set; }
        public string password { get; set; }
    }

    // Restrizioni di accesso (ST001-ST011, ST020, ST037-ST040, ST043, ST044)
    class ReqRestrizioniAccesso {
        public ReqRestrizioniAccesso(string idOperatore, int idUfficio, string motivoRichiesta) {
            this.idOperatore = idOperatore;
            this.idUfficio = idUfficio;
            this.motivoRichiesta = motivoRichiesta;
        }

        public string idOperatore { get; set; }
        public int idUfficio { get; set; }
        public string motivoRichiesta { get; set; }
    }

    // Restrizioni di accesso (ST013-ST019, ST028)
    class ReqRestrizioniAccesso2 {
        public ReqRestrizioniAccesso2(string idOperatore, string idUfficio) {
            this.idOperatore = idOperatore;
            this.idUfficio = idUfficio;
        }

        public string idOperatore { get; set; }
        public string idUfficio { get; set; }
    }

    // Restrizioni di accesso (ST012)
    class ReqRestrizioniAccesso3 {
        public ReqRestrizioniAccesso3(string motivoRichiesta, string idOperatore) {
            this.motivoRichiesta = motivoRichiesta;
            this.idOperatore = idOperatore;
        }

        public string motivoRichiesta { get; set; }
        public string idOperatore { get; set; }
    }

    // Restrizioni di accesso (ST025-ST027)
    class ReqRestrizioniAccesso4 {
        public ReqRestrizioniAccesso4(string idOperatore) {
            this.idOperatore = idOperatore;
        }

        public string idOperatore { get; set; }
    }

    // Restrizioni di accesso (ST029 richiesta)
    class ReqRestrizioniAccesso5 {
        public ReqRestrizioniAccesso5(string motivoRichiesta) {
            this.motivoRichiesta = motivoRichiesta;
        }

        public string motivoRichiesta { get; set; }
    }

    class ReqBaseRestrictionsNone {
        public ReqCredenziali credenzialiAccesso { get; set; }
    }

    class ReqBaseRestrictions {
        public ReqCredenziali credenzialiAccesso { get; set; }
        public ReqRestrizioniAccesso restrizioniAccesso { get; set; }
    }

    class ReqBaseRestrictions2 {
        public ReqCredenziali credenzialiAccesso { get; set; }
        public ReqRestrizioniAccesso2 restrizioniAccesso { get; set; }
    }

    class ReqBaseRestrictions3 {
        public ReqCredenziali credenzialiAccesso { get; set; }
        public ReqRestrizioniAccesso3 restrizioniAccesso { get; set; }
    }

    class ReqBaseRestrictions4 {
        public ReqCredenziali credenzialiAccesso { get; set; }
        public ReqRestrizioniAccesso4 restrizioniAccesso { get; set; }
    }

    class ReqBaseRestrictions5 {
        public ReqCredenziali credenzialiAccesso { get; set; }
        public ReqRestrizioniAccesso5 restrizioniAccesso { get; set; }
    }
}
