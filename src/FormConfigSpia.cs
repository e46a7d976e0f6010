/*
 * Edits the spy settings of the ParametriMetodo object passed in. The constructor stores it and
 * then fills the controls from it. Conferma validates the numbers and writes every setting back
 * into the same object before closing with OK. Annulla and Escape close with Cancel and leave the
 * object unchanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LottoLibrary2;

namespace Metodi_Evolution
{
    public partial class FormConfigSpia : Form
    {
        ParametriMetodo _paraMetodo;
        public FormConfigSpia(ParametriMetodo paraMetodo)
        {
            InitializeComponent();
            // Assigned before ParametriToForm, which reads every setting from it.
            _paraMetodo = paraMetodo;
            Utility.ApplyLayout(this);
            ParametriToForm();
        }

        private void ParametriToForm()
        {
            textBoxSpie.Text = _paraMetodo.Spie.Key;
            // Tutte, il valore iniziale, spunta ogni ruota.
            foreach (TipoRuota ruota in Utility.PrendiRuoteVisibili())
                checkedListBoxRuoteSpie.Items.Add(ruota, _paraMetodo.RuoteSpie.Contains(ruota) || _paraMetodo.RuoteSpie.Contains(TipoRuota.Tutte));
            foreach (Posizione pos in Enum.GetValues(typeof(Posizione)))
                checkedListBoxPosizioni.Items.Add(pos, _paraMetodo.PosizioniSpie.Contains(pos));
            // Setting Value outside the control's 1–55 range throws ArgumentOutOfRangeException.
            numericUpDownMinPres.Value = _paraMetodo.MinPresSpia;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Tiene solo i numeri da 1 a 90; senza almeno uno la configurazione è rifiutata.
            Numeri spie = new Numeri(new Numeri(textBoxSpie.Text).Valori.Where(n => n >= 1 && n <= 90).Distinct().ToList());
            if (spie.Valori.Count == 0)
            {
                MessageBox.Show("Inserire almeno un numero spia da 1 a 90", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _paraMetodo.Spie = spie;
            // Only the wheels ticked in the list are stored, so an initial Tutte is saved as the
            // explicit list of ticked wheels. Nothing requires a wheel or a position to be ticked,
            // so either list can be saved empty.
            _paraMetodo.RuoteSpie = checkedListBoxRuoteSpie.CheckedItems.Cast<TipoRuota>().ToList();
            _paraMetodo.PosizioniSpie = checkedListBoxPosizioni.CheckedItems.Cast<Posizione>().ToList();
            _paraMetodo.MinPresSpia = (int)numericUpDownMinPres.Value;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void buttonAbort_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Escape works from any focused control because the form has KeyPreview set.
        /// </summary>
        private void FormConfigSpia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
        }
    }
}
