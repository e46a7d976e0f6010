/*
 * Shows a modal dialog that edits, in place, the ParametriMetodo object passed to the constructor.
 * The constructor fills the lists and sets defaults, then loads the object's values over them,
 * then syncs the wheel list's enabled state. Conferma copies every control back into the same
 * object and returns OK. Annulla and Escape return Cancel without copying anything back. The spia
 * button sets the spia mode and opens FormConfigSpia on the same object.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;
using LottoLibrary2;
using MSUtilities;

namespace Metodi_Evolution
{
    public partial class FormParametriMetodo : Form
    {
        /// <summary>
        /// The caller's object itself, not a copy, so values written by FormToParametri are visible
        /// to the caller after OK.
        /// </summary>
        ParametriMetodo _paraMetodo;
        public FormParametriMetodo(ParametriMetodo paraMetodo)
        {
            InitializeComponent();
            _paraMetodo = paraMetodo;
            Utility.ApplyLayout(this);
            // Must run before ParametriToForm, which indexes into the combo and list items created
            // here and overwrites these defaults.
            PrepareForm();
            ParametriToForm();
            // Called directly so the wheel list's enabled state matches the combo even if loading
            // the saved type raised no SelectedIndexChanged event.
            comboBoxTipoRicercaRuoteGioco_SelectedIndexChanged(null, null);
        }
        private void PrepareForm()
        {
            ucEstrazioneAl.Inizializza(Statiche.archivio, Statiche.archivio.NumeroEstrazioni, "Estrazione finale");
            numericUpDownCasiAnalizzati.Minimum = 1;
            numericUpDownCasiAnalizzati.Maximum = 100;
            numericUpDownCasiAnalizzati.Value = 10;
            numericUpDownColpiGioco.Minimum = 1;
            numericUpDownColpiGioco.Maximum = 30;
            numericUpDownColpiGioco.Value = 10;
            // Items "1" to "18" sit at indices 0 to 17 and "Ultima" sits at 18, so IndiceMensile
            // equals SelectedIndex + 1 (for example, 19 means "Ultima").
            for(int i = 1;i <= 18;i++)
                comboBoxIndiceMensile.Items.Add(i.ToString());

            comboBoxIndiceMensile.Items.Add("Ultima");
            comboBoxIndiceMensile.SelectedIndex = 0;
            foreach (TipoRuota ruota in LottoLibrary2.Utility.PrendiRuoteVisibili())
                checkedListBoxRuoteGioco.Items.Add(ruota, false);
            // Throws if no visible wheels were returned, because index 0 would not exist.
            checkedListBoxRuoteGioco.SetItemChecked(0, true);
            Others.LoadComboFromEnum(typeof(TipoRicercaRuote), comboBoxTipoRicercaRuoteGioco, null);
            comboBoxTipoRicercaRuoteGioco.SelectedIndex = 0;
            for (int i = 1; i <= 12; i++)
                checkedListBoxMesi.Items.Add(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i), true);
            // Raises CheckedChanged, which checks all twelve months again; ParametriToForm later
            // replaces this with the saved months.
            checkBoxMesiTutti.Checked = true;
        }
        private void buttonOk_Click(object sender, EventArgs e)
        {
            FormToParametri();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void ParametriToForm()
        {
            ucEstrazioneAl.Inizializza(Statiche.archivio, _paraMetodo.IdxEstrazioneEnd, "");
            // NumericUpDown throws if the stored value is outside the limits set above (Casi
            // 1–100, Colpi 1–30).
            numericUpDownCasiAnalizzati.Value = _paraMetodo.Casi;
            numericUpDownColpiGioco.Value = _paraMetodo.Colpi;
            radioButtonIndiceMensile.Checked = _paraMetodo.EventoIndiceEstrazione;
            radioButtonSpia.Checked = !_paraMetodo.EventoIndiceEstrazione;
            // IndiceMensile must be between 1 and 19, or setting SelectedIndex throws.
            comboBoxIndiceMensile.SelectedIndex = _paraMetodo.IndiceMensile - 1;
            for(int i = 0;i < checkedListBoxRuoteGioco.Items.Count;i++)
            {
                TipoRuota ruota = (TipoRuota)checkedListBoxRuoteGioco.Items[i];
                if (_paraMetodo.RuoteGiocoImpostate.Contains(ruota))
                    checkedListBoxRuoteGioco.SetItemChecked(i, true);
                else
                    checkedListBoxRuoteGioco.SetItemChecked(i, false);
            }
            comboBoxTipoRicercaRuoteGioco.Text = EnumUtils.GetDescription(_paraMetodo.TipoRicercaRuote);
            // Month numbers are 1-based and list indices are 0-based, so a stored month 3 checks
            // the third name in the list.
            for (int i = 1; i <= checkedListBoxMesi.Items.Count; i++ )
                if (_paraMetodo.MesiCiclica.Contains(i))
                    checkedListBoxMesi.SetItemChecked(i - 1, true);
                else
                    checkedListBoxMesi.SetItemChecked(i - 1, false);
        }

        private void FormToParametri()
        {
            _paraMetodo.EventoIndiceEstrazione = radioButtonIndiceMensile.Checked;
            _paraMetodo.IdxEstrazioneEnd = ucEstrazioneAl.IndiceEstrazione;
            _paraMetodo.Casi = (int)numericUpDownCasiAnalizzati.Value;
            _paraMetodo.Colpi = (int)numericUpDownColpiGioco.Value;
            _paraMetodo.IndiceMensile = comboBoxIndiceMensile.SelectedIndex + 1;
            // The list is cleared and rebuilt so that wheels unchecked in the dialog are removed;
            // checks are saved even while the list is disabled.
            _paraMetodo.RuoteGiocoImpostate.Clear();
            foreach (TipoRuota ruota in checkedListBoxRuoteGioco.CheckedItems)
                _paraMetodo.RuoteGiocoImpostate.Add(ruota);
            _paraMetodo.TipoRicercaRuote = (TipoRicercaRuote)((StringValuePair) comboBoxTipoRicercaRuoteGioco.SelectedItem).Value;
            _paraMetodo.MesiCiclica.Clear();
            // CheckedIndices are converted back to 1-based month numbers, so checked indices 0 and
            // 11 are stored as 1 and 12.
            for (int i = 1; i <= checkedListBoxMesi.CheckedIndices.Count; i++)
                _paraMetodo.MesiCiclica.Add(checkedListBoxMesi.CheckedIndices[i - 1] + 1);
        }

        private void buttonConfRilSpie_Click(object sender, EventArgs e)
        {
            // The spia mode is selected first, so opening the configuration also switches
            // detection to spia.
            radioButtonSpia.Checked = true;
            FormConfigSpia fConfig = new FormConfigSpia(_paraMetodo);
            fConfig.ShowDialog();
            fConfig.Dispose();
        }

        private void buttonAbort_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void FormParametriMetodo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
        }

        private void comboBoxTipoRicercaRuoteGioco_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the first search type (index 0) lets the user pick wheels by hand; for any
            // other type the list is greyed out.
            checkedListBoxRuoteGioco.Enabled = comboBoxTipoRicercaRuoteGioco.SelectedIndex == 0;
        }

        private void checkBoxRuoteTutte_CheckedChanged(object sender, EventArgs e)
        {
            // Overwrites every item with the box's state; checking items one by one afterwards
            // does not update the box.
            for (int i = 1; i <= checkedListBoxRuoteGioco.Items.Count; i++)
                checkedListBoxRuoteGioco.SetItemChecked(i - 1, this.checkBoxRuoteTutte.Checked);
        }

        private void checkBoxMesiTutti_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 1; i <= checkedListBoxMesi.Items.Count; i++)
                checkedListBoxMesi.SetItemChecked(i - 1, this.checkBoxMesiTutti.Checked);
        }
    }
}
