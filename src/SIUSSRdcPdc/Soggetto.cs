/*
 * One person on an application: tax code, names, birth date and place, and sex, all as unparsed
 * strings.
 */
namespace GalmeNo.SIUSSRdcPdc
{
    public class Soggetto
    {
        public string codiceFiscale { get; set; }
        public string cognome { get; set; }
        public string nome { get; set; }
        public string dataNascita { get; set; }
        public string comuneNascita { get; set; }
        public string sesso { get; set; }
    }
}
