/*
 * Checks the rules that the forms rely on, directly on the model objects: each formula type and
 * transformation on known draws, reading an earlier extraction, picking the next free number, how
 * CalcolaGiocate joins combinations, choosing the cases, measuring coverage, and cloning and
 * comparing parameters. Formula builds an Algoritmo from a type, a fixed number, a transformation
 * and up to three wheel and position pairs. Most tests load the shared archive first, because
 * formulas and cases read Statiche.archivio.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LottoLibrary2;
using Metodi_Evolution;
using Metodi_Evolution.Classi;
using Xunit;
using static Metodi_Evolution.Tests.Ambiente;

namespace Metodi_Evolution.Tests
{
    /// <summary>
    /// Le regole su cui poggiano i lavori: formule, giocate, casi, esiti e parametri.
    /// </summary>
    public class TestRegole
    {
        /// <summary>
        /// Positions count from 1 in draw order, and any pair after the third is ignored.
        /// </summary>
        private static Algoritmo Formula(TipoAlgoritmo tipo, int fisso, TipoTrasformazione trasformazione, params (TipoRuota ruota, int posizione)[] posti)
        {
            Algoritmo a = new Algoritmo();
            a.Tipo = tipo;
            a.Fisso1 = fisso;
            a.Trasformazione = trasformazione;
            // Each pair fills the matching wheel and position slot, so a single pair leaves the
            // second and third slots as built.
            if (posti.Length > 0) { a.RuotaCalcolo1 = posti[0].ruota; a.PosizioneCalcolo1 = posti[0].posizione; }
            if (posti.Length > 1) { a.RuotaCalcolo2 = posti[1].ruota; a.PosizioneCalcolo2 = posti[1].posizione; }
            if (posti.Length > 2) { a.RuotaCalcolo3 = posti[2].ruota; a.PosizioneCalcolo3 = posti[2].posizione; }
            return a;
        }

        [Fact]
        public void OttieniNumeriPerOgniTipoETrasformazione()
        {
            CaricaArchivio();
            const TipoRuota BA = TipoRuota.Bari, CA = TipoRuota.Cagliari;
            const TipoTrasformazione No = TipoTrasformazione.Nessuna;
            // Estrazione 1: BA 1 2 3 4 5, CA 11 12 13 14 15; estrazione 5: BA 7 50 51 52 53, CA 60 61 62 63 64.
            var casi = new List<(int indice, Algoritmo formula, int atteso)>
            {
                (1, Formula(TipoAlgoritmo.NumeroFisso, 33, No), 33),
                (1, Formula(TipoAlgoritmo.Estratto, 0, No, (BA, 2)), 2),
                (1, Formula(TipoAlgoritmo.EstrattoPiuFisso, 88, No, (BA, 5)), 3),
                (1, Formula(TipoAlgoritmo.SommaDueEstrattiPiuFisso, 80, No, (BA, 1), (CA, 5)), 6),
                (1, Formula(TipoAlgoritmo.ProdottoDueEstrattiPiuFisso, 5, No, (CA, 5), (CA, 4)), 35),
                (5, Formula(TipoAlgoritmo.SommaTreEstratti, 0, No, (BA, 2), (CA, 1), (CA, 5)), 84),
                (1, Formula(TipoAlgoritmo.EstrattoPerFisso, 7, No, (CA, 5)), 15),
                (1, Formula(TipoAlgoritmo.AbbUnitaDueEstratti, 0, No, (BA, 3), (CA, 2)), 32),
                (5, Formula(TipoAlgoritmo.SommaDueEstratti, 0, No, (CA, 1), (CA, 5)), 34),
                (1, Formula(TipoAlgoritmo.NumeroFisso, 12, TipoTrasformazione.Diametrale), 57),
                (1, Formula(TipoAlgoritmo.NumeroFisso, 12, TipoTrasformazione.Vertibile), 21),
                (1, Formula(TipoAlgoritmo.NumeroFisso, 12, TipoTrasformazione.Fibonacci), 54),
                (1, Formula(TipoAlgoritmo.NumeroFisso, 12, TipoTrasformazione.Complemento91), 79),
                (1, Formula(TipoAlgoritmo.NumeroFisso, 12, TipoTrasformazione.NumeriPrimi), 37),
                // Roma manca nell'archivio: il valore resta 0 e passa comunque dalla trasformazione.
                (1, Formula(TipoAlgoritmo.Estratto, 0, No, (TipoRuota.Roma, 1)), 0),
                (1, Formula(TipoAlgoritmo.Estratto, 0, TipoTrasformazione.Complemento91, (TipoRuota.Roma, 1)), 91),
            };
            // Results above 90 wrap around: 5 + 88 = 93 gives 3, 15 × 14 + 5 = 215 gives 35, and
            // 50 + 60 + 64 = 174 gives 84. The transformations of 12 follow Utility: 57, 21, 144
            // gives 54, 91 − 12 = 79, and the twelfth prime, 37. Single also requires exactly one
            // number, and the failure message gives the formula's description.
            foreach (var caso in casi)
                Assert.True(caso.atteso == caso.formula.OttieniNumeri(caso.indice).Valori.Single(), caso.formula.Descrizione);

            Assert.Equal(90, StaticheMetodo.CalcolaAbbinato(30, 40));
            Assert.Equal(9, StaticheMetodo.CalcolaAbbinato(9, 9));
        }

        [Fact]
        public void EstrArretrataLeggeUnEstrazionePrecedente()
        {
            CaricaArchivio();
            Algoritmo a = Formula(TipoAlgoritmo.Estratto, 0, TipoTrasformazione.Nessuna, (TipoRuota.Bari, 1));
            a.EstrArretrata = 1;
            // Dalla 3 legge la 2, il cui primo di Bari è 6.
            Assert.Equal(6, a.OttieniNumeri(3).Valori.Single());
        }

        [Fact]
        public void GetNextSaltaINumeriPresiEGiraDopoIl90()
        {
            Giocata g = new Giocata();
            // A free number comes back unchanged: 5 is returned because only 1 is taken.
            Assert.Equal(5, g.GetNext(5, new Numeri(new List<int> { 1 })));
            // After 90 the count starts again at 1.
            Assert.Equal(1, g.GetNext(90, new Numeri(new List<int> { 90 })));
            // 89, 90 and 1 are all taken, so the search wraps past 90 and stops at 2.
            Assert.Equal(2, g.GetNext(89, new Numeri(new List<int> { 89, 90, 1 })));
        }

        [Fact]
        public void CalcolaGiocateFaUnaGiocataPerOgniGenitore()
        {
            CaricaArchivio();
            Metodo metodo = new Metodo();
            ElementoMetodo a1 = new ElementoMetodo(), a2 = new ElementoMetodo(), ambo = new ElementoMetodo(), sciolto = new ElementoMetodo(), terno = new ElementoMetodo();
            ambo.abbinatoAGUID.AddRange(new[] { a1.guid, a2.guid });
            terno.abbinatoAGUID.Add(ambo.guid);
            metodo.Elementi[TipoCombinazione.Ambata].AddRange(new[] { a1, a2 });
            metodo.Elementi[TipoCombinazione.Ambo].AddRange(new[] { ambo, sciolto });
            metodo.Elementi[TipoCombinazione.Terno].Add(terno);

            // One play is made for each parent: the ambo linked to a1 and a2 gives two plays, and
            // the terno linked to that ambo gives two more with the same ambate. The unlinked ambo
            // produces none and stays unused.
            metodo.CalcolaGiocate();

            List<Giocata> ambi = metodo.giocate.Items[TipoCombinazione.Ambo];
            Assert.Equal(new[] { a1, a2 }, ambi.Select(g => g.ambata));
            Assert.All(ambi, g => Assert.Same(ambo, g.abbAmbo));
            List<Giocata> terni = metodo.giocate.Items[TipoCombinazione.Terno];
            Assert.Equal(new[] { a1, a2 }, terni.Select(g => g.ambata));
            Assert.All(terni, g => Assert.Same(terno, g.abbTerno));
            Assert.True(a1.used && a2.used && ambo.used);
            Assert.False(sciolto.used);
        }

        [Fact]
        public void CalcolaEstrazioniAttivatriciPerIndiceMesiCasiESpie()
        {
            Metodo metodo = NuovoMetodo();
            ParametriMetodo par = metodo.ParametriMetodo;
            Func<IEnumerable<int>> casi = () =>
            {
                metodo.CalcolaEstrazioniAttivatrici();
                return metodo.EstrazioniAttivatrici.Select(e => e.IndiceAssoluto).ToList();
            };

            // The default settings give the first extraction of each month, newest first.
            Assert.Equal(new[] { 10, 6, 1 }, casi());
            par.IndiceMensile = 19;
            // Index 19 selects 9 and 5, which are the last extractions of February and January in
            // this archive.
            Assert.Equal(new[] { 9, 5 }, casi());
            par.IndiceMensile = 2;
            par.MesiCiclica = new List<int> { 1, 3 };
            // The second extraction of January (2) and of March (11), with February skipped.
            Assert.Equal(new[] { 11, 2 }, casi());
            par.Casi = 1;
            // Casi keeps only the newest cases.
            Assert.Equal(new[] { 11 }, casi());

            par.Casi = 10;
            par.MesiCiclica = Enumerable.Range(1, 12).ToList();
            // Casi and months are widened first so that only the spies limit the result. Spies on
            // both wheels, with any position, match 1 at Bari in 1, 3, 6 and 8, 7 at Bari in 2, 5
            // and 10, 1 at Cagliari in 2, and 7 at Cagliari in 7.
            par.EventoIndiceEstrazione = false;
            par.Spie = new Numeri("1 7");
            par.RuoteSpie = new List<TipoRuota> { TipoRuota.Bari, TipoRuota.Cagliari };
            Assert.Equal(new[] { 10, 8, 7, 6, 5, 3, 2, 1 }, casi());
            // Le presenze si sommano tra ruote e spie: solo nella 2 ce ne sono due (7 a Bari, 1 a Cagliari).
            par.MinPresSpia = 2;
            Assert.Equal(new[] { 2 }, casi());
        }

        [Fact]
        public void CalcolaCoperturaContaOgniCasoUnaVolta()
        {
            Metodo metodo = NuovoMetodo();
            metodo.CalcolaEstrazioniAttivatrici();
            ElementoMetodo e1 = new ElementoMetodo(), e2 = new ElementoMetodo();
            e1.algoritmo.DateCoperte.AddRange(new[] { Data(1), Data(6) });
            e2.algoritmo.DateCoperte.AddRange(new[] { Data(6), Data(9) });

            // The cases are 10, 6 and 1. Date 9 is not a case and is ignored, and 6 is counted
            // once: e1 and e2 together cover {1, 6}, 2 of 3 cases, which gives 66. The percentage
            // is truncated, as 33 for e2 alone shows.
            Assert.Equal(66, metodo.CalcolaCopertura(new List<ElementoMetodo> { e1, e2 }));
            Assert.Equal(33, metodo.CalcolaCopertura(new List<ElementoMetodo> { e2 }));
            Assert.Equal(66m, e1.algoritmo.Copertura(metodo.CasiGioco));
        }

        [Fact]
        public void ParametriIsEqualEClone()
        {
            CaricaArchivio();
            ParametriMetodo par = new ParametriMetodo();
            par.Spie = new Numeri("7 12");
            par.Casi = 5;
            par.RuoteGiocoImpostate = new List<TipoRuota> { TipoRuota.Bari, TipoRuota.Cagliari };

            // Clone copies the lists: adding Napoli to the copy leaves the original with its two
            // wheels.
            ParametriMetodo copia = par.Clone();
            Assert.True(par.IsEqual(copia));
            Assert.Equal("07.12", copia.Spie.Key);
            copia.RuoteGiocoImpostate.Add(TipoRuota.Napoli);
            Assert.Equal(2, par.RuoteGiocoImpostate.Count);
            Assert.False(par.IsEqual(copia));

            copia = par.Clone();
            copia.IdxEstrazioneEnd = 3;
            copia.RuoteGiocoImpostate.Reverse();
            // IsEqual ignores IdxEstrazioneEnd and the order of the game wheels, but a missing
            // month makes the two differ.
            Assert.True(par.IsEqual(copia));
            copia.MesiCiclica.Remove(12);
            Assert.False(par.IsEqual(copia));
        }
    }
}
