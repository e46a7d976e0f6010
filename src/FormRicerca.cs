/*
 * Searches every formula of the chosen type, transformation and lag, and keeps those that would
 * have completed the sought sort in at least one case of the method. Cerca builds two pieces of
 * state, the cases (_casi) and the slots (_posti), before the recursive enumeration, because
 * Imposta and Valuta read them. Each hit is stored only as slot indices and a fixed number. The
 * best hits are then rebuilt into separate Algoritmo objects for the list. Conferma exposes the
 * ticked rows through AlgoritmiSelezionati.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LottoLibrary2;
using MSUtilities;
using Metodi_Evolution.Classi;

namespace Metodi_Evolution
{
    /// <summary>
    /// Cerca, tra tutte le formule di un tipo, quelle che avrebbero vinto la sorte cercata dopo i casi
    /// del metodo, con la stessa prova che fa Metodo.CalcolaComportamento.
    /// </summary>
    public partial class FormRicerca : Form
    {
        /// <summary>
        /// Caps the rows shown; the label still reports the full count of hits.
        /// </summary>
        private const int MassimoRighe = 500;

        Metodo _metodo;
        TipoCombinazione _tipoComb;
        /// <summary>
        /// Guids of chosen elements: a play of the previous sort is a starting play only if its
        /// last element's guid is here.
        /// </summary>
        List<string> _listaSelezionata;
        /// <summary>
        /// A covered case adds to Nuovi only when its date is absent from this set.
        /// </summary>
        HashSet<DateTime> _nuoveEstrazioni;
        List<Algoritmo> _algoritmiSelezionati = new List<Algoritmo>();
        List<Caso> _casi;
        /// <summary>
        /// One entry per wheel and position: index i is visible wheel i/5, position i%5+1, so index
        /// 7 is the second wheel, position 3.
        /// </summary>
        List<TipoRuota> _posti;

        /// <summary>Una giocata di partenza e i numeri che, aggiunti, le farebbero vincere la sorte.</summary>
        private class Scommessa
        {
            public Giocata Giocata;
            public Numeri Numeri;
            /// <summary>
            /// Numbers drawn on a play wheel together with all of Numeri in the strokes after the
            /// case, excluding Numeri itself.
            /// </summary>
            public HashSet<int> Vincenti = new HashSet<int>();
        }

        private class Caso
        {
            public Estrazione Estrazione;
            public List<Scommessa> Scommesse = new List<Scommessa>();
        }

        /// <summary>Una formula che copre almeno un caso: indici dei posti usati e fisso.</summary>
        private struct Trovato
        {
            /// <summary>
            /// Indices past the type's extract count stay 0, since only the first QuantiEstratti
            /// levels write the freshly zeroed array.
            /// </summary>
            public int P1, P2, P3, Fisso, Coperti, Nuovi;
        }

        /// <summary>
        /// Filled only by Conferma; it stays empty after a cancel.
        /// </summary>
        public List<Algoritmo> AlgoritmiSelezionati
        {
            get { return _algoritmiSelezionati; }
        }

        public FormRicerca(Metodo metodo, TipoCombinazione tipoComb, List<string> listaSelezionata, HashSet<DateTime> nuoveEstrazioni)
        {
            InitializeComponent();
            _metodo = metodo;
            _tipoComb = tipoComb;
            _listaSelezionata = listaSelezionata;
            _nuoveEstrazioni = nuoveEstrazioni;
            Utility.ApplyLayout(this);
            Text = "Ricerca " + EnumUtils.GetDescription(tipoComb);
            Others.LoadComboFromEnum(typeof(TipoAlgoritmo), comboBoxTipoAlgoritmo, null);
            // A first item is selected so that NuovoAlgoritmo always finds a SelectedItem to cast.
            comboBoxTipoAlgoritmo.SelectedIndex = 0;
            Others.LoadComboFromEnum(typeof(TipoTrasformazione), comboBoxTrasformazione, null);
            comboBoxTrasformazione.SelectedIndex = 0;
        }

        private void buttonCerca_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Algoritmo algoritmo = NuovoAlgoritmo();
            // Must precede Enumera, because Valuta iterates _casi and Imposta indexes _posti.
            _casi = PreparaCasi();
            _posti = new List<TipoRuota>();
            foreach (TipoRuota ruota in Utility.PrendiRuoteVisibili())
                for (int pos = 1; pos <= 5; pos++)
                    _posti.Add(ruota);

            List<Trovato> trovati = new List<Trovato>();
            int[] indici = new int[3];
            // Enumera mutates the single algoritmo in place, so each hit keeps indices and a fixed
            // number, not a reference.
            Enumera(algoritmo, indici, 0, 0, trovati);

            listViewRisultati.BeginUpdate();
            listViewRisultati.Items.Clear();
            // Most covered cases first, with more new cases breaking ties.
            foreach (Trovato t in trovati.OrderByDescending(t => t.Coperti).ThenByDescending(t => t.Nuovi).Take(MassimoRighe))
            {
                // A fresh object per row, because the enumerated one was overwritten. Unused
                // levels are set from index 0.
                Algoritmo a = NuovoAlgoritmo();
                Imposta(a, 0, t.P1);
                Imposta(a, 1, t.P2);
                Imposta(a, 2, t.P3);
                a.Fisso1 = t.Fisso;
                int nuovi;
                // Runs again so that Valuta appends this formula's covered dates to DateCoperte
                // and returns its new-case count.
                Valuta(a, a.DateCoperte, out nuovi);

                ListViewItem item = new ListViewItem(a.Descrizione);
                item.SubItems.Add(a.Copertura(_metodo.CasiGioco).ToString() + "%");
                item.SubItems.Add(nuovi.ToString());
                // The Tag carries the algorithm to Conferma.
                item.Tag = a;
                listViewRisultati.Items.Add(item);
            }
            listViewRisultati.EndUpdate();
            labelRisultato.Text = "Formule che coprono almeno un caso: " + trovati.Count.ToString() +
                                  (trovati.Count > MassimoRighe ? " (mostrate le prime " + MassimoRighe.ToString() + ")" : "");
            Cursor.Current = Cursors.Default;
        }

        private Algoritmo NuovoAlgoritmo()
        {
            Algoritmo a = new Algoritmo();
            a.Tipo = (TipoAlgoritmo)((StringValuePair)comboBoxTipoAlgoritmo.SelectedItem).Value;
            a.Trasformazione = (TipoTrasformazione)((StringValuePair)comboBoxTrasformazione.SelectedItem).Value;
            a.EstrArretrata = (int)numericUpDownEstrArretrata.Value;
            a.Ruote.AddRange(_metodo.ParametriMetodo.RuoteGiocoImpostate);
            return a;
        }

        /// <summary>
        /// Per ogni caso, le giocate a cui la formula si aggiunge: per l'ambata la formula da sola,
        /// per le altre sorti le giocate della sorte precedente che finiscono con un elemento scelto.
        /// Di ognuna calcola i numeri che completerebbero la vincita nei colpi dopo il caso.
        /// </summary>
        private List<Caso> PreparaCasi()
        {
            List<Giocata> partenze = new List<Giocata>();
            if (_tipoComb == TipoCombinazione.Ambata)
                partenze.Add(new Giocata());
            else
            {
                // Takes the sort one enum value below the sought one. The chain below reads ambata
                // for Ambata, abbAmbo for Ambo, abbTerno for Terno, and abbQuaterna for anything
                // else.
                TipoCombinazione precedente = (TipoCombinazione)((int)_tipoComb - 1);
                foreach (Giocata g in _metodo.giocate.Items[precedente])
                {
                    ElementoMetodo ultimo = precedente == TipoCombinazione.Ambata ? g.ambata : precedente == TipoCombinazione.Ambo ? g.abbAmbo : precedente == TipoCombinazione.Terno ? g.abbTerno : g.abbQuaterna;
                    if (_listaSelezionata.Contains(ultimo.guid))
                        partenze.Add(g);
                }
            }

            List<Caso> casi = new List<Caso>();
            foreach (Estrazione e in _metodo.EstrazioniAttivatrici)
            {
                Caso caso = new Caso();
                caso.Estrazione = e;
                foreach (Giocata g in partenze)
                {
                    Scommessa s = new Scommessa();
                    s.Giocata = g;
                    s.Numeri = g.OttieniNumeri(e);
                    // Wheels come from the play's ambata algorithm, or from the configured play
                    // wheels when the play has none. Tutte expands to the visible wheels.
                    List<TipoRuota> ruote = g.ambata != null ? g.ambata.algoritmo.Ruote : _metodo.ParametriMetodo.RuoteGiocoImpostate;
                    if (ruote.Contains(TipoRuota.Tutte))
                        ruote = Utility.PrendiRuoteVisibili();
                    // Strokes after the case, capped at the archive end. For example, case 100,
                    // Colpi 9 and end 105 check draws 101 to 105.
                    int fine = Math.Min(e.IndiceAssoluto + _metodo.ParametriMetodo.Colpi, _metodo.ParametriMetodo.IdxEstrazioneEnd);
                    for (int i = e.IndiceAssoluto + 1; i <= fine; i++)
                    {
                        Estrazione uscita = Statiche.archivio.OttieniEstrazione(i);
                        foreach (TipoRuota ruota in ruote)
                        {
                            EstrazioneRuota er = uscita == null ? null : uscita.OttieniEstrazioneRuota(ruota);
                            // A wheel counts only if it holds every current number. Numeri {12}
                            // against 12 34 56 78 90 adds 34, 56, 78 and 90. With Numeri empty,
                            // All is true and every drawn number is added.
                            if (er != null && s.Numeri.Valori.All(n => er.Numeri.Valori.Contains(n)))
                                s.Vincenti.UnionWith(er.Numeri.Valori.Except(s.Numeri.Valori));
                        }
                    }
                    caso.Scommesse.Add(s);
                }
                casi.Add(caso);
            }
            return casi;
        }

        /// <summary>
        /// The recursion depth Enumera uses. The default of 2 covers the sum, product and
        /// unit-pairing types.
        /// </summary>
        private int QuantiEstratti(TipoAlgoritmo tipo)
        {
            switch (tipo)
            {
                case TipoAlgoritmo.NumeroFisso:
                    return 0;
                case TipoAlgoritmo.Estratto:
                case TipoAlgoritmo.EstrattoPiuFisso:
                case TipoAlgoritmo.EstrattoPerFisso:
                    return 1;
                case TipoAlgoritmo.SommaTreEstratti:
                    return 3;
                default:
                    return 2;
            }
        }

        /// <summary>
        /// Types that do not use a fixed number enumerate only fixed 0.
        /// </summary>
        private bool UsaFisso(TipoAlgoritmo tipo)
        {
            return tipo == TipoAlgoritmo.NumeroFisso || tipo == TipoAlgoritmo.EstrattoPiuFisso || tipo == TipoAlgoritmo.EstrattoPerFisso
                || tipo == TipoAlgoritmo.SommaDueEstrattiPiuFisso || tipo == TipoAlgoritmo.ProdottoDueEstrattiPiuFisso;
        }

        /// <summary>
        /// Prova ogni scelta di posti (senza ripetere le stesse scelte in altro ordine, tranne per
        /// l'abbinamento delle unità, che dipende dall'ordine) e ogni fisso da 1 a 90.
        /// </summary>
        private void Enumera(Algoritmo a, int[] indici, int livello, int inizio, List<Trovato> trovati)
        {
            if (livello < QuantiEstratti(a.Tipo))
            {
                for (int i = inizio; i < _posti.Count; i++)
                {
                    indici[livello] = i;
                    Imposta(a, livello, i);
                    // The next level starts at i, not i+1. A slot may repeat, as in 3,3, but
                    // reorderings are skipped. Unit pairing restarts from 0 because order changes
                    // the result: CalcolaAbbinato gives 37 for 23,47 and 73 for 47,23.
                    Enumera(a, indici, livello + 1, a.Tipo == TipoAlgoritmo.AbbUnitaDueEstratti ? 0 : i, trovati);
                }
                return;
            }
            int ultimoFisso = UsaFisso(a.Tipo) ? 90 : 0;
            // With ultimoFisso 0, Math.Min gives 0 and the loop runs once with fixed 0. Otherwise
            // it tries 1 to 90.
            for (int fisso = Math.Min(1, ultimoFisso); fisso <= ultimoFisso; fisso++)
            {
                a.Fisso1 = fisso;
                Trovato t = new Trovato { P1 = indici[0], P2 = indici[1], P3 = indici[2], Fisso = fisso };
                // A null list means no dates are collected during the search.
                t.Coperti = Valuta(a, null, out t.Nuovi);
                if (t.Coperti > 0)
                    trovati.Add(t);
            }
        }

        private void Imposta(Algoritmo a, int livello, int posto)
        {
            int posizione = posto % 5 + 1;
            if (livello == 0)
            {
                a.PosizioneCalcolo1 = posizione;
                a.RuotaCalcolo1 = _posti[posto];
            }
            else if (livello == 1)
            {
                a.PosizioneCalcolo2 = posizione;
                a.RuotaCalcolo2 = _posti[posto];
            }
            else
            {
                a.PosizioneCalcolo3 = posizione;
                a.RuotaCalcolo3 = _posti[posto];
            }
        }

        /// <summary>
        /// Conta i casi coperti: quelli in cui, aggiunto il numero della formula come fa Giocata, una
        /// giocata di partenza vince; nuovi conta quelli non già coperti dalla stessa sorte. Se date
        /// non è null vi aggiunge le date dei casi coperti.
        /// </summary>
        private int Valuta(Algoritmo a, List<DateTime> date, out int nuovi)
        {
            int coperti = 0;
            nuovi = 0;
            foreach (Caso caso in _casi)
            {
                // The formula's first number for the case's extraction.
                int valore = a.OttieniNumeri(caso.Estrazione.IndiceAssoluto).Valori[0];
                // GetNext gives the number the play would add given valore and its current
                // numbers. The case is covered if any starting play would then have won.
                if (!caso.Scommesse.Any(s => s.Vincenti.Contains(s.Giocata.GetNext(valore, s.Numeri))))
                    continue;
                coperti++;
                // Cases whose date is already in the set are covered but not counted as new.
                if (!_nuoveEstrazioni.Contains(caso.Estrazione.Data))
                    nuovi++;
                if (date != null)
                    date.Add(caso.Estrazione.Data);
            }
            return coperti;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewRisultati.CheckedItems)
                _algoritmiSelezionati.Add((Algoritmo)item.Tag);
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void buttonAbort_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void FormRicerca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
        }
    }
}
