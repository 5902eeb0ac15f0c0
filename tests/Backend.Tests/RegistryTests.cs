/*
 * Calls each registry lookup on the gateway with fixed keys and checks a few fields of the reply:
 * mostly that exactly one entry comes back, and that its dates read correctly through the AsDate
 * readers. Where a service takes several key kinds or has an _IdOperatore variant, every variant
 * is called and all replies are checked in one loop, so each path must reach the same record.
 * Batch services are called in order: submit first, then cancel where the service offers it, then
 * retrieve with the request id.
 */
using System;
using Xunit;

namespace GalmeNo.Tests
{
    /// <summary>
    /// Digital addresses, licences and vehicles, companies, street numbers and schools.
    /// </summary>
    public class RegistryTests : GatewayTests
    {
        /// <summary>
        /// The company's fiscal code that the ST025 and ST026 records are keyed on.
        /// </summary>
        private const string CfImpresa = "01234567890";
        // The gateway's timestamps are UTC; the tests run in Europe/Rome (Backend.runsettings).
        private static readonly DateTime Estrazione = new DateTime(2026, 12, 1, 10, 20, 30, DateTimeKind.Utc);

        public RegistryTests(GatewayFixture gateway) : base(gateway) {}

        [Fact]
        public void ST012_FindsTheDigitalAddressWithoutAndWithOperator()
        {
            // The plain call and the operator call must both return the same single address.
            // ToUniversalTime would shift a local or unspecified value by the Rome offset, so
            // these checks pass only if the reader keeps the UTC clock time as a UTC value.
            foreach (RespST012 r in new[] { client.ST012(Istat, Cf, Motivo), client.ST012_IdOperatore(Istat, Cf, Motivo, Op) })
            {
                RespIndirizzoDigitale indirizzo = Assert.Single(r.indirizziDigitali);
                Assert.Equal("mario.rossi@pec.it", indirizzo.indirizzoDigitale);
                Assert.Equal(Estrazione, r.dataEstrazioneAsDate().ToUniversalTime());
                Assert.Equal(Estrazione, indirizzo.dataFineValiditaAsDate().ToUniversalTime());
            }
        }

        [Fact]
        public void ST029_SubmitsAndRetrieves()
        {
            // Submitting returns the request id, and retrieval is then called with that id.
            Assert.Equal("R29", client.ST029_Richiesta(Istat, new[] { Cf }, Motivo).idRichiesta);
            Assert.Equal(Estrazione, Assert.Single(client.ST029_RecuperoDati(Istat, "R29").soggetti).dataEstrazioneAsDate().ToUniversalTime());
        }

        [Fact]
        public void ST021_FindsTheLicences()
        {
            // Exactly one licence must come back, with its points balance and expiry date read
            // from the record.
            MIT.Patente patente = Assert.Single(client.ST021_CodiceFiscale(Istat, Cf).patenti);
            Assert.Equal(20, patente.saldoPunti);
            Assert.Equal(new DateTime(2030, 5, 1), patente.dataScadenzaAsDate());
        }

        [Fact]
        public void ST022_FindsVehiclesAndBoats()
        {
            RespST022 r = client.ST022_CodiceFiscale(Istat, Cf);
            // The reply holds two separate lists, and each must contain exactly one entry.
            Assert.Equal(new DateTime(2020, 2, 2), Assert.Single(r.veicoli).dataPrimaImmatricolazioneAsDate());
            Assert.Equal("RM1234", Assert.Single(r.unitaDaDiporto).targa);
        }

        [Fact]
        public void ST025_FindsTheCompanyByEachKeyWithoutAndWithOperator()
        {
            // Six calls: three key kinds (fiscal code, REA number with province, name with
            // province), each without and with an operator. All six must resolve to the same
            // company.
            RespST025[] found =
            {
                client.ST025_CodiceFiscale(Istat, CfImpresa),
                client.ST025_NumeroRea(Istat, "RM-123456", "RM"),
                client.ST025_Denominazione(Istat, "ACME SRL", "RM"),
                client.ST025_CodiceFiscale_IdOperatore(Istat, CfImpresa, Op),
                client.ST025_NumeroRea_IdOperatore(Istat, "RM-123456", "RM", Op),
                client.ST025_Denominazione_IdOperatore(Istat, "ACME SRL", "RM", Op),
            };
            foreach (RespST025 r in found)
                Assert.Equal(CfImpresa, Assert.Single(r.imprese).CodiceFiscale);
        }

        [Fact]
        public void ST026_FindsTheCompanyByEachKeyWithoutAndWithOperator()
        {
            // ST026 has no name key, so there are four calls here, each without and with an
            // operator. The registration date is read day-first.
            RespST026[] found =
            {
                client.ST026_CodiceFiscale(Istat, CfImpresa),
                client.ST026_NumeroRea(Istat, "RM-123456", "RM"),
                client.ST026_CodiceFiscale_IdOperatore(Istat, CfImpresa, Op),
                client.ST026_NumeroRea_IdOperatore(Istat, "RM-123456", "RM", Op),
            };
            foreach (RespST026 r in found)
            {
                Assert.Equal("ACME SRL", r.DatiIdentificativi_Denominazione);
                Assert.Equal(new DateTime(2010, 3, 15), r.DatiIdentificativi_DataIscrizioneRiAsDate());
            }
        }

        [Fact]
        public void ST027_FindsTheStreetNumber()
        {
            // Every argument is a string, passed in the order the record is keyed on. Exactly one
            // Dati entry must come back.
            ANNCSU.Dati dati = Assert.Single(client.ST027(Op, Istat, "1001", "12.4964", "41.9028", "21", "GPS").Dati);
            Assert.Equal("10", dati.numeroCivico);
            Assert.Equal(new DateTime(2020, 1, 1), dati.DataInizioValiditaAmministrativaAsDate());
        }

        [Fact]
        public void ST030_FindsTheAttendance()
        {
            // ST030 is keyed on the fiscal code, the IdAnpr and a year.
            RespST030 r = client.ST030(Istat, Cf, IdAnpr, "2025");
            Assert.True(r.frequentante);
            Assert.Equal(3, r.annoCorso);
        }

        [Fact]
        public void ST031_FindsTheAttendanceAtTheSchool()
        {
            // ST031 adds a school code and a second code to the ST030 keys; the reply echoes the
            // school code.
            RespST031 r = client.ST031(Istat, Cf, IdAnpr, "RMIC000001", "97000000001", "2025");
            Assert.True(r.frequentante);
            Assert.Equal("RMIC000001", r.codiceMeccanografico);
        }

        [Fact]
        public void ST032_FindsTheQualifications()
        {
            // The reply must flag that qualifications exist and list exactly one of them.
            RespST032 r = client.ST032(Istat, Cf, IdAnpr);
            Assert.True(r.presenzaTitoli);
            Assert.Equal(1999, Assert.Single(r.listaTitoli).annoConseguimentoTitolo);
        }

        [Fact]
        public void ST033_FindsTheQualificationsAtTheSchool()
        {
            // ST033 takes the ST032 keys plus the same school codes as ST031.
            RespST033 r = client.ST033(Istat, Cf, IdAnpr, "RMIC000001", "97000000001");
            Assert.Equal("RMIC000001", Assert.Single(r.listaTitoli).codiceMeccanografico);
        }

        [Fact]
        public void ST034_SubmitsCancelsAndRetrieves()
        {
            // Cancelling returns the id with a suffix, while retrieval still uses the original id
            // and must give one answer for the submitted fiscal code.
            Assert.Equal("R34", client.ST034_Richiesta(Istat, "CLIENT1", new[] { Cf }).idRichiesta);
            Assert.Equal("R34-ANNULLATA", client.ST034_AnnullaRichiesta(Istat, "R34").idRichiesta);
            Assert.Equal(Cf, Assert.Single(client.ST034_RecuperoDati(Istat, "R34").risposteMassive).cf);
        }

        [Fact]
        public void ST035_SubmitsCancelsAndRetrieves()
        {
            // Same submit, cancel and retrieve order as ST034, with its own request id.
            Assert.Equal("R35", client.ST035_Richiesta(Istat, "CLIENT1", new[] { Cf }).idRichiesta);
            Assert.Equal("R35-ANNULLATA", client.ST035_AnnullaRichiesta(Istat, "R35").idRichiesta);
            Assert.Equal(Cf, Assert.Single(client.ST035_RecuperoDati(Istat, "R35").risposteMassive).cf);
        }

        [Fact]
        public void ST036_SubmitsCancelsAndRetrieves()
        {
            // Same order again for ST036.
            Assert.Equal("R36", client.ST036_Richiesta(Istat, "CLIENT1", new[] { Cf }).idRichiesta);
            Assert.Equal("R36-ANNULLATA", client.ST036_AnnullaRichiesta(Istat, "R36").idRichiesta);
            Assert.Equal(Cf, Assert.Single(client.ST036_RecuperoDati(Istat, "R36").risposteMassive).cf);
        }
    }
}
