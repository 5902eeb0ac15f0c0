/*
 * The particulars a caller fills to find a person by Generalita. All values are strings, and
 * nascitaData is yyyy-MM-dd text as RespSoggetto keeps it.
 */
namespace GalmeNo {
    public class Generalita {
        public string cognome { get; set; }
        public string nome { get; set; }
        public string sesso { get; set; }
        public string nascitaData { get; set; }
    }
}
