/*
 * Wraps a JSON-over-HTTP gateway with one family of public methods per numbered service. Each
 * public method builds a request object from its arguments and, where the service takes one, an
 * access-restriction object, then hands both to a private CallSTnnn method. That method puts the
 * constructor's username and password and the restrictions onto the request, posts it through
 * SendToService to a URL fixed in the constructor, and parses the reply into an error record plus
 * a payload. A ThrowExceptions variant turns recognised error types into typed exceptions, and an
 * unrecognised one yields null. Fields are assigned only in the constructor.
 */
using System;
using System.Text;

namespace GalmeNo
{
    /// <summary>
    /// Keeps no per-call state: every public method creates its own request and restriction
    /// objects, so one instance can serve any number of calls in any order once constructed.
    /// </summary>
    public class Client
    {
        /// <summary>
        /// Relative endpoint paths, one per service number. Each starts with a slash and is
        /// appended to the host prefix as is, so a prefix that already ends in a slash produces a
        /// double slash in the joined URL.
        /// </summary>
        private const string c_urlST001 = "/api/ST001";
        private const string c_urlST002 = "/api/ST002";
        private const string c_urlST003 = "/api/ST003";
        private const string c_urlST004 = "/api/ST004";
        private const string c_urlST005 = "/api/ST005";
        private const string c_urlST006 = "/api/ST006";
        private const string c_urlST007 = "/api/ST007";
        private const string c_urlST008 = "/api/ST008";
        private const string c_urlST009 = "/api/ST009";
        private const string c_urlST010 = "/api/ST010";
        private const string c_urlST011 = "/api/ST011";
        private const string c_urlST012 = "/api/ST012";
        private const string c_urlST013 = "/api/ST013";
        private const string c_urlST014 = "/api/ST014";
        private const string c_urlST015 = "/api/ST015";
        private const string c_urlST016 = "/api/ST016";
        private const string c_urlST017 = "/api/ST017";
        private const string c_urlST018 = "/api/ST018";
        private const string c_urlST019 = "/api/ST019";
        private const string c_urlST020 = "/api/ST020";
        private const string c_urlST021 = "/api/ST021";
        private const string c_urlST022 = "/api/ST022";
        private const string c_urlST023 = "/api/ST023";
        private const string c_urlST024 = "/api/ST024";
        private const string c_urlST025 = "/api/ST025";
        private const string c_urlST026 = "/api/ST026";
        private const string c_urlST027 = "/api/ST027";
        private const string c_urlST028 = "/api/ST028";
        private const string c_urlST029 = "/api/ST029";
        private const string c_urlST030 = "/api/ST030";
        private const string c_urlST031 = "/api/ST031";
        private const string c_urlST032 = "/api/ST032";
        private const string c_urlST033 = "/api/ST033";
        private const string c_urlST034 = "/api/ST034";
        private const string c_urlST035 = "/api/ST035";
        private const string c_urlST036 = "/api/ST036";
        private const string c_urlST037 = "/api/ST037";
        private const string c_urlST038 = "/api/ST038";
        private const string c_urlST039 = "/api/ST039";
        private const string c_urlST040 = "/api/ST040";
        private const string c_urlST041 = "/api/ST041";
        private const string c_urlST042 = "/api/ST042";
        private const string c_urlST043 = "/api/ST043";
        private const string c_urlST044 = "/api/ST044";


        /// <summary>
        /// Credentials travel in the JSON body, not in an HTTP header: every CallSTnnn wraps these
        /// two strings in a new ReqCredenziali and stores it on the request just before posting.
        /// </summary>
        private string m_username;
        private string m_password;

        /// <summary>
        /// Absolute endpoint URLs built once by the constructor. Each CallSTnnn posts to one of
        /// these, and both ST029 calls, the request and the retrieval, share m_urlST029.
        /// </summary>
        private string m_urlST001;
        private string m_urlST002;
        private string m_urlST003;
        private string m_urlST004;
        private string m_urlST005;
        private string m_urlST006;
        private string m_urlST007;
        private string m_urlST008;
        private string m_urlST009;
        private string m_urlST010;
        private string m_urlST011;
        private string m_urlST012;
        private string m_urlST013;
        private string m_urlST014;
        private string m_urlST015;
        private string m_urlST016;
        private string m_urlST017;
        private string m_urlST018;
        private string m_urlST019;
        private string m_urlST020;
        private string m_urlST021;
        private string m_urlST022;
        private string m_urlST023;
        private string m_urlST024;
        private string m_urlST025;
        private string m_urlST026;
        private string m_urlST027;
        private string m_urlST028;
        private string m_urlST029;
        private string m_urlST030;
        private string m_urlST031;
        private string m_urlST032;
        private string m_urlST033;
        private string m_urlST034;
        private string m_urlST035;
        private string m_urlST036;
        private string m_urlST037;
        private string m_urlST038;
        private string m_urlST039;
        private string m_urlST040;
        private string m_urlST041;
        private string m_urlST042;
        private string m_urlST043;
        private string m_urlST044;

        /// <summary>
        /// Nothing is validated here. hostport is joined to each path by plain string
        /// concatenation, so it must already carry the scheme, host and any port. A null hostport
        /// concatenates as an empty string, leaving only the relative path, and any problem with
        /// the prefix appears only when a call first builds a Uri from the joined string.
        /// </summary>
        public Client(string hostport, string username, string password)
        {
            // Stored as given and read on every call, so a wrong username or password shows up
            // only when the gateway replies with an authentication error.
            m_username = username;
            m_password = password;

            // Each URL field is hostport followed directly by its constant path, with no separator
            // added.
            m_urlST001 = hostport + c_urlST001;
            m_urlST002 = hostport + c_urlST002;
            m_urlST003 = hostport + c_urlST003;
            m_urlST004 = hostport + c_urlST004;
            m_urlST005 = hostport + c_urlST005;
            m_urlST006 = hostport + c_urlST006;
            m_urlST007 = hostport + c_urlST007;
            m_urlST008 = hostport + c_urlST008;
            m_urlST009 = hostport + c_urlST009;
            m_urlST010 = hostport + c_urlST010;
            m_urlST011 = hostport + c_urlST011;
            m_urlST012 = hostport + c_urlST012;
            m_urlST013 = hostport + c_urlST013;
            m_urlST014 = hostport + c_urlST014;
            m_urlST015 = hostport + c_urlST015;
            m_urlST016 = hostport + c_urlST016;
            m_urlST017 = hostport + c_urlST017;
            m_urlST018 = hostport + c_urlST018;
            m_urlST019 = hostport + c_urlST019;
            m_urlST020 = hostport + c_urlST020;
            m_urlST021 = hostport + c_urlST021;
            m_urlST022 = hostport + c_urlST022;
            m_urlST023 = hostport + c_urlST023;
            m_urlST024 = hostport + c_urlST024;
            m_urlST025 = hostport + c_urlST025;
            m_urlST026 = hostport + c_urlST026;
            m_urlST027 = hostport + c_urlST027;
            m_urlST028 = hostport + c_urlST028;
            m_urlST029 = hostport + c_urlST029;
            m_urlST030 = hostport + c_urlST030;
            m_urlST031 = hostport + c_urlST031;
            m_urlST032 = hostport + c_urlST032;
            m_urlST033 = hostport + c_urlST033;
            m_urlST034 = hostport + c_urlST034;
            m_urlST035 = hostport + c_urlST035;
            m_urlST036 = hostport + c_urlST036;
            m_urlST037 = hostport + c_urlST037;
            m_urlST038 = hostport + c_urlST038;
            m_urlST039 = hostport + c_urlST039;
            m_urlST040 = hostport + c_urlST040;
            m_urlST041 = hostport + c_urlST041;
            m_urlST042 = hostport + c_urlST042;
            m_urlST043 = hostport + c_urlST043;
            m_urlST044 = hostport + c_urlST044;
        }

        //
        // ANPR
        //

        public RespST001 ST001(string idOperatore, int idUfficio, string comuneIstat,
            string codiceFiscale, string motivoRichiesta)
        {
            // First of three ST001 entry points. They differ only in the request subclass built on
            // this line and all end in CallST001, so endpoint, credentials and error handling are
            // the same for each.
            ReqST001_CodiceFiscale req = new ReqST001_CodiceFiscale(comuneIstat, codiceFiscale);

            // Operator, office and reason go into a separate restriction object. CallST001
            // attaches it to the request only just before sending.
            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            // Returns null instead of throwing when the reply reports an error of a type that
            // ThrowExceptions does not recognise, so callers must test the result for null.
            return CallST001(restr, req);
        }

        /// <summary>
        /// Carries a suffix because an overload taking idANPR in this position would have exactly
        /// the same parameter types as the codiceFiscale overload (string, int, string, string,
        /// string), which C# does not allow.
        /// </summary>
        public RespST001 ST001_IdANPR(string idOperatore, int idUfficio, string comuneIstat,
            string idANPR, string motivoRichiesta)
        {
            ReqST001_IdANPR req = new ReqST001_IdANPR(comuneIstat, idANPR);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST001(restr, req);
        }

        /// <summary>
        /// Picked by overload resolution from the Generalita type of the fourth argument. A bare
        /// null literal in that position does not compile, because it fits both this overload and
        /// the string one.
        /// </summary>
        public RespST001 ST001(string idOperatore, int idUfficio, string comuneIstat,
            Generalita generalita, string motivoRichiesta)
        {
            ReqST001_Generalita req = new ReqST001_Generalita(comuneIstat, generalita);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST001(restr, req);
        }

        /// <summary>
        /// Same three-way pattern as ST001. Only the request and response classes and the endpoint
        /// m_urlST037 differ.
        /// </summary>
        public RespST037 ST037(string idOperatore, int idUfficio, string comuneIstat,
            string codiceFiscale, string motivoRichiesta)
        {
            ReqST037_CodiceFiscale req = new ReqST037_CodiceFiscale(comuneIstat, codiceFiscale);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST037(restr, req);
        }

        /// <summary>
        /// Lookup by idANPR for ST037, kept apart by name for the same signature reason as
        /// ST001_IdANPR.
        /// </summary>
        public RespST037 ST037_IdANPR(string idOperatore, int idUfficio, string comuneIstat,
            string idANPR, string motivoRichiesta)
        {
            ReqST037_IdANPR req = new ReqST037_IdANPR(comuneIstat, idANPR);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST037(restr, req);
        }

        public RespST037 ST037(string idOperatore, int idUfficio, string comuneIstat,
            Generalita generalita, string motivoRichiesta)
        {
            // A Generalita instance goes into the request object as given. This side does not
            // inspect or check any of its members.
            ReqST037_Generalita req = new ReqST037_Generalita(comuneIstat, generalita);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST037(restr, req);
        }

        public RespST043 ST043(string idOperatore, int idUfficio, string comuneIstat,
           string codiceFiscale, string motivoRichiesta, string dataRiferimentoRichiesta)
        {
            // ST043 adds dataRiferimentoRichiesta, a plain string passed unchanged into the
            // request. No date parsing or format check happens in this class.
            ReqST043_CodiceFiscale req = new ReqST043_CodiceFiscale(comuneIstat, codiceFiscale, dataRiferimentoRichiesta);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST043(restr, req);
        }

        public RespST043 ST043_IdANPR(string idOperatore, int idUfficio, string comuneIstat, 
            string idANPR, string motivoRichiesta, string dataRiferimentoRichiesta)
        {
            // The date stays last in the request constructor for each of the three ST043 forms,
            // after the identifying value.
            ReqST043_IdANPR req = new ReqST043_IdANPR(comuneIstat, idANPR, dataRiferimentoRichiesta);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST043(restr, req);
        }

        public RespST043 ST043(string idOperatore, int idUfficio, string comuneIstat,
            Generalita generalita, string motivoRichiesta, string dataRiferimentoRichiesta)
        {
            // Generalita form of ST043. Like the other two, it uses the ANPR-style restriction
            // with an int idUfficio and a reason.
            ReqST043_Generalita req = new ReqST043_Generalita(comuneIstat, generalita, dataRiferimentoRichiesta);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST043(restr, req);
        }

        public RespST038 ST038_Richiesta(string idOperatore, int idUfficio, string comuneIstat,
            string[] codiciFiscali, string motivoRichiesta)
        {
            // ReqST038 serves all three ST038 methods. Its arguments are the code list, the
            // operation id and a flag, and the JSON sent differs only in which of them is filled.
            // Here the list is set, the id is null and the flag is false.
            ReqST038 req = new ReqST038(comuneIstat, codiciFiscali, null, false);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            // The request, cancel and retrieval calls of ST038 all post to m_urlST038 and return
            // RespST038, so the reply shape is shared by all three.
            return CallST038(restr, req);
        }

        public RespST038 ST038_AnnullaRichiesta(string idOperatore, int idUfficio, string comuneIstat,
           string idOperazioneANPR)
        {
            // Cancel form: no list, the caller's idOperazioneANPR, and the flag true. That flag is
            // the only thing separating this body from ST038_RecuperoDati, which sends the same id
            // with false.
            ReqST038 req = new ReqST038(comuneIstat, null, idOperazioneANPR, true);

            // The reason is sent as an empty string because no reason parameter is taken.
            // ST038_RecuperoDati and both ST040 follow-up calls do the same.
            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, "");

            return CallST038(restr, req);
        }

        public RespST038 ST038_RecuperoDati(string idOperatore, int idUfficio, string comuneIstat,
            string idOperazioneANPR)
        {
            // Retrieval form: same id as the cancel call, flag false, no list.
            ReqST038 req = new ReqST038(comuneIstat, null, idOperazioneANPR, false);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, "");

            return CallST038(restr, req);
        }

        public RespST039 ST039(string idOperatore, int idUfficio, string comuneIstat,
            string codiceFiscale, string motivoRichiesta)
        {
            // ST039 repeats the three-way pattern against m_urlST039 through CallST039.
            ReqST039_CodiceFiscale req = new ReqST039_CodiceFiscale(comuneIstat, codiceFiscale);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST039(restr, req);
        }

        public RespST039 ST039_IdANPR(string idOperatore, int idUfficio, string comuneIstat,
            string idANPR, string motivoRichiesta)
        {
            // idANPR form of ST039. The request class differs, while restrictions and the call
            // path match the codiceFiscale form.
            ReqST039_IdANPR req = new ReqST039_IdANPR(comuneIstat, idANPR);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST039(restr, req);
        }

        public RespST039 ST039(string idOperatore, int idUfficio, string comuneIstat,
            Generalita generalita, string motivoRichiesta)
        {
            // Generalita form of ST039.
            ReqST039_Generalita req = new ReqST039_Generalita(comuneIstat, generalita);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST039(restr, req);
        }

        public RespST040 ST040_RichiestaCodiceFiscale(string idOperatore, int idUfficio, string comuneIstat,
            string[] codiciFiscali, string motivoRichiesta)
        {
            // ReqST040 takes a code list, an id list, an operation id and a cancel flag, in that
            // order. Here only the code list is set.
            ReqST040 req = new ReqST040(comuneIstat, codiciFiscali, null, null, false);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST040(restr, req);
        }

        public RespST040 ST040_RichiestaIdANPR(string idOperatore, int idUfficio, string comuneIstat,
            string[] idANPR, string motivoRichiesta)
        {
            // The idANPR list goes into the second slot with the code slot null. Both lists are
            // string arrays, which is why the two forms carry separate names, and a caller holding
            // both kinds of identifier makes two calls.
            ReqST040 req = new ReqST040(comuneIstat, null, idANPR, null, false);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST040(restr, req);
        }

        public RespST040 ST040_AnnullaRichiesta(string idOperatore, int idUfficio, string comuneIstat,
            string idOperazioneANPR)
        {
            // Cancel form of ST040: both lists null, the operation id set, flag true.
            ReqST040 req = new ReqST040(comuneIstat, null, null, idOperazioneANPR, true);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, "");

            return CallST040(restr, req);
        }

        public RespST040 ST040_RecuperoDati(string idOperatore, int idUfficio, string comuneIstat,
            string idOperazioneANPR)
        {
            // Retrieval form of ST040: the same id with the flag false.
            ReqST040 req = new ReqST040(comuneIstat, null, null, idOperazioneANPR,false);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, "");

            return CallST040(restr, req);
        }

        public RespST002 ST002(string idOperatore, int idUfficio, string comuneIstat,
            string codiceFiscale, string motivoRichiesta)
        {
            // ST002 by codiceFiscale, with CallST002 posting to m_urlST002. Like every
            // ANPR-section call, it raises the typed exceptions of ThrowExceptions and otherwise
            // returns RespST002 or null.
            ReqST002_CodiceFiscale req = new ReqST002_CodiceFiscale(comuneIstat, codiceFiscale);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST002(restr, req);
        }

        public RespST002 ST002_IdANPR(string idOperatore, int idUfficio, string comuneIstat,
            string idANPR, string motivoRichiesta)
        {
            // idANPR form of ST002.
            ReqST002_IdANPR req = new ReqST002_IdANPR(comuneIstat, idANPR);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST002(restr, req);
        }

        public RespST002 ST002(string idOperatore, int idUfficio, string comuneIstat,
            Generalita generalita, string motivoRichiesta)
        {
            // Generalita form of ST002.
            ReqST002_Generalita req = new ReqST002_Generalita(comuneIstat, generalita);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST002(restr, req);
        }

        public RespST003 ST003(string idOperatore, int idUfficio, string comuneIstat,
            string codiceFiscale, string motivoRichiesta)
        {
            // ST003 follows the same structure as ST002 and differs only in its classes and the
            // endpoint m_urlST003.
            ReqST003_CodiceFiscale req = new ReqST003_CodiceFiscale(comuneIstat, codiceFiscale);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST003(restr, req);
        }

        public RespST003 ST003_IdANPR(string idOperatore, int idUfficio, string comuneIstat,
            string idANPR, string motivoRichiesta)
        {
            ReqST003_IdANPR req = new ReqST003_IdANPR(comuneIstat, idANPR);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST003(restr, req);
        }

        public RespST003 ST003(string idOperatore, int idUfficio, string comuneIstat,
            Generalita generalita, string motivoRichiesta)
        {
            ReqST003_Generalita req = new ReqST003_Generalita(comuneIstat, generalita);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST003(restr, req);
        }

        public RespST004 ST004(string idOperatore, int idUfficio, string comuneIstat,
            string codiceFiscale, string motivoRichiesta)
        {
            // ST004 request by codiceFiscale. The resulting RespST004 comes from the response
            // member of the parsed reply.
            ReqST004_CodiceFiscale req = new ReqST004_CodiceFiscale(comuneIstat, codiceFiscale);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST004(restr, req);
        }

        public RespST004 ST004_IdANPR(string idOperatore, int idUfficio, string comuneIstat,
            string idANPR, string motivoRichiesta)
        {
            ReqST004_IdANPR req = new ReqST004_IdANPR(comuneIstat, idANPR);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST004(restr, req);
        }

        public RespST004 ST004(string idOperatore, int idUfficio, string comuneIstat,
            Generalita generalita, string motivoRichiesta)
        {
            ReqST004_Generalita req = new ReqST004_Generalita(comuneIstat, generalita);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST004(restr, req);
        }

        public RespST005 ST005(string idOperatore, int idUfficio, string comuneIstat,
            string codiceFiscale, string motivoRichiesta)
        {
            // ST005 by codiceFiscale, through CallST005 and m_urlST005.
            ReqST005_CodiceFiscale req = new ReqST005_CodiceFiscale(comuneIstat, codiceFiscale);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST005(restr, req);
        }

        public RespST005 ST005_IdANPR(string idOperatore, int idUfficio, string comuneIstat,
            string idANPR, string motivoRichiesta)
        {
            ReqST005_IdANPR req = new ReqST005_IdANPR(comuneIstat, idANPR);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST005(restr, req);
        }

        public RespST005 ST005(string idOperatore, int idUfficio, string comuneIstat,
            Generalita generalita, string motivoRichiesta)
        {
            ReqST005_Generalita req = new ReqST005_Generalita(comuneIstat, generalita);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST005(restr, req);
        }

        public RespST006 ST006(string idOperatore, int idUfficio, string comuneIstat,
            string codiceFiscale, string motivoRichiesta)
        {
            // ST006 by codiceFiscale, through CallST006 and m_urlST006.
            ReqST006_CodiceFiscale req = new ReqST006_CodiceFiscale(comuneIstat, codiceFiscale);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST006(restr, req);
        }

        public RespST006 ST006_IdANPR(string idOperatore, int idUfficio, string comuneIstat,
            string idANPR, string motivoRichiesta)
        {
            ReqST006_IdANPR req = new ReqST006_IdANPR(comuneIstat, idANPR);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST006(restr, req);
        }

        public RespST006 ST006(string idOperatore, int idUfficio, string comuneIstat,
            Generalita generalita, string motivoRichiesta)
        {
            ReqST006_Generalita req = new ReqST006_Generalita(comuneIstat, generalita);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST006(restr, req);
        }

        public RespST044 ST044(string idOperatore, int idUfficio, string comuneIstat,
           string codiceFiscale, string motivoRichiesta, string dataRiferimentoRichiesta)
        {
            // ST044 mirrors ST043: dataRiferimentoRichiesta is appended after the identifying
            // value and passed on unparsed.
            ReqST044_CodiceFiscale req = new ReqST044_CodiceFiscale(comuneIstat, codiceFiscale, dataRiferimentoRichiesta);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST044(restr, req);
        }

        public RespST044 ST044_IdANPR(string idOperatore, int idUfficio, string comuneIstat, 
            string idANPR, string motivoRichiesta, string dataRiferimentoRichiesta)
        {
            ReqST044_IdANPR req = new ReqST044_IdANPR(comuneIstat, idANPR, dataRiferimentoRichiesta);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST044(restr, req);
        }

        public RespST044 ST044(string idOperatore, int idUfficio, string comuneIstat, 
            Generalita generalita, string motivoRichiesta, string dataRiferimentoRichiesta)
        {
            // Generalita form of ST044. The date argument follows the Generalita instance, as in
            // the other two forms.
            ReqST044_Generalita req = new ReqST044_Generalita(comuneIstat, generalita,dataRiferimentoRichiesta);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST044(restr, req);
        }

        public RespST007 ST007(string idOperatore, int idUfficio, string comuneIstat,
           string codiceFiscale, string motivoRichiesta)
        {
            // ST007 by codiceFiscale. Its error mapping is the same ANPR-section ThrowExceptions
            // used by ST001 through ST011.
            ReqST007_CodiceFiscale req = new ReqST007_CodiceFiscale(comuneIstat, codiceFiscale);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST007(restr, req);
        }

        public RespST007 ST007_IdANPR(string idOperatore, int idUfficio, string comuneIstat,
            string idANPR, string motivoRichiesta)
        {
            ReqST007_IdANPR req = new ReqST007_IdANPR(comuneIstat, idANPR);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST007(restr, req);
        }

        public RespST007 ST007(string idOperatore, int idUfficio, string comuneIstat,
            Generalita generalita, string motivoRichiesta)
        {
            ReqST007_Generalita req = new ReqST007_Generalita(comuneIstat, generalita);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST007(restr, req);
        }

        public RespST008 ST008(string idOperatore, int idUfficio, string comuneIstat,
            string codiceFiscale, string motivoRichiesta)
        {
            // ST008 by codiceFiscale, through CallST008 and m_urlST008.
            ReqST008_CodiceFiscale req = new ReqST008_CodiceFiscale(comuneIstat, codiceFiscale);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST008(restr, req);
        }

        public RespST008 ST008_IdANPR(string idOperatore, int idUfficio, string comuneIstat,
            string idANPR, string motivoRichiesta)
        {
            ReqST008_IdANPR req = new ReqST008_IdANPR(comuneIstat, idANPR);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST008(restr, req);
        }

        public RespST008 ST008(string idOperatore, int idUfficio, string comuneIstat,
            Generalita generalita, string motivoRichiesta)
        {
            ReqST008_Generalita req = new ReqST008_Generalita(comuneIstat, generalita);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST008(restr, req);
        }

        public RespST009 ST009(string idOperatore, int idUfficio, string comuneIstat,
            string codiceFiscale, string motivoRichiesta)
        {
            // ST009 by codiceFiscale, through CallST009 and m_urlST009.
            ReqST009_CodiceFiscale req = new ReqST009_CodiceFiscale(comuneIstat, codiceFiscale);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST009(restr, req);
        }

        public RespST009 ST009_IdANPR(string idOperatore, int idUfficio, string comuneIstat,
            string idANPR, string motivoRichiesta)
        {
            ReqST009_IdANPR req = new ReqST009_IdANPR(comuneIstat, idANPR);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST009(restr, req);
        }

        public RespST009 ST009(string idOperatore, int idUfficio, string comuneIstat,
            Generalita generalita, string motivoRichiesta)
        {
            ReqST009_Generalita req = new ReqST009_Generalita(comuneIstat, generalita);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST009(restr, req);
        }

        public RespST010 ST010(string idOperatore, int idUfficio, string comuneIstat,
            string codiceFiscale, string motivoRichiesta)
        {
            // ST010 by codiceFiscale, through CallST010 and m_urlST010.
            ReqST010_CodiceFiscale req = new ReqST010_CodiceFiscale(comuneIstat, codiceFiscale);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST010(restr, req);
        }

        public RespST010 ST010_IdANPR(string idOperatore, int idUfficio, string comuneIstat,
            string idANPR, string motivoRichiesta)
        {
            ReqST010_IdANPR req = new ReqST010_IdANPR(comuneIstat, idANPR);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST010(restr, req);
        }

        public RespST010 ST010(string idOperatore, int idUfficio, string comuneIstat,
            Generalita generalita, string motivoRichiesta)
        {
            ReqST010_Generalita req = new ReqST010_Generalita(comuneIstat, generalita);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST010(restr, req);
        }

        public RespST011 ST011(string idOperatore, int idUfficio, string comuneIstat,
            string codiceFiscale, string motivoRichiesta)
        {
            // ST011 by codiceFiscale, the last of the ANPR-section services, through CallST011 and
            // m_urlST011.
            ReqST011_CodiceFiscale req = new ReqST011_CodiceFiscale(comuneIstat, codiceFiscale);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST011(restr, req);
        }

        public RespST011 ST011_IdANPR(string idOperatore, int idUfficio, string comuneIstat,
            string idANPR, string motivoRichiesta)
        {
            ReqST011_IdANPR req = new ReqST011_IdANPR(comuneIstat, idANPR);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST011(restr, req);
        }

        public RespST011 ST011(string idOperatore, int idUfficio, string comuneIstat,
            Generalita generalita, string motivoRichiesta)
        {
            ReqST011_Generalita req = new ReqST011_Generalita(comuneIstat, generalita);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST011(restr, req);
        }

        //
        // ADE
        //
        public RespST012 ST012(string comuneIstat, string codiceFiscale, string motivoRichiesta)
        {
            // ST012 uses a third restriction shape built from a reason and an operator id, with no
            // office.
            ReqST012_CodiceFiscale req = new ReqST012_CodiceFiscale(comuneIstat, codiceFiscale);

            // This overload sends the operator id as an empty string. ST012_IdOperatore sends the
            // same request with a caller-supplied id.
            ReqRestrizioniAccesso3 restr = new ReqRestrizioniAccesso3(motivoRichiesta, "");

            // CallST012 maps errors with ThrowExceptionsINAD, so a reply typed "INAD Error" raises
            // INADException, while other service-specific types reach the caller as null.
            return CallST012(restr, req);
        }

        /// <summary>
        /// Takes the reason before idOperatore, so the two string arguments are easy to swap by
        /// mistake. The compiler cannot catch that because both are strings.
        /// </summary>
        public RespST012 ST012_IdOperatore(string comuneIstat, string codiceFiscale, string motivoRichiesta, string idOperatore)
        {
            ReqST012_CodiceFiscale req = new ReqST012_CodiceFiscale(comuneIstat, codiceFiscale);

            ReqRestrizioniAccesso3 restr = new ReqRestrizioniAccesso3(motivoRichiesta, idOperatore);

            return CallST012(restr, req);
        }

        public RespST013 ST013_CodiceFiscale(
            string comuneIstat,
            string codiceFiscale,
            string dataValidita,
            string prestazioneDaErogare,
            string protocolloDomandaEnteErogatore,
            string statodomandaPrestazione,
            string idOperatore,
            string idUfficio)
        {
            // All six values pass through as strings in this order. dataValidita and the status
            // values are not parsed or checked on this side.
            ReqST013_CodiceFiscale req = new ReqST013_CodiceFiscale(
                comuneIstat,
                codiceFiscale,
                dataValidita,
                prestazioneDaErogare,
                protocolloDomandaEnteErogatore,
                statodomandaPrestazione);

            // ReqRestrizioniAccesso2 holds only operator and office, both strings, with no reason.
            ReqRestrizioniAccesso2 restr = new ReqRestrizioniAccesso2(idOperatore,idUfficio);

            // CallST013 maps errors through ThrowExceptionsINPS, so "INPS Error" becomes
            // INPSException.
            return CallST013(restr, req);
        }

        public RespST013 ST013_ProtDSU(
            string comuneIstat,
            string protocolloDSU,
            string codiceFiscaleBeneficiario,
            string prestazioneDaErogare,
            string protocolloDomandaEnteErogatore,
            string statodomandaPrestazione,
            string idOperatore,
            string idUfficio)
        {
            // Built from protocolloDSU and codiceFiscaleBeneficiario instead of codiceFiscale and
            // dataValidita. The last three request values are the same as in ST013_CodiceFiscale.
            ReqST013_ProtDSU req = new ReqST013_ProtDSU(
                comuneIstat,
                protocolloDSU,
                codiceFiscaleBeneficiario,
                prestazioneDaErogare,
                protocolloDomandaEnteErogatore,
                statodomandaPrestazione);

            ReqRestrizioniAccesso2 restr = new ReqRestrizioniAccesso2(idOperatore, idUfficio);

            return CallST013(restr, req);
        }

        public RespST013 ST013_ProtMittente(
            string comuneIstat,
            string protocolloMittente,
            string codiceFiscaleBeneficiario,
            string prestazioneDaErogare,
            string protocolloDomandaEnteErogatore,
            string statodomandaPrestazione,
            string idOperatore,
            string idUfficio)
        {
            // Same as ST013_ProtDSU, but with protocolloMittente in the second slot. All three
            // ST013 forms share CallST013 and m_urlST013.
            ReqST013_ProtMittente req = new ReqST013_ProtMittente(
                comuneIstat,
                protocolloMittente,
                codiceFiscaleBeneficiario,
                prestazioneDaErogare,
                protocolloDomandaEnteErogatore,
                statodomandaPrestazione);

            ReqRestrizioniAccesso2 restr = new ReqRestrizioniAccesso2(idOperatore, idUfficio);

            return CallST013(restr, req);
        }

        public RespST014 ST014_CodiceFiscale(
            string comuneIstat,
            string codiceFiscale,
            string dataValidita,
            string prestazioneDaErogare,
            string protocolloDomandaEnteErogatore,
            string statodomandaPrestazione,
            string tipoIndicatore,
            string idOperatore,
            string idUfficio)
        {
            // ST014 takes the ST013_CodiceFiscale values plus tipoIndicatore as a seventh string.
            ReqST014_CodiceFiscale req = new ReqST014_CodiceFiscale(
                comuneIstat,
                codiceFiscale,
                dataValidita,
                prestazioneDaErogare,
                protocolloDomandaEnteErogatore,
                statodomandaPrestazione,
                tipoIndicatore);

            ReqRestrizioniAccesso2 restr = new ReqRestrizioniAccesso2(idOperatore, idUfficio);

            // Posts to m_urlST014 with INPS-style error mapping.
            return CallST014(restr, req);
        }

        public RespST015 ST015_CodiceFiscaleBeneficiario(string comuneIstat, string codiceFiscaleBeneficiario,
            string idOperatore, string idUfficio)
        {
            // The SIUSS calls take operator and office last, as strings, through
            // ReqRestrizioniAccesso2 like ST013.
            ReqST015_CodiceFiscaleBeneficiario req = new ReqST015_CodiceFiscaleBeneficiario(comuneIstat, codiceFiscaleBeneficiario);

            // Same restriction class as the ST013 and ST014 calls. Both values are sent as the
            // strings given.
            ReqRestrizioniAccesso2 restr = new ReqRestrizioniAccesso2(idOperatore, idUfficio);

            return CallST015(restr, req);
        }

        public RespST015 ST015_ProtDSUAnte2015(string comuneIstat, string anno, string numero,
            string idOperatore, string idUfficio)
        {
            // The pre-2015 form takes anno and numero as two separate strings, while
            // ST015_ProtDSUDal2015 takes a single protocol string. All three ST015 forms end in
            // CallST015.
            ReqST015_ProtDSUAnte2015 req = new ReqST015_ProtDSUAnte2015(comuneIstat, anno, numero);

            ReqRestrizioniAccesso2 restr = new ReqRestrizioniAccesso2(idOperatore, idUfficio);

            return CallST015(restr, req);
        }

        public RespST015 ST015_ProtDSUDal2015(string comuneIstat, string protocolloDSUDal2015,
            string idOperatore, string idUfficio)
        {
            // Single-string protocol form of ST015.
            ReqST015_ProtDSUDal2015 req = new ReqST015_ProtDSUDal2015(comuneIstat, protocolloDSUDal2015);

            ReqRestrizioniAccesso2 restr = new ReqRestrizioniAccesso2(idOperatore, idUfficio);

            return CallST015(restr, req);
        }

        public RespST016 ST016_CodiceAnonimoBeneficiario(string comuneIstat, string codiceAnonimoBeneficiario,
            string idOperatore, string idUfficio)
        {
            // ST016 has one form, keyed by codiceAnonimoBeneficiario, with INPS-style error
            // mapping.
            ReqST016_CodiceAnonimoBeneficiario req = new ReqST016_CodiceAnonimoBeneficiario(comuneIstat, codiceAnonimoBeneficiario);

            ReqRestrizioniAccesso2 restr = new ReqRestrizioniAccesso2(idOperatore, idUfficio);

            return CallST016(restr, req);
        }

        public RespST017 ST017_CodiceFiscale(string comuneIstat, string codiceFiscale, string anno,
            string idOperatore, string idUfficio)
        {
            // anno is a string passed unchanged, so no numeric range check happens here.
            ReqST017_CodiceFiscale req = new ReqST017_CodiceFiscale(comuneIstat, codiceFiscale, anno);

            ReqRestrizioniAccesso2 restr = new ReqRestrizioniAccesso2(idOperatore, idUfficio);

            return CallST017(restr, req);
        }

        public void ST018_Flusso(string comuneIstat, SIUSSPsPsaSina.Resp flusso,
            string idOperatore, string idUfficio)
        {
            // The flow calls return nothing. A recognised gateway error still raises its exception.
            ReqST018_Flusso req = new ReqST018_Flusso(comuneIstat, flusso);

            // flusso goes into the request as given and is serialized along with it when CallST018
            // posts.
            ReqRestrizioniAccesso2 restr = new ReqRestrizioniAccesso2(idOperatore, idUfficio);

            // When the reply has errore true and a type that ThrowExceptionsINPS does not know,
            // nothing reaches the caller, since CallST018 has no value to return.
            CallST018(restr, req);
        }

        public void ST019_Flusso(string comuneIstat, SIUSSSinba.Resp flusso,
            string idOperatore, string idUfficio)
        {
            // Same as ST018_Flusso, except that the payload is a SIUSSSinba.Resp and it posts to
            // m_urlST019.
            ReqST019_Flusso req = new ReqST019_Flusso(comuneIstat, flusso);

            ReqRestrizioniAccesso2 restr = new ReqRestrizioniAccesso2(idOperatore, idUfficio);

            CallST019(restr, req);
        }

        public RespST020 ST020(string idOperatore, int idUfficio, 
            string comuneIstat,
            string codiceFiscale, 
            string motivoRichiesta)
        {
            // Although it sits after the ADE heading, ST020 uses the ANPR-style restriction with
            // an int idUfficio and a reason, and CallST020 maps errors with the plain
            // ThrowExceptions.
            ReqST020_CodiceFiscale req = new ReqST020_CodiceFiscale(comuneIstat, codiceFiscale);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST020(restr, req);
        }

        public RespST020 ST020(string idOperatore, int idUfficio,
            string comuneIstat,
            Generalita generalita,
            string motivoRichiesta)
        {
            // Generalita form of ST020. ST020 has only these two overloads and no idANPR form.
            ReqST020_Generalita req = new ReqST020_Generalita(comuneIstat, generalita);

            ReqRestrizioniAccesso restr = new ReqRestrizioniAccesso(idOperatore, idUfficio, motivoRichiesta);

            return CallST020(restr, req);
        }

        public RespST021 ST021_CodiceFiscale(string comuneIstat, string codiceFiscale)
        {
            // ST021 and ST022 set credentials only and no restrictions.
            ReqST021_CodiceFiscale req = new ReqST021_CodiceFiscale(comuneIstat, codiceFiscale);

            // CallST021 maps errors through ThrowExceptionsMIT, so "MIT Error" becomes
            // MITException.
            return CallST021(req);
        }

        public RespST022 ST022_CodiceFiscale(string comuneIstat, string codiceFiscale)
        {
            ReqST022_CodiceFiscale req = new ReqST022_CodiceFiscale(comuneIstat, codiceFiscale);

            // Same path as ST021 through CallST022 and m_urlST022, also with MIT-style mapping.
            return CallST022(req);
        }

        public RespST025 ST025_CodiceFiscale(
            string comuneIstat,
            string codiceFiscale)
        {
            // Sends no restriction object: the null reaches CallST025, which assigns it to
            // req.restrizioniAccesso unchanged.
            ReqST025_CodiceFiscale req = new ReqST025_CodiceFiscale(comuneIstat, codiceFiscale);

            return CallST025(null, req);
        }

        public RespST025 ST025_NumeroRea(string comuneIstat, string numeroRea, string provincia)   
        {
            // The NumeroRea form adds provincia after the number. Both are plain strings.
            ReqST025_NumeroRea req = new ReqST025_NumeroRea(comuneIstat, numeroRea,provincia);

            return CallST025(null, req);
        }

        public RespST025 ST025_Denominazione(string comuneIstat, string denominazione, string provincia)   
        {
            // The Denominazione form also takes provincia. All three ST025 forms post to
            // m_urlST025.
            ReqST025_Denominazione req = new ReqST025_Denominazione(comuneIstat, denominazione,provincia);

            return CallST025(null, req);
        }

        public RespST026 ST026_CodiceFiscale(
            string comuneIstat,
            string codiceFiscale)
        {
            // ST026 mirrors ST025 with two forms and null restrictions. CallST026 uses
            // ThrowExceptionsUC.
            ReqST026_CodiceFiscale req = new ReqST026_CodiceFiscale(comuneIstat, codiceFiscale);

            return CallST026(null, req);
        }

        public RespST026 ST026_NumeroRea(string comuneIstat, string numeroRea, string provincia)  
        {
            // NumeroRea form of ST026 without an operator id.
            ReqST026_NumeroRea req = new ReqST026_NumeroRea(comuneIstat, numeroRea,provincia);

            return CallST026(null, req);
        }

        public RespST025 ST025_CodiceFiscale_IdOperatore(
            string comuneIstat,
            string codiceFiscale,
            string idOperatore)
        {
            // The request is the same as in ST025_CodiceFiscale. The only difference is the
            // ReqRestrizioniAccesso4 below, which holds just idOperatore.
            ReqST025_CodiceFiscale req = new ReqST025_CodiceFiscale(comuneIstat, codiceFiscale);

            ReqRestrizioniAccesso4 restr = new ReqRestrizioniAccesso4(idOperatore);

            return CallST025(restr, req);
        }

        public RespST025 ST025_NumeroRea_IdOperatore(string comuneIstat, string numeroRea, string provincia, string idOperatore)   
        {
            ReqST025_NumeroRea req = new ReqST025_NumeroRea(comuneIstat, numeroRea,provincia);

            // Adds the operator restriction to the NumeroRea form.
            ReqRestrizioniAccesso4 restr = new ReqRestrizioniAccesso4(idOperatore);

            return CallST025(restr, req);
        }

        public RespST025 ST025_Denominazione_IdOperatore(string comuneIstat, string denominazione, string provincia, string idOperatore)   
        {
            ReqST025_Denominazione req = new ReqST025_Denominazione(comuneIstat, denominazione,provincia);

            // Adds the operator restriction to the Denominazione form.
            ReqRestrizioniAccesso4 restr = new ReqRestrizioniAccesso4(idOperatore);

            return CallST025(restr, req);
        }

        public RespST026 ST026_CodiceFiscale_IdOperatore(
            string comuneIstat,
            string codiceFiscale,
            string idOperatore)
        {
            ReqST026_CodiceFiscale req = new ReqST026_CodiceFiscale(comuneIstat, codiceFiscale);

            // Operator-restricted form of ST026_CodiceFiscale.
            ReqRestrizioniAccesso4 restr = new ReqRestrizioniAccesso4(idOperatore);

            return CallST026(restr, req);
        }

        public RespST026 ST026_NumeroRea_IdOperatore(string comuneIstat, string numeroRea, string provincia, string idOperatore)  
        {
            ReqST026_NumeroRea req = new ReqST026_NumeroRea(comuneIstat, numeroRea,provincia);

            // Operator-restricted form of ST026_NumeroRea.
            ReqRestrizioniAccesso4 restr = new ReqRestrizioniAccesso4(idOperatore);

            return CallST026(restr, req);
        }


        //
        // ADE - altro
        //
        public RespST027 ST027(string idOperatore, string comuneIstat, string progressivoCivico, string coordinataX, string coordinataY, string coordinataZ, string metodoRilevazione)
        {
            // Coordinates, progressivoCivico and metodoRilevazione are strings passed unchanged,
            // so no numeric, range or format check happens here.
            ReqST027 req = new ReqST027(comuneIstat, progressivoCivico, coordinataX, coordinataY, coordinataZ, metodoRilevazione);

            ReqRestrizioniAccesso4 restr = new ReqRestrizioniAccesso4(idOperatore);

            // CallST027 is the only caller of ThrowExceptionsADE, so this is the one call where
            // "ADE Error" raises ADEException.
            return CallST027(restr, req);
        }

        //
        // INPS
        //
        public RespST028 ST028_CodiceFiscale(
            string comuneIstat,
            string codiceFiscale,
            string dataValidita,
            string prestazioneDaErogare,
            string protocolloDomandaEnteErogatore,
            string statodomandaPrestazione,
            string tipoIndicatore,
            string idOperatore,
            string idUfficio)
        {
            // The parameter list matches ST014_CodiceFiscale exactly. Only the request class, the
            // endpoint m_urlST028 and the response type differ, and errors still go through
            // ThrowExceptionsINPS.
            ReqST028_CodiceFiscale req = new ReqST028_CodiceFiscale(
                comuneIstat,
                codiceFiscale,
                dataValidita,
                prestazioneDaErogare,
                protocolloDomandaEnteErogatore,
                statodomandaPrestazione,
                tipoIndicatore);

            ReqRestrizioniAccesso2 restr = new ReqRestrizioniAccesso2(idOperatore, idUfficio);

            return CallST028(restr, req);
        }

        //
        // INAD
        //
        public RespST029 ST029_Richiesta(string comuneIstat, string[] codiciFiscali, string motivoRichiesta)
        {
            // Sends a list of codes, and the restriction below carries only the reason.
            ReqST029_CodiceFiscaleMassivo req = new ReqST029_CodiceFiscaleMassivo(comuneIstat, codiciFiscali);

            ReqRestrizioniAccesso5 restr = new ReqRestrizioniAccesso5(motivoRichiesta);

            // Errors are mapped by ThrowExceptionsINAD, the same mapper used by ST012.
            return CallST029_Richiesta(restr, req);
        }

        public RespST029 ST029_RecuperoDati(string comuneIstat, string idRichiesta)
        {
            // Posts to the same m_urlST029 as ST029_Richiesta but with credentials only. The
            // request class, carrying idRichiesta instead of a code list, is the only other
            // difference in the body.
            ReqST029_IdRichiestaMassivo req = new ReqST029_IdRichiestaMassivo(comuneIstat, idRichiesta);

            return CallST029_RecuperoDati(req);
        }

        //
        // ANIST
        //
        public RespST030 ST030(string comuneIstat, string codiceFiscale, string idANPR, string annoCorso)
        {
            // ST030 to ST033 send credentials only, with no restriction object, and their Call
            // methods map errors through ThrowExceptionsANIST.
            ReqST030 req = new ReqST030(comuneIstat, codiceFiscale, idANPR, annoCorso);

            return CallST030(req);
        }

        public RespST031 ST031(string comuneIstat, string codiceFiscale, string idANPR, string codiceMeccanografico, string codiceFiscaleIts, string annoCorso)
        {
            // All six values pass unchanged into the request, including codiceMeccanografico and
            // codiceFiscaleIts.
            ReqST031 req = new ReqST031(comuneIstat, codiceFiscale, idANPR, codiceMeccanografico, codiceFiscaleIts, annoCorso);

            return CallST031(req);
        }

        public RespST032 ST032(string comuneIstat, string codiceFiscale, string idANPR)
        {
            // ST032 takes only the municipality code and the two identifiers.
            ReqST032 req = new ReqST032(comuneIstat, codiceFiscale, idANPR);

            return CallST032(req);
        }

        public RespST033 ST033(string comuneIstat, string codiceFiscale, string idANPR, string codiceMeccanografico, string codiceFiscaleIts)
        {
            // ST033 takes the same values as ST031 except annoCorso.
            ReqST033 req = new ReqST033(comuneIstat, codiceFiscale, idANPR, codiceMeccanografico, codiceFiscaleIts);

            return CallST033(req);
        }

        //
        // MIT
        //
        public RespST034 ST034_Richiesta(string comuneIstat, string idClient, string[] codiciFiscali)
        {
            // ReqST034 takes client id, code list, request id and cancel flag, in that order. Here
            // the request id is null and the flag is false.
            ReqST034 req = new ReqST034(comuneIstat, idClient, codiciFiscali, null, false);

            return CallST034(req);
        }

        public RespST034 ST034_AnnullaRichiesta(string comuneIstat, string idRichiesta)
        {
            // Cancel form: idRichiesta set, client id and list null, flag true.
            ReqST034 req = new ReqST034(comuneIstat, null, null, idRichiesta, true);

            return CallST034(req);
        }

        public RespST034 ST034_RecuperoDati(string comuneIstat, string idRichiesta)
        {
            // Retrieval form: the same idRichiesta with the flag false. All three ST034 forms post
            // to m_urlST034.
            ReqST034 req = new ReqST034(comuneIstat, null, null, idRichiesta, false);

            return CallST034(req);
        }

        public RespST035 ST035_Richiesta(string comuneIstat, string idClient, string[] codiciFiscali)
        {
            // ST035 has the same three-form shape as ST034, with its own classes and endpoint.
            ReqST035 req = new ReqST035(comuneIstat, idClient, codiciFiscali, null, false);

            return CallST035(req);
        }

        public RespST035 ST035_AnnullaRichiesta(string comuneIstat, string idRichiesta)
        {
            // Cancel form of ST035, distinguished from retrieval only by the true flag.
            ReqST035 req = new ReqST035(comuneIstat, null, null, idRichiesta, true);

            return CallST035(req);
        }

        public RespST035 ST035_RecuperoDati(string comuneIstat, string idRichiesta)
        {
            // Retrieval form of ST035.
            ReqST035 req = new ReqST035(comuneIstat, null, null, idRichiesta, false);

            return CallST035(req);
        }

        public RespST036 ST036_Richiesta(string comuneIstat, string idClient, string[] codiciFiscali)
        {
            // ST036 repeats the shape once more. Like ST034 and ST035, its Call method maps errors
            // through ThrowExceptionsANIST, so "ANIST Error" raises ANISTException.
            ReqST036 req = new ReqST036(comuneIstat, idClient, codiciFiscali, null, false);

            return CallST036(req);
        }

        public RespST036 ST036_AnnullaRichiesta(string comuneIstat, string idRichiesta)
        {
            // Cancel form of ST036.
            ReqST036 req = new ReqST036(comuneIstat, null, null, idRichiesta, true);

            return CallST036(req);
        }

        public RespST036 ST036_RecuperoDati(string comuneIstat, string idRichiesta)
        {
            // Retrieval form of ST036.
            ReqST036 req = new ReqST036(comuneIstat, null, null, idRichiesta, false);

            return CallST036(req);
        }

        //
        // Helper Methods
        //

        private string SendToService(object obj, string baseAddress)
        {
            // Only WebException is caught and rewrapped. A malformed URL (UriFormatException), a
            // serializer failure or any other exception leaves this method unchanged.
            try
            {
                // WebRequest.Create picks the request class from the Uri scheme, and the cast to
                // HttpWebRequest holds for http and https addresses.
                System.Net.HttpWebRequest serviceRequest = (System.Net.HttpWebRequest)
                    System.Net.WebRequest.Create(new System.Uri(baseAddress));

                // Accept asks for a JSON reply, and ContentType labels the body written below.
                serviceRequest.Accept = "application/json";
                serviceRequest.ContentType = "application/json";
                // Every service, including the retrieval and cancel calls, is a POST with a JSON
                // body.
                serviceRequest.Method = "POST";

                // obj is typed object, so the serializer uses its runtime type and writes the
                // members of the concrete request class, including the credentials and
                // restrictions set by the calling CallSTnnn.
                string reqData = System.Text.Json.JsonSerializer.Serialize(obj);

                // One UTF8Encoding serves both directions, so the reply is decoded as UTF-8
                // whatever charset its headers declare.
                System.Text.Encoding encoding = new System.Text.UTF8Encoding();

                // GetBytes adds no byte order mark, so the body is just the UTF-8 JSON text.
                Byte[] bytes = encoding.GetBytes(reqData);

                // Obtaining the request stream already contacts the server, so connection failures
                // can surface here as WebException and are caught below.
                System.IO.Stream requestStream = serviceRequest.GetRequestStream();

                requestStream.Write(bytes, 0, bytes.Length);

                // Closing the stream completes the body before GetResponse is called to read the
                // reply.
                requestStream.Close();

                using System.Net.WebResponse serviceResponse = serviceRequest.GetResponse();
                using System.IO.StreamReader reader = new System.IO.StreamReader(
                        serviceResponse.GetResponseStream(), encoding);

                // ReadToEnd returns the whole body as one string. The using declarations above
                // dispose the reader and the response when the method returns, after this read.
                return reader.ReadToEnd();
            }
            catch (System.Net.WebException e)
            {
                // Only the message survives. The HTTP status and any response body carried by the
                // WebException are not passed on, and because GetResponse also raises WebException
                // for error status codes, a non-success reply reaches the caller as
                // ConnectionException rather than through a ThrowExceptions mapper.
                throw new ConnectionException(e.Message);
            }
        }

        /// <summary>
        /// Every CallSTnnn runs these steps in order: attach credentials, attach restrictions,
        /// post, parse, map the error, return the payload. Both members must be set before
        /// SendToService, because serialization happens inside that call.
        /// </summary>
        private RespST001 CallST001(ReqRestrizioniAccesso restr, ReqBaseRestrictions req)
        {
            // A new ReqCredenziali is built on each call from the username and password kept since
            // construction.
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            // Parsed with default options, which match JSON property names to the RespST001Inner
            // members case-sensitively. A malformed reply raises the serializer's exception here,
            // outside the WebException wrapping.
            RespST001Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST001Inner>(
                this.SendToService(req, this.m_urlST001));

            // ThrowExceptions throws for the five types it knows and returns for anything else, so
            // the check below only ever sees errors of an unrecognised type.
            this.ThrowExceptions(resp.errore);

            // For example, errore true with tipoErrore "INAD Error" is unmatched by
            // ThrowExceptions and lands here, so the caller gets null instead of an exception.
            if (resp.errore.errore == true)
            {
                return null;
            }

            // With errore false, the payload is returned as parsed. A reply with no response
            // member leaves it at its default, null.
            return resp.response;
        }

        /// <summary>
        /// Same sequence as CallST001, against m_urlST037.
        /// </summary>
        private RespST037 CallST037(ReqRestrizioniAccesso restr, ReqBaseRestrictions req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST037Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST037Inner>(
                this.SendToService(req, this.m_urlST037));

            this.ThrowExceptions(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same sequence, against m_urlST043. It serves all three ST043 forms.
        /// </summary>
        private RespST043 CallST043(ReqRestrizioniAccesso restr, ReqBaseRestrictions req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST043Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST043Inner>(
                this.SendToService(req, this.m_urlST043));

            this.ThrowExceptions(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Serves the request, cancel and retrieval forms of ST038 alike. Only the body built by
        /// the caller differs.
        /// </summary>
        private RespST038 CallST038(ReqRestrizioniAccesso restr, ReqBaseRestrictions req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST038Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST038Inner>(
                this.SendToService(req, this.m_urlST038));

            this.ThrowExceptions(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same sequence, against m_urlST039.
        /// </summary>
        private RespST039 CallST039(ReqRestrizioniAccesso restr, ReqBaseRestrictions req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST039Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST039Inner>(
                this.SendToService(req, this.m_urlST039));

            this.ThrowExceptions(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Serves all four ST040 forms through m_urlST040.
        /// </summary>
        private RespST040 CallST040(ReqRestrizioniAccesso restr, ReqBaseRestrictions req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST040Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST040Inner>(
                this.SendToService(req, this.m_urlST040));

            this.ThrowExceptions(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same sequence, against m_urlST002.
        /// </summary>
        private RespST002 CallST002(ReqRestrizioniAccesso restr, ReqBaseRestrictions req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST002Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST002Inner>(
                this.SendToService(req, this.m_urlST002));

            this.ThrowExceptions(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same sequence, against m_urlST003.
        /// </summary>
        private RespST003 CallST003(ReqRestrizioniAccesso restr, ReqBaseRestrictions req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST003Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST003Inner>(
                this.SendToService(req, this.m_urlST003));

            this.ThrowExceptions(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same sequence, against m_urlST004.
        /// </summary>
        private RespST004 CallST004(ReqRestrizioniAccesso restr, ReqBaseRestrictions req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST004Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST004Inner>(
                this.SendToService(req, this.m_urlST004));

            this.ThrowExceptions(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same sequence, against m_urlST005.
        /// </summary>
        private RespST005 CallST005(ReqRestrizioniAccesso restr, ReqBaseRestrictions req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST005Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST005Inner>(
                this.SendToService(req, this.m_urlST005));

            this.ThrowExceptions(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same sequence, against m_urlST006.
        /// </summary>
        private RespST006 CallST006(ReqRestrizioniAccesso restr, ReqBaseRestrictions req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST006Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST006Inner>(
                this.SendToService(req, this.m_urlST006));

            this.ThrowExceptions(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same sequence, against m_urlST044.
        /// </summary>
        private RespST044 CallST044(ReqRestrizioniAccesso restr, ReqBaseRestrictions req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST044Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST044Inner>(
                this.SendToService(req, this.m_urlST044));

            this.ThrowExceptions(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }
        /// <summary>
        /// Same sequence, against m_urlST007.
        /// </summary>
        private RespST007 CallST007(ReqRestrizioniAccesso restr, ReqBaseRestrictions req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST007Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST007Inner>(
                this.SendToService(req, this.m_urlST007));

            this.ThrowExceptions(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same sequence, against m_urlST008.
        /// </summary>
        private RespST008 CallST008(ReqRestrizioniAccesso restr, ReqBaseRestrictions req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST008Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST008Inner>(
                this.SendToService(req, this.m_urlST008));

            this.ThrowExceptions(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same sequence, against m_urlST009.
        /// </summary>
        private RespST009 CallST009(ReqRestrizioniAccesso restr, ReqBaseRestrictions req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST009Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST009Inner>(
                this.SendToService(req, this.m_urlST009));

            this.ThrowExceptions(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same sequence, against m_urlST010.
        /// </summary>
        private RespST010 CallST010(ReqRestrizioniAccesso restr, ReqBaseRestrictions req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST010Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST010Inner>(
                this.SendToService(req, this.m_urlST010));

            this.ThrowExceptions(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same sequence, against m_urlST011, and the last of the calls mapped by the plain
        /// ThrowExceptions apart from CallST020.
        /// </summary>
        private RespST011 CallST011(ReqRestrizioniAccesso restr, ReqBaseRestrictions req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST011Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST011Inner>(
                this.SendToService(req, this.m_urlST011));

            this.ThrowExceptions(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Takes the third restriction and base classes, which carry a reason and an operator id,
        /// and maps errors with ThrowExceptionsINAD.
        /// </summary>
        private RespST012 CallST012(ReqRestrizioniAccesso3 restr, ReqBaseRestrictions3 req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST012Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST012Inner>(
                this.SendToService(req, this.m_urlST012));

            // Only the INAD-specific type gets its own exception here. Any other service-specific
            // type falls through to the null return below.
            this.ThrowExceptionsINAD(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Operator-and-office restrictions with INPS-style mapping. CallST014 to CallST019 and
        /// CallST028 follow the same pattern.
        /// </summary>
        private RespST013 CallST013(ReqRestrizioniAccesso2 restr, ReqBaseRestrictions2 req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST013Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST013Inner>(
                this.SendToService(req, this.m_urlST013));

            // "INPS Error" becomes INPSException, and the four shared types raise their usual
            // exceptions.
            this.ThrowExceptionsINPS(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same INPS-style sequence, against m_urlST014.
        /// </summary>
        private RespST014 CallST014(ReqRestrizioniAccesso2 restr, ReqBaseRestrictions2 req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST014Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST014Inner>(
                this.SendToService(req, this.m_urlST014));

            this.ThrowExceptionsINPS(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Serves all three ST015 forms through m_urlST015.
        /// </summary>
        private RespST015 CallST015(ReqRestrizioniAccesso2 restr, ReqBaseRestrictions2 req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST015Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST015Inner>(
                this.SendToService(req, this.m_urlST015));

            this.ThrowExceptionsINPS(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same INPS-style sequence, against m_urlST016.
        /// </summary>
        private RespST016 CallST016(ReqRestrizioniAccesso2 restr, ReqBaseRestrictions2 req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST016Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST016Inner>(
                this.SendToService(req, this.m_urlST016));

            this.ThrowExceptionsINPS(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same INPS-style sequence, against m_urlST017.
        /// </summary>
        private RespST017 CallST017(ReqRestrizioniAccesso2 restr, ReqBaseRestrictions2 req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST017Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST017Inner>(
                this.SendToService(req, this.m_urlST017));

            this.ThrowExceptionsINPS(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// The reply is still parsed and mapped so that a recognised error raises. Both branches
        /// below simply return, and any payload is discarded.
        /// </summary>
        private void CallST018(ReqRestrizioniAccesso2 restr, ReqBaseRestrictions2 req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST018Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST018Inner>(
                this.SendToService(req, this.m_urlST018));

            this.ThrowExceptionsINPS(resp.errore);

            // This check changes nothing in the outcome, since both paths end the method the same
            // way.
            if (resp.errore.errore == true)
            {
                return;
            }

            return;
        }

        /// <summary>
        /// Same as CallST018, against m_urlST019, with the payload discarded.
        /// </summary>
        private void CallST019(ReqRestrizioniAccesso2 restr, ReqBaseRestrictions2 req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST019Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST019Inner>(
                this.SendToService(req, this.m_urlST019));

            this.ThrowExceptionsINPS(resp.errore);

            if (resp.errore.errore == true)
            {
                return;
            }

            return;
        }

        /// <summary>
        /// ANPR-style restrictions and plain ThrowExceptions, against m_urlST020.
        /// </summary>
        private RespST020 CallST020(ReqRestrizioniAccesso restr, ReqBaseRestrictions req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST020Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST020Inner>(
                this.SendToService(req, this.m_urlST020));

            this.ThrowExceptions(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// The request type has no restriction member, so only credentials are attached.
        /// </summary>
        private RespST021 CallST021(ReqBaseRestrictionsNone req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);

            RespST021Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST021Inner>(
                this.SendToService(req, this.m_urlST021));

            // MIT-style mapping, shared only with CallST022.
            this.ThrowExceptionsMIT(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same as CallST021, against m_urlST022.
        /// </summary>
        private RespST022 CallST022(ReqBaseRestrictionsNone req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);

            RespST022Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST022Inner>(
                this.SendToService(req, this.m_urlST022));

            this.ThrowExceptionsMIT(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// restr may be null, because the plain ST025 forms pass null. It is assigned without any
        /// check.
        /// </summary>
        private RespST025 CallST025(ReqRestrizioniAccesso4 restr, ReqBaseRestrictions4 req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST025Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST025Inner>(
                this.SendToService(req, this.m_urlST025));

            // Maps errors with ThrowExceptionsUC, whose fifth case is "UC Error".
            this.ThrowExceptionsUC(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same as CallST025, against m_urlST026, with the same possibly null restr.
        /// </summary>
        private RespST026 CallST026(ReqRestrizioniAccesso4 restr, ReqBaseRestrictions4 req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST026Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST026Inner>(
                this.SendToService(req, this.m_urlST026));

            this.ThrowExceptionsUC(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Sole user of ThrowExceptionsADE.
        /// </summary>
        private RespST027 CallST027(ReqRestrizioniAccesso4 restr, ReqBaseRestrictions4 req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST027Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST027Inner>(
                this.SendToService(req, this.m_urlST027));

            this.ThrowExceptionsADE(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same INPS-style sequence, against m_urlST028.
        /// </summary>
        private RespST028 CallST028(ReqRestrizioniAccesso2 restr, ReqBaseRestrictions2 req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST028Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST028Inner>(
                this.SendToService(req, this.m_urlST028));

            this.ThrowExceptionsINPS(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Restriction object with only a reason, posted to m_urlST029.
        /// </summary>
        private RespST029 CallST029_Richiesta(ReqRestrizioniAccesso5 restr, ReqBaseRestrictions5 req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);
            req.restrizioniAccesso = restr;

            RespST029Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST029Inner>(
                this.SendToService(req, this.m_urlST029));

            this.ThrowExceptionsINAD(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Posts to the same m_urlST029 as CallST029_Richiesta and parses the same RespST029Inner.
        /// The two differ only in the body, which here has no restriction member.
        /// </summary>
        private RespST029 CallST029_RecuperoDati(ReqBaseRestrictionsNone req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);

            RespST029Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST029Inner>(
                this.SendToService(req, this.m_urlST029));

            this.ThrowExceptionsINAD(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Credentials-only sequence with ANIST-style mapping. CallST031 to CallST036 repeat it
        /// with their own endpoints.
        /// </summary>
        private RespST030 CallST030(ReqBaseRestrictionsNone req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);

            RespST030Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST030Inner>(
                this.SendToService(req, this.m_urlST030));

            this.ThrowExceptionsANIST(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same as CallST030, against m_urlST031.
        /// </summary>
        private RespST031 CallST031(ReqBaseRestrictionsNone req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);

            RespST031Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST031Inner>(
                this.SendToService(req, this.m_urlST031));

            this.ThrowExceptionsANIST(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same as CallST030, against m_urlST032.
        /// </summary>
        private RespST032 CallST032(ReqBaseRestrictionsNone req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);

            RespST032Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST032Inner>(
                this.SendToService(req, this.m_urlST032));

            this.ThrowExceptionsANIST(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Same as CallST030, against m_urlST033.
        /// </summary>
        private RespST033 CallST033(ReqBaseRestrictionsNone req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);

            RespST033Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST033Inner>(
                this.SendToService(req, this.m_urlST033));

            this.ThrowExceptionsANIST(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Serves all three ST034 forms through m_urlST034, with ANIST-style mapping.
        /// </summary>
        private RespST034 CallST034(ReqBaseRestrictionsNone req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);

            RespST034Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST034Inner>(
                this.SendToService(req, this.m_urlST034));

            this.ThrowExceptionsANIST(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Serves all three ST035 forms through m_urlST035.
        /// </summary>
        private RespST035 CallST035(ReqBaseRestrictionsNone req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);

            RespST035Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST035Inner>(
                this.SendToService(req, this.m_urlST035));

            this.ThrowExceptionsANIST(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Serves all three ST036 forms through m_urlST036.
        /// </summary>
        private RespST036 CallST036(ReqBaseRestrictionsNone req)
        {
            req.credenzialiAccesso = new ReqCredenziali(this.m_username, this.m_password);

            RespST036Inner resp = System.Text.Json.JsonSerializer.Deserialize<RespST036Inner>(
                this.SendToService(req, this.m_urlST036));

            this.ThrowExceptionsANIST(resp.errore);

            if (resp.errore.errore == true)
            {
                return null;
            }

            return resp.response;
        }

        /// <summary>
        /// Matches tipoErrore against exact strings. A string switch compares ordinally and
        /// case-sensitively, so "server error" in lower case, or a null type, goes to default. Each
        /// exception receives only messaggio.
        /// </summary>
        private void ThrowExceptions(RespError err)
        {
            // With errore false, tipoErrore is never examined.
            if (err.errore)
            {
                switch (err.tipoErrore)
                {
                    // These four cases appear unchanged in all seven mappers, so a catch for
                    // ServerException, AuthenticationException, PermissionDeniedException or
                    // RequestException works for every call in the class.
                    case "Server Error":
                        throw new ServerException(err.messaggio);
                    case "Authentication Error":
                        throw new AuthenticationException(err.messaggio);
                    case "Permission Error":
                        throw new PermissionDeniedException(err.messaggio);
                    case "Request Error":
                        throw new RequestException(err.messaggio);
                    // The one case specific to this mapper. It is used by the ANPR-section calls
                    // and by CallST020.
                    case "ANPR Error":
                        throw new ANPRException(err.messaggio);
                    // Returns without throwing, and the calling CallSTnnn then turns the still-set
                    // error flag into a null result.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The same as ThrowExceptions except for the fifth case. It is used by CallST012 and both
        /// ST029 calls.
        /// </summary>
        private void ThrowExceptionsINAD(RespError err)
        {
            if (err.errore)
            {
                switch (err.tipoErrore)
                {
                    case "Server Error":
                        throw new ServerException(err.messaggio);
                    case "Authentication Error":
                        throw new AuthenticationException(err.messaggio);
                    case "Permission Error":
                        throw new PermissionDeniedException(err.messaggio);
                    case "Request Error":
                        throw new RequestException(err.messaggio);
                    // "INAD Error" raises INADException, and any other service-specific type falls
                    // to default.
                    case "INAD Error":
                        throw new INADException(err.messaggio);
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Used by CallST013 through CallST019 and by CallST028.
        /// </summary>
        private void ThrowExceptionsINPS(RespError err)
        {
            if (err.errore)
            {
                switch (err.tipoErrore)
                {
                    case "Server Error":
                        throw new ServerException(err.messaggio);
                    case "Authentication Error":
                        throw new AuthenticationException(err.messaggio);
                    case "Permission Error":
                        throw new PermissionDeniedException(err.messaggio);
                    case "Request Error":
                        throw new RequestException(err.messaggio);
                    // "INPS Error" raises INPSException.
                    case "INPS Error":
                        throw new INPSException(err.messaggio);
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Used only by CallST021 and CallST022.
        /// </summary>
        private void ThrowExceptionsMIT(RespError err)
        {
            if (err.errore)
            {
                switch (err.tipoErrore)
                {
                    case "Server Error":
                        throw new ServerException(err.messaggio);
                    case "Authentication Error":
                        throw new AuthenticationException(err.messaggio);
                    case "Permission Error":
                        throw new PermissionDeniedException(err.messaggio);
                    case "Request Error":
                        throw new RequestException(err.messaggio);
                    // "MIT Error" raises MITException.
                    case "MIT Error":
                        throw new MITException(err.messaggio);
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Used only by CallST025 and CallST026.
        /// </summary>
        private void ThrowExceptionsUC(RespError err)
        {
            if (err.errore)
            {
                switch (err.tipoErrore)
                {
                    case "Server Error":
                        throw new ServerException(err.messaggio);
                    case "Authentication Error":
                        throw new AuthenticationException(err.messaggio);
                    case "Permission Error":
                        throw new PermissionDeniedException(err.messaggio);
                    case "Request Error":
                        throw new RequestException(err.messaggio);
                    // "UC Error" raises UCException.
                    case "UC Error":
                        throw new UCException(err.messaggio);
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Used only by CallST027.
        /// </summary>
        private void ThrowExceptionsADE(RespError err)
        {
            if (err.errore)
            {
                switch (err.tipoErrore)
                {
                    case "Server Error":
                        throw new ServerException(err.messaggio);
                    case "Authentication Error":
                        throw new AuthenticationException(err.messaggio);
                    case "Permission Error":
                        throw new PermissionDeniedException(err.messaggio);
                    case "Request Error":
                        throw new RequestException(err.messaggio);
                    // "ADE Error" raises ADEException.
                    case "ADE Error":
                        throw new ADEException(err.messaggio);
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Used by CallST030 through CallST036, which covers both the ANIST-section and MIT-section
        /// calls.
        /// </summary>
        private void ThrowExceptionsANIST(RespError err)
        {
            if (err.errore)
            {
                switch (err.tipoErrore)
                {
                    case "Server Error":
                        throw new ServerException(err.messaggio);
                    case "Authentication Error":
                        throw new AuthenticationException(err.messaggio);
                    case "Permission Error":
                        throw new PermissionDeniedException(err.messaggio);
                    case "Request Error":
                        throw new RequestException(err.messaggio);
                    // "ANIST Error" raises ANISTException. Any other unmatched type reaches
                    // default, and the caller returns null.
                    case "ANIST Error":
                        throw new ANISTException(err.messaggio);
                    default:
                        break;
                }
            }
        }
    }
}
