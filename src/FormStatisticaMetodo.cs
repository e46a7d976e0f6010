/*
 * Shows a method's stored statistics in a read-only dialog and updates an estimated win whenever a
 * stake changes. The constructor builds the controls, keeps the method, then fills the text, case
 * counts and per-outcome rows once. All five stake spinners share CalcolaVincita, which builds a
 * stake from their values and asks the method for its earnings.
 */
using System;
using System.Windows.Forms;
using LottoLibrary2;

namespace Metodi_Evolution
{
    public partial class FormStatisticaMetodo : Form
    {
        Metodo _metodo;
        public FormStatisticaMetodo(Metodo metodo)
        {
            // InitializeComponent and the _metodo assignment must both come before MetodoToForm,
            // which writes into these controls and reads _metodo.
            InitializeComponent();
            _metodo = metodo;
            Utility.ApplyLayout(this);
            MetodoToForm();
        }

        private void MetodoToForm()
        {
            StatisticaMetodo stat = _metodo.statisticaMetodo;
            textBoxTesto.Text = stat.testoStatistica;
            labelCasi.Text = "Casi totali: " + stat.estrazioniTotali.Count + Environment.NewLine +
                             "Vincenti: " + stat.estrazioniVincenti.Count + Environment.NewLine +
                             "In gioco: " + stat.estrazioniInGioco.Count + Environment.NewLine +
                             "Perdenti: " + stat.estrazioniPerdenti.Count;
            // Each call appends a row, so running MetodoToForm twice would duplicate the rows.
            AggiungiSorte("Ambate", stat.ambate, stat.ambateVinteLung);
            AggiungiSorte("Ambi", stat.ambi, stat.ambiVintiLung);
            AggiungiSorte("Terni", stat.terni, stat.terniVintiLung);
            AggiungiSorte("Quaterne", stat.quaterne, stat.quaterneVinteLung);
            AggiungiSorte("Cinquine", stat.cinquine, stat.cinquineVinteLung);
            // Called directly because ValueChanged fires only once a spinner changes, and the
            // label would otherwise stay empty.
            CalcolaVincita(null, null);
        }

        private void AggiungiSorte(string sorte, int giocate, int lunghetta)
        {
            ListViewItem item = new ListViewItem(sorte);
            item.SubItems.Add(giocate.ToString());
            item.SubItems.Add(lunghetta.ToString());
            listViewSorti.Items.Add(item);
        }

        private void CalcolaVincita(object sender, EventArgs e)
        {
            Puntata puntata = new Puntata();
            puntata.AmbataImporto = (double)numericUpDownAmbata.Value;
            puntata.AmboImporto = (double)numericUpDownAmbo.Value;
            puntata.TernoImporto = (double)numericUpDownTerno.Value;
            puntata.QuaternaImporto = (double)numericUpDownQuaterna.Value;
            puntata.CinquinaImporto = (double)numericUpDownCinquina.Value;
            // N2 formats with two decimals and the current culture's group separator, so 1234.5
            // becomes "1,234.50" under en-US.
            labelVincita.Text = "Vincita stimata: " + _metodo.GetEarned(puntata).ToString("N2");
        }

        private void buttonChiudi_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormStatisticaMetodo_KeyDown(object sender, KeyEventArgs e)
        {
            // This fires even while a child control has focus, because the designer sets
            // KeyPreview.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
