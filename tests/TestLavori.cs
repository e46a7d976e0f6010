/*
 * Runs each user task through the program's own forms. Fisso builds fixed-number formulas on Bari,
 * Finestra opens FormMetodi on a prepared Metodo, and CercaNumeriFissi runs a search inside
 * FormRicerca. Ambiente reaches private fields and handlers by reflection, and ConDialogo clicks
 * whatever opens a modal dialog and then acts on it once it is visible. Most tests start from
 * NuovoMetodo, which reloads the shared archive, so the cases are extractions 10, 6 and 1, with
 * two shots on Bari. Tests run one at a time because they all share Statiche.archivio.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LottoLibrary2;
using Metodi_Evolution;
using Metodi_Evolution.Classi;
using Xunit;
using static Metodi_Evolution.Tests.Ambiente;

namespace Metodi_Evolution.Tests
{
    /// <summary>
    /// Un test per lavoro dell'utente, attraverso le form come le collega il programma.
    /// </summary>
    public class TestLavori
    {
        /// <summary>
        /// Builds an element whose formula yields the given number and has Bari as its only wheel,
        /// with coperti as the case dates it already counts as covered. Callers pass Data(i), so
        /// the archive must already be loaded.
        /// </summary>
        private static ElementoMetodo Fisso(int numero, params DateTime[] coperti)
        {
            ElementoMetodo elemento = new ElementoMetodo();
            elemento.algoritmo.Tipo = TipoAlgoritmo.NumeroFisso;
            elemento.algoritmo.Fisso1 = numero;
            elemento.algoritmo.Ruote.Add(TipoRuota.Bari);
            // With no dates given the list stays empty, which the save test relies on for its
            // terno.
            elemento.algoritmo.DateCoperte.AddRange(coperti);
            return elemento;
        }

        /// <summary>
        /// Follows the program's order: the form is shown, then the method is injected, then its
        /// cases are computed, and only then does MetodoToForm fill the lists. The percentages the
        /// lists show are shares of those cases, such as 66% for 2 of 3.
        /// </summary>
        private static FormMetodi Finestra(Metodo metodo)
        {
            FormMetodi form = new FormMetodi();
            form.Show();
            Imposta(form, "_metodo", metodo);
            metodo.CalcolaEstrazioniAttivatrici();
            Chiama(form, "MetodoToForm");
            return form;
        }

        /// <summary>
        /// Single throws if no row, or more than one row, has the text, so a lookup also checks
        /// that the label is unique.
        /// </summary>
        private static ListViewItem Riga(ListView lista, string testo)
        {
            return lista.Items.Cast<ListViewItem>().Single(i => i.Text == testo);
        }

        /// <summary>
        /// Index 0 of the algorithm type combo gives rows labelled "Fisso: n  -&gt; BA", which
        /// every search test reads back.
        /// </summary>
        private static ListView CercaNumeriFissi(FormRicerca ricerca)
        {
            Campo<ComboBox>(ricerca, "comboBoxTipoAlgoritmo").SelectedIndex = 0;
            Clic(ricerca, "buttonCerca_Click");
            return Campo<ListView>(ricerca, "listViewRisultati");
        }

        [Fact]
        public void AvvioApreLaFinestraConLArchivio()
        {
            // Main is non-public and static, so it is found by reflection and given the archive
            // path as its only argument. It does not return while the window is open, so the
            // checks run from ConDialogo's timer.
            MethodInfo main = typeof(FormMetodi).Assembly.GetType("Metodi_Evolution.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            string archivio = ScriviArchivio();
            ConDialogo<FormMetodi>(() => main.Invoke(null, new object[] { new[] { archivio } }), form =>
            {
                Assert.Equal("Costruttore di metodi", form.Text);
                Assert.Equal(11, Statiche.archivio.NumeroEstrazioni);
                // At start-up the end index is the archive's last extraction, 11.
                Assert.Equal(11, Campo<Metodo>(form, "_metodo").ParametriMetodo.IdxEstrazioneEnd);
                Assert.Equal(new object[] { "Tutte" }, Campo<ListBox>(form, "listBoxRuoteGiocoConsolidate").Items.Cast<object>());
            });
        }

        [Fact]
        public void ConfigurazioneScriveIParametriNelMetodo()
        {
            CaricaArchivio();
            FormMetodi form = new FormMetodi();
            // Each value is set on the dialog's own controls, and the Metodo only changes when OK
            // is clicked.
            ConDialogo<FormParametriMetodo>(() => Clic(form, "toolStripButton1_Click"), d =>
            {
                Campo<NumericUpDown>(d, "numericUpDownCasiAnalizzati").Value = 5;
                Campo<NumericUpDown>(d, "numericUpDownColpiGioco").Value = 3;
                // The combo item at index i gives IndiceMensile i + 1, so index 18 gives 19.
                Campo<ComboBox>(d, "comboBoxIndiceMensile").SelectedIndex = 18;
                Campo<CheckBox>(d, "checkBoxRuoteTutte").Checked = true;
                // Unchecking item 11 leaves months 1 to 11, so item i stands for month i + 1.
                Campo<CheckedListBox>(d, "checkedListBoxMesi").SetItemChecked(11, false);
                Clic(d, "buttonOk_Click");
            });
            ParametriMetodo par = Campo<Metodo>(form, "_metodo").ParametriMetodo;
            Assert.Equal(5, par.Casi);
            Assert.Equal(3, par.Colpi);
            Assert.Equal(19, par.IndiceMensile);
            Assert.Equal(Utility.PrendiRuoteVisibili(), par.RuoteGiocoImpostate);
            Assert.Equal(Enumerable.Range(1, 11), par.MesiCiclica);
            Assert.Equal(11, Campo<ListBox>(form, "listBoxRuoteGiocoConsolidate").Items.Count);
        }

        [Fact]
        public void SpieImpostateAttivanoLeEstrazioniDoveEscono()
        {
            CaricaArchivio();
            ParametriMetodo par = new ParametriMetodo();
            // The parameter dialog is built but never shown; the spy dialog is opened from it, and
            // its values reach par through the two OK handlers in turn.
            FormParametriMetodo dialog = new FormParametriMetodo(par);
            ConDialogo<FormConfigSpia>(() => Clic(dialog, "buttonConfRilSpie_Click"), d =>
            {
                // Only 7 is kept from this text: the Key asserted below is "07", without 95.
                Campo<TextBox>(d, "textBoxSpie").Text = "7, 95";
                CheckedListBox ruote = Campo<CheckedListBox>(d, "checkedListBoxRuoteSpie");
                for (int i = 0; i < ruote.Items.Count; i++)
                    ruote.SetItemChecked(i, (TipoRuota)ruote.Items[i] == TipoRuota.Bari);
                CheckedListBox posizioni = Campo<CheckedListBox>(d, "checkedListBoxPosizioni");
                for (int i = 0; i < posizioni.Items.Count; i++)
                    posizioni.SetItemChecked(i, i == 0);
                Clic(d, "buttonOk_Click");
            });
            Clic(dialog, "buttonOk_Click");

            // Saving spy settings turns off the monthly-index trigger, so cases now come from the
            // spies.
            Assert.False(par.EventoIndiceEstrazione);
            Assert.Equal("07", par.Spie.Key);
            Assert.Equal(new[] { TipoRuota.Bari }, par.RuoteSpie.ToArray());
            Assert.Equal(new[] { Posizione.Primo }, par.PosizioniSpie.ToArray());
            Metodo metodo = new Metodo();
            metodo.ParametriMetodo = par;
            metodo.CalcolaEstrazioniAttivatrici();
            // Il 7 è primo estratto di Bari nelle estrazioni 5 e 10; nella 2 è secondo.
            Assert.Equal(new[] { 10, 5 }, metodo.EstrazioniAttivatrici.Select(e => e.IndiceAssoluto));
        }

        [Fact]
        public void RicercaAmbateAggiungeLeFormuleScelte()
        {
            Metodo metodo = NuovoMetodo();
            metodo.Elementi[TipoCombinazione.Ambata].Add(Fisso(7, Data(1)));
            FormMetodi form = Finestra(metodo);
            // The clicked button is passed as sender, since ButtonAmbata_Click uses it to decide
            // which combination to search for.
            ConDialogo<FormRicerca>(() => Clic(form, "ButtonAmbata_Click", Campo<Button>(form, "ButtonAmbata")), d =>
            {
                ListView risultati = CercaNumeriFissi(d);
                // Casi: estrazioni 10, 6 e 1; l'1 esce a Bari nei due colpi dopo la 1 e dopo la 6,
                // il 7 solo dopo la 1, già coperta dall'ambata che c'è. 21 numeri escono a Bari dopo
                // almeno un caso.
                Assert.Equal(21, risultati.Items.Count);
                Assert.Equal("Fisso: 1  -> BA", risultati.Items[0].Text);
                // The third column counts the cases not yet covered by the method's existing
                // ambate. Fisso 1 covers cases 1 and 6, but case 1 is already covered by the 7,
                // which leaves 1. The 7 covers only case 1, which leaves 0.
                Assert.Equal(new[] { "66%", "1" }, new[] { risultati.Items[0].SubItems[1].Text, risultati.Items[0].SubItems[2].Text });
                Assert.Equal(new[] { "33%", "0" }, new[] { Riga(risultati, "Fisso: 7  -> BA").SubItems[1].Text, Riga(risultati, "Fisso: 7  -> BA").SubItems[2].Text });
                risultati.Items[0].Checked = true;
                Clic(d, "buttonOk_Click");
            });
            // The chosen row is appended after the existing ambata, so it sits at index 1. Its
            // covered dates run newest first: case 6, then case 1.
            ElementoMetodo elemento = metodo.Elementi[TipoCombinazione.Ambata][1];
            Assert.Equal(new[] { Data(6), Data(1) }, elemento.algoritmo.DateCoperte);
            Assert.Equal("66%", Campo<ListView>(form, "listViewElementi_1").Items[1].SubItems[1].Text);
            Label copertura = Campo<Label>(form, "labelPercCopLista_1");
            // The list label shows the union of both ambate, cases 1 and 6, which is 2 of 3 cases,
            // or 66%.
            Assert.Equal("66%", copertura.Text);
            Assert.Equal(Color.Yellow, copertura.BackColor);
        }

        [Fact]
        public void RicercaAmbiCompletaLAmbataSelezionata()
        {
            Metodo metodo = NuovoMetodo();
            ElementoMetodo ambata = Fisso(1);
            metodo.Elementi[TipoCombinazione.Ambata].Add(ambata);
            FormMetodi form = Finestra(metodo);
            // The same handler is given buttonAmbo as sender, so the search produces ambi tied to
            // the selected ambata.
            ConDialogo<FormRicerca>(() => Clic(form, "ButtonAmbata_Click", Campo<Button>(form, "buttonAmbo")), d =>
            {
                ListView risultati = CercaNumeriFissi(d);
                // L'1 esce con 2, 30, 31, 32 nella 3 e con 2, 45, 46, 47 nella 8; il fisso 1 è già
                // preso dall'ambata e diventa 2.
                Assert.Equal(8, risultati.Items.Count);
                Assert.Equal("66%", Riga(risultati, "Fisso: 2  -> BA").SubItems[1].Text);
                Assert.Equal("66%", Riga(risultati, "Fisso: 1  -> BA").SubItems[1].Text);
                Assert.Equal("33%", Riga(risultati, "Fisso: 30  -> BA").SubItems[1].Text);
                Riga(risultati, "Fisso: 2  -> BA").Checked = true;
                Clic(d, "buttonOk_Click");
            });
            ElementoMetodo ambo = Assert.Single(metodo.Elementi[TipoCombinazione.Ambo]);
            // The new ambo is linked to the ambata through the ambata's guid.
            Assert.Equal(new[] { ambata.guid }, ambo.abbinatoAGUID);
            metodo.CalcolaComportamento();
            // Each date the ambo covers counts as one ambo won in the computed statistics.
            Assert.Equal(ambo.algoritmo.DateCoperte.Count, metodo.statisticaMetodo.ambi);
        }

        [Fact]
        public void CancellareUnAmbataTogliGliElementiLegati()
        {
            Metodo metodo = NuovoMetodo();
            ElementoMetodo a1 = Fisso(1, Data(1)), a2 = Fisso(2, Data(1)), ambo1 = Fisso(3, Data(1)), ambo2 = Fisso(4, Data(1)), terno = Fisso(5, Data(1));
            ambo1.abbinatoAGUID.Add(a1.guid);
            ambo2.abbinatoAGUID.Add(a2.guid);
            terno.abbinatoAGUID.Add(ambo1.guid);
            metodo.Elementi[TipoCombinazione.Ambata].AddRange(new[] { a1, a2 });
            metodo.Elementi[TipoCombinazione.Ambo].AddRange(new[] { ambo1, ambo2 });
            metodo.Elementi[TipoCombinazione.Terno].Add(terno);
            FormMetodi form = Finestra(metodo);

            // Come CancellaElemento dopo la conferma.
            List<string> selezionati = new List<string> { a1.guid };
            // CalcolaDipendenze grows the list it is given in place: selecting a1 also brings in
            // ambo1, which is linked to a1, and the terno, which is linked to ambo1. Deleting each
            // guid therefore leaves only a2 and ambo2.
            Chiama(form, "CalcolaDipendenze", selezionati);
            foreach (string guid in selezionati)
                metodo.CancellaElemento(guid);

            Assert.Equal(new[] { a2 }, metodo.Elementi[TipoCombinazione.Ambata]);
            Assert.Equal(new[] { ambo2 }, metodo.Elementi[TipoCombinazione.Ambo]);
            Assert.Empty(metodo.Elementi[TipoCombinazione.Terno]);
        }

        [Fact]
        public void StatisticaMostraEsitiEVincitaStimata()
        {
            Metodo metodo = NuovoMetodo();
            metodo.Elementi[TipoCombinazione.Ambata].Add(Fisso(7, Data(1)));
            FormMetodi form = Finestra(metodo);
            // The dialog reads the statistics the method already holds, and the assertions compare
            // its text with metodo.statisticaMetodo.
            ConDialogo<FormStatisticaMetodo>(() => Clic(form, "toolStripButton2_Click"), d =>
            {
                Assert.Equal(metodo.statisticaMetodo.testoStatistica, Campo<TextBox>(d, "textBoxTesto").Text);
                Assert.Equal("Casi totali: 3" + Environment.NewLine + "Vincenti: 1" + Environment.NewLine + "In gioco: 1" + Environment.NewLine + "Perdenti: 1", Campo<Label>(d, "labelCasi").Text);
                // Changing the ambata stake updates the estimated win label straight away, with no
                // further click.
                Campo<NumericUpDown>(d, "numericUpDownAmbata").Value = 2;
                // Un'ambata vinta, una giocata, una ruota: 2 * 1 * 11.23.
                Assert.Equal("Vincita stimata: " + 22.46.ToString("N2"), Campo<Label>(d, "labelVincita").Text);
            });
            // Il 7 esce a Bari nella 2 (dopo il caso 1); dopo il 6 no; il 10 ha solo la 11 dopo di sé.
            StatisticaMetodo stat = metodo.statisticaMetodo;
            Assert.Equal(new[] { 1 }, stat.estrazioniVincenti.Select(e => e.IndiceAssoluto));
            Assert.Equal(new[] { 10 }, stat.estrazioniInGioco.Select(e => e.IndiceAssoluto));
            Assert.Equal(new[] { 6 }, stat.estrazioniPerdenti.Select(e => e.IndiceAssoluto));
            Assert.Contains("Estrazione del " + Data(1).ToShortDateString(), stat.testoStatistica);

            // Senza elementi i casi restano, senza giocate né lunghetta.
            metodo.Erase();
            metodo.CalcolaComportamento();
            Assert.Equal(new[] { 10, 6, 1 }, metodo.statisticaMetodo.estrazioniTotali.Select(e => e.IndiceAssoluto));
            Assert.Empty(metodo.statisticaMetodo.estrazioniVincenti);
        }

        [Fact]
        public void SalvaECaricaRestituisconoLoStessoMetodo()
        {
            Metodo metodo = NuovoMetodo();
            metodo.NomeMetodo = "Prova";
            ElementoMetodo ambata = Fisso(1, Data(1), Data(6));
            ElementoMetodo ambo = Fisso(2, Data(6));
            ambo.algoritmo.EstrArretrata = 1;
            ambo.abbinatoAGUID.Add(ambata.guid);
            metodo.Elementi[TipoCombinazione.Ambata].Add(ambata);
            metodo.Elementi[TipoCombinazione.Ambo].Add(ambo);
            // Una formula senza date coperte si salva con una riga vuota e si ricarica.
            ElementoMetodo terno = Fisso(3);
            terno.abbinatoAGUID.Add(ambo.guid);
            metodo.Elementi[TipoCombinazione.Terno].Add(terno);
            // Both files are written afresh on each run.
            string file = Path.GetTempFileName(), copia = Path.GetTempFileName();
            metodo.Salva(file);

            Metodo caricato = new Metodo();
            Assert.True(caricato.Carica(file));
            // Saving the loaded method again and comparing the text shows that every field saved
            // is also read back.
            caricato.Salva(copia);
            Assert.Equal(File.ReadAllText(file), File.ReadAllText(copia));
            Assert.Equal("Prova", caricato.NomeMetodo);
            Assert.Empty(caricato.Elementi[TipoCombinazione.Terno][0].algoritmo.DateCoperte);
            Assert.Equal(new[] { TipoRuota.Bari }, caricato.ParametriMetodo.RuoteGiocoImpostate.ToArray());

            // Un file di altra versione non tocca il metodo: elementi, nome, parametri e versione restano.
            File.WriteAllText(copia, "1.0" + Environment.NewLine + "Vecchio" + Environment.NewLine);
            // A file whose first line has another version is rejected. Saving the method again
            // gives the original text, so nothing was changed by the rejected load.
            Assert.False(caricato.Carica(copia));
            caricato.Salva(copia);
            Assert.Equal(File.ReadAllText(file), File.ReadAllText(copia));
        }

        [Fact]
        public void AzzeraSvuotaMetodoEFinestra()
        {
            Metodo metodo = NuovoMetodo();
            metodo.Elementi[TipoCombinazione.Ambata].Add(Fisso(1, Data(1)));
            FormMetodi form = Finestra(metodo);
            Assert.Single(Campo<ListView>(form, "listViewElementi_1").Items);

            // Come azzeraToolStripMenuItem_Click dopo la conferma.
            Imposta(form, "_metodo", new Metodo());
            Chiama(form, "MetodoToForm");

            Assert.Empty(Campo<ListView>(form, "listViewElementi_1").Items);
            Assert.Equal("0%", Campo<Label>(form, "labelPercCopLista_1").Text);
            // With no elements, the label goes back to 0% on the form's own background colour.
            Assert.Equal(form.BackColor, Campo<Label>(form, "labelPercCopLista_1").BackColor);
        }
    }
}
