/*
 * One address given only as region, municipality and country codes.
 */
namespace GalmeNo.SIUSSPsPsaSina
{
    public class Indirizzo
    {
        public string CodiceRegione { get; set; }
        public string CodiceComune { get; set; }
        public string CodiceNazione { get; set; }
    }
}
