/*
 * Looks up one resident by codice fiscale through ST001 and prints the person.
 * Usage: Example <hostport> <username> <password> <codiceFiscale>
 */
using System;

namespace GalmeNo.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 4)
            {
                Console.Error.WriteLine("usage: Example <hostport> <username> <password> <codiceFiscale>");
                // Exit code 2 marks wrong usage. Code 1 marks a lookup that gave no person or
                // failed with a caught exception.
                return 2;
            }

            Client client = new Client(args[0], args[1], args[2]);

            try
            {
                // Only the codice fiscale comes from the command line. The operator, office 1, the
                // Istat code and the reason are fixed here.
                RespST001 person = client.ST001("operatore01", 1, "058091", args[3], "Verifica anagrafica");

                if (person == null)
                {
                    Console.WriteLine("No result: the gateway reported an unrecognised error.");
                    return 1;
                }

                Console.WriteLine("Codice fiscale: " + person.codiceFiscale);
                Console.WriteLine("Cognome: " + person.cognome);
                Console.WriteLine("Nome: " + person.nome);
                Console.WriteLine("Nato il: " + person.nascitaDataAsDate().ToString("yyyy-MM-dd"));
                return 0;
            }
            catch (Exception e) when (e.GetType().Namespace == typeof(Client).Namespace)
            {
                // Only exceptions whose type lies in exactly Client's namespace reach here, since
                // the filter compares namespace strings. A type in a sub-namespace doesn't match,
                // and any other exception leaves Main unhandled.
                Console.WriteLine(e.GetType().Name + ": " + e.Message);
                return 1;
            }
        }
    }
}
