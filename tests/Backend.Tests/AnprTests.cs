/*
 * Runs the ANPR lookups through the client that GatewayTests provides and checks what comes back.
 * Each person test searches by codice fiscale, by idANPR and by the Generalita that Persona()
 * builds, and expects all three to give the same person. ST043 and ST044 also pass Data as the
 * reference date. ST020 is checked on the idANPR it returns. The ST038 and ST040 tests check the
 * operation ids returned by the submit and cancel calls, and then the single subject returned by
 * the retrieve call. Op, Uff, Istat, Cf, IdAnpr, Motivo, Data, Nascita and the client all come
 * from the base class.
 */
using System;
using Xunit;

namespace GalmeNo.Tests
{
    /// <summary>
    /// The ANPR services: each search key finds the person that data/STnnn.json holds for the
    /// criteria and ReqRestrizioniAccesso the method sends.
    /// </summary>
    public class AnprTests : GatewayTests
    {
        public AnprTests(GatewayFixture gateway) : base(gateway) {}

        /// <summary>
        /// Only the surname and the birth date are compared. The name, the codice fiscale and every
        /// other field of a response go unchecked, so a response that differs only there still
        /// passes.
        /// </summary>
        private static void AssertPerson(string cognome, DateTime nascita)
        {
            Assert.Equal("ROSSI", cognome);
            Assert.Equal(Nascita, nascita);
        }

        [Fact]
        public void ST001_FindsThePersonByEachKey()
        {
            // All three calls run while the array is being built, before any assertion. If one
            // call throws, the test fails on that exception and no response is checked. Otherwise
            // the loop checks each response in order: codice fiscale first, then idANPR, then
            // Generalita.
            foreach (RespST001 r in new[] { client.ST001(Op, Uff, Istat, Cf, Motivo), client.ST001_IdANPR(Op, Uff, Istat, IdAnpr, Motivo), client.ST001(Op, Uff, Istat, Persona(), Motivo) })
                AssertPerson(r.cognome, r.nascitaDataAsDate());
        }

        [Fact]
        public void ST002_FindsThePersonByEachKey()
        {
            foreach (RespST002 r in new[] { client.ST002(Op, Uff, Istat, Cf, Motivo), client.ST002_IdANPR(Op, Uff, Istat, IdAnpr, Motivo), client.ST002(Op, Uff, Istat, Persona(), Motivo) })
                AssertPerson(r.cognome, r.nascitaDataAsDate());
        }

        [Fact]
        public void ST003_FindsThePersonByEachKey()
        {
            foreach (RespST003 r in new[] { client.ST003(Op, Uff, Istat, Cf, Motivo), client.ST003_IdANPR(Op, Uff, Istat, IdAnpr, Motivo), client.ST003(Op, Uff, Istat, Persona(), Motivo) })
                AssertPerson(r.cognome, r.nascitaDataAsDate());
        }

        [Fact]
        public void ST004_FindsThePersonByEachKey()
        {
            foreach (RespST004 r in new[] { client.ST004(Op, Uff, Istat, Cf, Motivo), client.ST004_IdANPR(Op, Uff, Istat, IdAnpr, Motivo), client.ST004(Op, Uff, Istat, Persona(), Motivo) })
                AssertPerson(r.cognome, r.nascitaDataAsDate());
        }

        [Fact]
        public void ST005_FindsThePersonByEachKey()
        {
            foreach (RespST005 r in new[] { client.ST005(Op, Uff, Istat, Cf, Motivo), client.ST005_IdANPR(Op, Uff, Istat, IdAnpr, Motivo), client.ST005(Op, Uff, Istat, Persona(), Motivo) })
                AssertPerson(r.cognome, r.nascitaDataAsDate());
        }

        [Fact]
        public void ST006_FindsThePersonByEachKey()
        {
            foreach (RespST006 r in new[] { client.ST006(Op, Uff, Istat, Cf, Motivo), client.ST006_IdANPR(Op, Uff, Istat, IdAnpr, Motivo), client.ST006(Op, Uff, Istat, Persona(), Motivo) })
                AssertPerson(r.cognome, r.nascitaDataAsDate());
        }

        [Fact]
        public void ST007_FindsThePersonByEachKey()
        {
            foreach (RespST007 r in new[] { client.ST007(Op, Uff, Istat, Cf, Motivo), client.ST007_IdANPR(Op, Uff, Istat, IdAnpr, Motivo), client.ST007(Op, Uff, Istat, Persona(), Motivo) })
                AssertPerson(r.cognome, r.nascitaDataAsDate());
        }

        [Fact]
        public void ST008_FindsThePersonByEachKey()
        {
            foreach (RespST008 r in new[] { client.ST008(Op, Uff, Istat, Cf, Motivo), client.ST008_IdANPR(Op, Uff, Istat, IdAnpr, Motivo), client.ST008(Op, Uff, Istat, Persona(), Motivo) })
                AssertPerson(r.cognome, r.nascitaDataAsDate());
        }

        [Fact]
        public void ST009_FindsThePersonByEachKey()
        {
            foreach (RespST009 r in new[] { client.ST009(Op, Uff, Istat, Cf, Motivo), client.ST009_IdANPR(Op, Uff, Istat, IdAnpr, Motivo), client.ST009(Op, Uff, Istat, Persona(), Motivo) })
                AssertPerson(r.cognome, r.nascitaDataAsDate());
        }

        [Fact]
        public void ST010_FindsThePersonByEachKey()
        {
            foreach (RespST010 r in new[] { client.ST010(Op, Uff, Istat, Cf, Motivo), client.ST010_IdANPR(Op, Uff, Istat, IdAnpr, Motivo), client.ST010(Op, Uff, Istat, Persona(), Motivo) })
                AssertPerson(r.cognome, r.nascitaDataAsDate());
        }

        [Fact]
        public void ST011_FindsThePersonByEachKey()
        {
            foreach (RespST011 r in new[] { client.ST011(Op, Uff, Istat, Cf, Motivo), client.ST011_IdANPR(Op, Uff, Istat, IdAnpr, Motivo), client.ST011(Op, Uff, Istat, Persona(), Motivo) })
                AssertPerson(r.cognome, r.nascitaDataAsDate());
        }

        [Fact]
        public void ST037_FindsThePersonByEachKey()
        {
            foreach (RespST037 r in new[] { client.ST037(Op, Uff, Istat, Cf, Motivo), client.ST037_IdANPR(Op, Uff, Istat, IdAnpr, Motivo), client.ST037(Op, Uff, Istat, Persona(), Motivo) })
                AssertPerson(r.cognome, r.nascitaDataAsDate());
        }

        [Fact]
        public void ST039_FindsThePersonByEachKey()
        {
            foreach (RespST039 r in new[] { client.ST039(Op, Uff, Istat, Cf, Motivo), client.ST039_IdANPR(Op, Uff, Istat, IdAnpr, Motivo), client.ST039(Op, Uff, Istat, Persona(), Motivo) })
                AssertPerson(r.cognome, r.nascitaDataAsDate());
        }

        /// <summary>
        /// These are the same three keys as in the tests above. Data is passed last, after the
        /// reason, as the date the answer must refer to.
        /// </summary>
        [Fact]
        public void ST043_FindsThePersonByEachKeyAtTheReferenceDate()
        {
            foreach (RespST043 r in new[] { client.ST043(Op, Uff, Istat, Cf, Motivo, Data), client.ST043_IdANPR(Op, Uff, Istat, IdAnpr, Motivo, Data), client.ST043(Op, Uff, Istat, Persona(), Motivo, Data) })
                AssertPerson(r.cognome, r.nascitaDataAsDate());
        }

        [Fact]
        public void ST044_FindsThePersonByEachKeyAtTheReferenceDate()
        {
            foreach (RespST044 r in new[] { client.ST044(Op, Uff, Istat, Cf, Motivo, Data), client.ST044_IdANPR(Op, Uff, Istat, IdAnpr, Motivo, Data), client.ST044(Op, Uff, Istat, Persona(), Motivo, Data) })
                AssertPerson(r.cognome, r.nascitaDataAsDate());
        }

        [Fact]
        public void ST020_FindsTheIdANPRByCodiceFiscaleAndGeneralita()
        {
            // ST020 yields just the idANPR. This test checks that both the codice fiscale key and
            // the Generalita key resolve to the same IdAnpr the other tests search by.
            Assert.Equal(IdAnpr, client.ST020(Op, Uff, Istat, Cf, Motivo).idANPR);
            Assert.Equal(IdAnpr, client.ST020(Op, Uff, Istat, Persona(), Motivo).idANPR);
        }

        [Fact]
        public void ST038_SubmitsCancelsAndRetrieves()
        {
            // The cancel and retrieve calls pass the literal "OP38", not the id the first call
            // returned, so each check stands on its own. The cancel answers with its own id,
            // OP38-ANNULLATA. Assert.Single fails unless soggetti holds exactly one entry, and it
            // returns that entry for the idANPR check.
            Assert.Equal("OP38", client.ST038_Richiesta(Op, Uff, Istat, new[] { Cf }, Motivo).idOperazioneANPR);
            Assert.Equal("OP38-ANNULLATA", client.ST038_AnnullaRichiesta(Op, Uff, Istat, "OP38").idOperazioneANPR);
            Assert.Equal(IdAnpr, Assert.Single(client.ST038_RecuperoDati(Op, Uff, Istat, "OP38").soggetti).idANPR);
        }

        [Fact]
        public void ST040_SubmitsByEitherListCancelsAndRetrieves()
        {
            // The two submit calls differ only in the list they send, codici fiscali or idANPR,
            // and each must return its own id, OP40-CF or OP40-ID. For retrieval the test checks
            // esistenteInVita on the one subject instead of an id.
            Assert.Equal("OP40-CF", client.ST040_RichiestaCodiceFiscale(Op, Uff, Istat, new[] { Cf }, Motivo).idOperazioneANPR);
            Assert.Equal("OP40-ID", client.ST040_RichiestaIdANPR(Op, Uff, Istat, new[] { IdAnpr }, Motivo).idOperazioneANPR);
            Assert.Equal("OP40-ANNULLATA", client.ST040_AnnullaRichiesta(Op, Uff, Istat, "OP40").idOperazioneANPR);
            Assert.Equal("S", Assert.Single(client.ST040_RecuperoDati(Op, Uff, Istat, "OP40").soggetti).esistenteInVita);
        }
    }
}
