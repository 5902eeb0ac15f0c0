/*
 * The reduced (ridotto) ISEE: the members of the reduced household.
 */
namespace GalmeNo.ISEE
{
    public class Ridotto
    {
        public ComponenteNucleoFamiliareRistretto[] NucleoFamiliareRistrettoComponente { get; set; }
    }
}
