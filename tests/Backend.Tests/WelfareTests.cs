/*
 * Calls the ISEE and SIUSS services on the gateway. Every call carries the operator and office U7,
 * passed as a string, whereas the ST001 calls in the other tests take an int office. Lookup tests
 * check one or two values read back through the AsNumber and AsDate readers. Flow tests send one
 * record that must be accepted, then one with a different entity code that must be refused.
 */
using System;
using Xunit;

namespace GalmeNo.Tests
{
    /// <summary>
    /// The ISEE and SIUSS services, which send ReqRestrizioniAccesso2 with operator and office.
    /// </summary>
    public class WelfareTests : GatewayTests
    {
        /// <summary>
        /// The office as a string, unlike the int Uff in GatewayTests.
        /// </summary>
        private const string Uff2 = "U7";
        private const string Prestazione = "A1.01";
        private const string Domanda = "PD1";
        private const string Stato = "Da erogare";

        public WelfareTests(GatewayFixture gateway) : base(gateway) {}

        [Fact]
        public void ST013_FindsTheAttestazioneByEachKey()
        {
            // Three key kinds are checked: the fiscal code with a date, the DSU protocol, and the
            // sender's protocol. The second and third replies echo their key.
            RespST013 byCf = client.ST013_CodiceFiscale(Istat, Cf, Data, Prestazione, Domanda, Stato, Op, Uff2);
            Assert.Equal(12345.67, byCf.OrdinarioISEEOrdinarioValoriISEEAsNumber());
            // The nested Single calls require exactly one Ridotto block holding exactly one
            // component.
            Assert.Equal(Cf, Assert.Single(Assert.Single(byCf.Ridotto).NucleoFamiliareRistrettoComponente).CodiceFiscale);

            RespST013 byDsu = client.ST013_ProtDSU(Istat, "INPS-ISEE-1", Cf, Prestazione, Domanda, Stato, Op, Uff2);
            Assert.Equal("INPS-ISEE-1", byDsu.NumeroProtocolloDSU);

            RespST013 byMittente = client.ST013_ProtMittente(Istat, "MITT-1", Cf, Prestazione, Domanda, Stato, Op, Uff2);
            Assert.Equal("MITT-1", byMittente.ProtocolloMittente);
            Assert.Equal(new DateTime(2026, 1, 31), byMittente.DataValiditaAsDate());
        }

        [Fact]
        public void ST014_FindsTheIndicatore()
        {
            // ST014 and ST028 take the same arguments, including the "ordinario" kind, and their
            // records must give the same number and date.
            RespST014 r = client.ST014_CodiceFiscale(Istat, Cf, Data, Prestazione, Domanda, Stato, "ordinario", Op, Uff2);
            Assert.Equal(9000.5, r.ISEEAsNumber());
            Assert.Equal(new DateTime(2026, 1, 15), r.DataPresentazioneAsDate());
        }

        [Fact]
        public void ST028_FindsTheIndicatore()
        {
            RespST028 r = client.ST028_CodiceFiscale(Istat, Cf, Data, Prestazione, Domanda, Stato, "ordinario", Op, Uff2);
            Assert.Equal(9000.5, r.ISEEAsNumber());
            Assert.Equal(new DateTime(2026, 1, 15), r.DataPresentazioneAsDate());
        }

        [Fact]
        public void ST015_FindsTheDSUByEachKey()
        {
            // One check loop covers the beneficiary's fiscal code, the older protocol passed in
            // two parts and the newer single protocol. Each must find the same single beneficiary.
            foreach (RespST015 r in new[] { client.ST015_CodiceFiscaleBeneficiario(Istat, Cf, Op, Uff2), client.ST015_ProtDSUAnte2015(Istat, "2014", "123", Op, Uff2), client.ST015_ProtDSUDal2015(Istat, "INPS-ISEE-2015", Op, Uff2) })
                Assert.Equal(Cf, Assert.Single(r.Beneficiario).CodiceFiscale);
        }

        [Fact]
        public void ST016_FindsByCodiceAnonimo()
        {
            // The anonymous code is both the key and the IDBeneficiario of the single SINBA entry
            // returned.
            Assert.Equal("ANON1", Assert.Single(client.ST016_CodiceAnonimoBeneficiario(Istat, "ANON1", Op, Uff2).SINBA).IDBeneficiario);
        }

        [Fact]
        public void ST017_FindsTheDomandeOfTheYear()
        {
            // The year is passed as a string, and exactly one application must come back for it.
            Assert.Equal("RDC1", Assert.Single(client.ST017_CodiceFiscale(Istat, Cf, "2025", Op, Uff2).listaDomande).protocolloDomandaRDC);
        }

        [Fact]
        public void ST018_SendsTheFlusso()
        {
            // No result is checked, so the test passes as long as no exception is thrown. Entity
            // code E1 must be accepted and E2 refused with RequestException.
            client.ST018_Flusso(Istat, new SIUSSPsPsaSina.Resp { IdentificazioneFlussoEnteCodice = "E1", IdentificazioneFlussoNome = "PSPSA" }, Op, Uff2);

            Assert.Throws<RequestException>(() => client.ST018_Flusso(Istat, new SIUSSPsPsaSina.Resp { IdentificazioneFlussoEnteCodice = "E2", IdentificazioneFlussoNome = "PSPSA" }, Op, Uff2));
        }

        [Fact]
        public void ST019_SendsTheFlusso()
        {
            // Same accept and refuse pair as ST018, with a SINBA record.
            client.ST019_Flusso(Istat, new SIUSSSinba.Resp { IdentificazioneFlussoEnteCodice = "E1", IdentificazioneFlussoNome = "SINBA" }, Op, Uff2);

            Assert.Throws<RequestException>(() => client.ST019_Flusso(Istat, new SIUSSSinba.Resp { IdentificazioneFlussoEnteCodice = "E2", IdentificazioneFlussoNome = "SINBA" }, Op, Uff2));
        }
    }
}
