/*
 * Reply envelope holding only the array of applications, which is null when absent.
 */
namespace GalmeNo.SIUSSRdcPdc
{
    public class Resp
    {
        public Domanda[] listaDomande { get; set; }
    }
}
