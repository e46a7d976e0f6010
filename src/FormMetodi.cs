/*
 * Edits a lottery method held in one Metodo object, laid out as five tiers of combinations (ambata
 * up to cinquina) shown in five list views whose names and Tags end in the tier's numeric value.
 * Every change to the model is followed by MetodoToForm, which clears the views and rebuilds them,
 * the coverage labels and the wheel list from the model. Adding to a tier above the first needs a
 * selection in the tier below, and the new elements store the GUIDs of those selected elements.
 * Deleting follows those links upward through the higher tiers, so dependent elements are removed
 * too. Save, load, reset and parameter changes all end in a full refresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LottoLibrary2;

namespace Metodi_Evolution
{
    public partial class FormMetodi : Form
    {
        /// <summary>
        /// The only model state on the form: the handlers change it and MetodoToForm renders it.
        /// Azzera replaces the instance, so parameters are reset as well as elements.
        /// </summary>
        Metodo _metodo = new Metodo();

        public FormMetodi()
        {
            InitializeComponent();

            Utility.ApplyLayout(this);

            // Shows the model of a new Metodo, so the labels, wheel list and delete buttons start
            // in a consistent state.
            PrepareForm();
        }

        private void PrepareForm()
        {
            MetodoToForm();
        }

        /// <summary>
        /// Shared by the Configurazione button: the dialog edits a clone, so cancelling leaves the
        /// model untouched.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ParametriMetodo par = _metodo.ParametriMetodo.Clone();

            FormParametriMetodo dialog = new FormParametriMetodo(par);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (!_metodo.ParametriMetodo.IsEqual(par))
                {
                    // Defaults to Yes, so a method with no elements takes the new parameters
                    // without asking.
                    DialogResult ret = DialogResult.Yes;

                    if (_metodo.ContieneElementi())
                    {
                        ret = MessageBox.Show  ("Confermi la modifica dei parametri ?" + Environment.NewLine +
                                                "In caso affermativo verranno cancellati gli elementi già presenti nel metodo." + Environment.NewLine
                                                                           , "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }

                    if (ret == DialogResult.Yes)
                    {
                        // Existing elements are erased before the new parameters are applied.
                        _metodo.Erase();

                        _metodo.ParametriMetodo = par.Clone();
                        MetodoToForm();
                    }
                }
                else
                {
                    // Parameters that compare equal are still copied in and the view refreshed.
                    _metodo.ParametriMetodo = par.Clone();
                    MetodoToForm();
                }
            }
        }

        private void MetodoToForm()
        {
            listViewElementi_1.Items.Clear();
            listViewElementi_2.Items.Clear();
            listViewElementi_3.Items.Clear();
            listViewElementi_4.Items.Clear();
            listViewElementi_5.Items.Clear();

            // Recomputes the model's state before the coverage figures below are read from it.
            _metodo.CalcolaStato();

            foreach (TipoCombinazione tipoCombinazione in Enum.GetValues(typeof(TipoCombinazione)))
            {
                // Nessuna has no list view or label, so it is skipped.
                if (tipoCombinazione == TipoCombinazione.Nessuna)
                    continue;

                List<ElementoMetodo> lista;
                _metodo.Elementi.TryGetValue(tipoCombinazione, out lista);

                if (lista == null)
                    continue;

                String nome = String.Format("listViewElementi_{0}", (int)tipoCombinazione);
                // Looks up the control by name, so each list view must be named
                // listViewElementi_N, with N the integer value of its TipoCombinazione.
                ListView listView = (ListView)this.Controls.Find(nome, true)[0];

                foreach (ElementoMetodo item in lista)
                {
                    ListViewItem newItem = new ListViewItem(item.algoritmo.Descrizione);

                    // The second column holds this element's own coverage over the method's play
                    // cases, for example "40%".
                    newItem.SubItems.Add( item.algoritmo.Copertura( _metodo.CasiGioco).ToString() + "%");

                    // Handlers read the ElementoMetodo back from the Tag to get its algorithm,
                    // DateCoperte and guid.
                    newItem.Tag = item;

                    listView.Items.Add(newItem);
                }

                // Selecting the first row gives the next tier a default parent when something is
                // added.
                if (listView.Items.Count > 0)
                    listView.Items[0].Selected = true;

                // Determino la copertura 
                nome = String.Format("labelPercCopLista_{0}", (int)tipoCombinazione);
                Label lbl = (Label)this.Controls.Find(nome, true)[0];

                if (lista.Count > 0)
                {
                    int percentuale = _metodo.CalcolaCopertura(lista);

                    // Colour bands: 50 or less is red, 51 to 99 is yellow, exactly 100 is green;
                    // for example 75 gives yellow. Any other value leaves the colour unchanged.
                    if (percentuale <= 50)
                        lbl.BackColor = Color.Red;
                    else if (percentuale > 50 && percentuale < 100)
                        lbl.BackColor = Color.Yellow;
                    else if (percentuale == 100)
                        lbl.BackColor = Color.LawnGreen;

                    lbl.Text = percentuale.ToString() + "%";
                }
                else
                {
                    // An empty tier takes the form's background and shows 0%.
                    lbl.BackColor = this.BackColor;
                    lbl.Text = "0%";
                }
            }

            this.textBoxNomeMetodo.Text = _metodo.NomeMetodo;

            // The wheels are recomputed before the list box is filled from ruoteGiocoConsolidate.
            _metodo.CalcolaGiocate();
            this.listBoxRuoteGiocoConsolidate.Items.Clear();
            if ( _metodo.ruoteGiocoConsolidate.Count > 0 )
            {
                foreach( TipoRuota ruota in _metodo.ruoteGiocoConsolidate )
                  this.listBoxRuoteGiocoConsolidate.Items.Add( ruota.ToString() );
            }
            else
            {
                this.listBoxRuoteGiocoConsolidate.Items.Add("Nessuna");
            }

            // Called directly so the delete buttons match the selections after the rebuild,
            // including lists that ended up empty.
            listViewElementi_1_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Shared by all five add buttons: the Tag, "1" to "5", is decoded to the tier to add to.
        /// </summary>
        private void ButtonAmbata_Click(object sender, EventArgs e)
        {        
            TipoCombinazione tipoComb = LottoLibrary2.Utility.DecodificaTipoCombinazione(Convert.ToInt32(((Button)sender).Tag)); 

            AggiungiElemento(tipoComb);
        }

        private void AggiungiElemento(TipoCombinazione tipoComb)
        {         
            List<String> listaSelezionata = new List<string>();
            // Clearing first makes the next check true, so the activating draws are recomputed on
            // every add.
            _metodo.EstrazioniAttivatrici.Clear();

            if (_metodo.EstrazioniAttivatrici.Count == 0)
                _metodo.CalcolaEstrazioniAttivatrici();

            // Collects the dates already covered by elements in the target tier itself, which are
            // passed on to the search dialog.
            HashSet<DateTime> nuoveEstrazioni = new HashSet<DateTime>(  );

            switch (tipoComb)
            {
                case TipoCombinazione.Ambata: // 1
                    {
                        // Unione di tutti gli eventi
                        foreach (ListViewItem lvi in this.listViewElementi_1.Items)
                            nuoveEstrazioni.UnionWith( ((ElementoMetodo)lvi.Tag).algoritmo.DateCoperte );

                        break;
                    }

                case TipoCombinazione.Ambo:  // 2
                    {
                        // Unione di tutti gli eventi
                        foreach (ListViewItem lvi in this.listViewElementi_2.Items)
                            nuoveEstrazioni.UnionWith( ((ElementoMetodo)lvi.Tag).algoritmo.DateCoperte );

                        // Salvo i GUID degli elementi selezionati
                        foreach ( ListViewItem lvi in this.listViewElementi_1.SelectedItems )
                            listaSelezionata.Add( ((ElementoMetodo)lvi.Tag).guid );
                        
                        break;
                    }

                case TipoCombinazione.Terno:  // 3
                    {
                        // Unione di tutti gli eventi
                        foreach (ListViewItem lvi in this.listViewElementi_3.Items)
                            nuoveEstrazioni.UnionWith(((ElementoMetodo)lvi.Tag).algoritmo.DateCoperte);

                        // Salvo i GUID degli elementi selezionati
                        foreach (ListViewItem lvi in this.listViewElementi_2.SelectedItems)
                            listaSelezionata.Add(((ElementoMetodo)lvi.Tag).guid);

                        break;
                    }

                case TipoCombinazione.Quaterna: // 4
                    {
                        // Unione di tutti gli eventi
                        foreach (ListViewItem lvi in this.listViewElementi_4.Items)
                            nuoveEstrazioni.UnionWith( ((ElementoMetodo)lvi.Tag).algoritmo.DateCoperte );

                        // Salvo i GUID degli elementi selezionati
                        foreach (ListViewItem lvi in this.listViewElementi_3.SelectedItems)
                            listaSelezionata.Add(((ElementoMetodo)lvi.Tag).guid);

                        break;
                    }

                case TipoCombinazione.Cinquina: // 5
                    {
                        // Unione di tutti gli eventi
                        foreach (ListViewItem lvi in this.listViewElementi_5.Items)
                            nuoveEstrazioni.UnionWith( ((ElementoMetodo)lvi.Tag).algoritmo.DateCoperte);

                        // Salvo i GUID degli elementi selezionati
                        foreach (ListViewItem lvi in this.listViewElementi_4.SelectedItems)
                            listaSelezionata.Add(((ElementoMetodo)lvi.Tag).guid);
                        
                        break;
                    }
            }

            // Every tier except ambata needs at least one parent selected in the tier below;
            // without one nothing is opened.
            if ((tipoComb != TipoCombinazione.Ambata) && (listaSelezionata.Count == 0))
            {
                MessageBox.Show("Occorre selezionare almeno una giocata dalla lista precedente", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            FormRicerca dialog = new FormRicerca( _metodo, tipoComb, listaSelezionata, nuoveEstrazioni);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                List<ElementoMetodo> lista = null;
                _metodo.Elementi.TryGetValue(tipoComb, out lista);

                // Each chosen algorithm is cloned into a new element linked to every selected
                // parent GUID. The target tier's list is expected to exist in Elementi.
                foreach (Algoritmo item in dialog.AlgoritmiSelezionati)
                {
                    ElementoMetodo elem = new ElementoMetodo();
                    elem.algoritmo = item.Clone();

                    foreach (string guid in listaSelezionata)
                        elem.abbinatoAGUID.Add(guid);

                    lista.Add(elem);
                }
            }
            // A form shown with ShowDialog is not disposed on close, so it is disposed here once
            // its results are read.
            dialog.Dispose();

            MetodoToForm();
        }

        /// <summary>
        /// Adds to listaSelezionata the GUID of every element linked to a GUID already in it.
        /// Enum.GetValues returns the tiers in ascending order, so one pass follows chains upward:
        /// deleting ambata A adds ambo B linked to A, then terno C linked to B.
        /// </summary>
        private void CalcolaDipendenze(List<string> listaSelezionata)
        {
            foreach (TipoCombinazione tipoComb in Enum.GetValues(typeof(TipoCombinazione)))
            {
                if (tipoComb == TipoCombinazione.Ambata)
                    continue;

                List<ElementoMetodo> lista = null;
                _metodo.Elementi.TryGetValue(tipoComb, out lista);

                foreach (ElementoMetodo elemento in lista)
                {
                    // The loop runs over the element's links, not over listaSelezionata, so adding
                    // to the list here does not disturb the enumeration.
                    foreach (string guid in elemento.abbinatoAGUID)
                        if (listaSelezionata.Contains(guid))
                            listaSelezionata.Add(elemento.guid);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, gathers the GUIDs selected in the given tier, extends them with
        /// dependents, deletes each one from the model and refreshes.
        /// </summary>
        private void CancellaElemento( TipoCombinazione tipoComb ) 
        {
            if( MessageBox.Show("Confermi la cancellazione ?", "Attenzione",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes )
            {
                String nome = String.Format("listViewElementi_{0}", (int)tipoComb);
                ListView listView = (ListView)this.Controls.Find(nome, true)[0];

                List<String> listaSelezionata = new List<string>();
                foreach (ListViewItem item in listView.SelectedItems)
                    listaSelezionata.Add(((ElementoMetodo)item.Tag).guid);

                CalcolaDipendenze(listaSelezionata);

                foreach( string guid in listaSelezionata)
                {
                    _metodo.CancellaElemento(guid);
                }

                MetodoToForm();
            }
        }

        /// <summary>
        /// The activating draws are cleared before the behaviour is recomputed and shown in the
        /// statistics dialog.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Ricalcolo in front-end
            _metodo.EstrazioniAttivatrici.Clear();

            _metodo.CalcolaComportamento();

            FormStatisticaMetodo formStatistica = new FormStatisticaMetodo(_metodo);
            formStatistica.ShowDialog();
        }
        
        /// <summary>
        /// Shared by all five delete buttons, which use the same "1" to "5" Tag mapping as the add
        /// buttons.
        /// </summary>
        private void buttonCancellaElemento_Click(object sender, EventArgs e)
        {
            TipoCombinazione tipoComb = LottoLibrary2.Utility.DecodificaTipoCombinazione(Convert.ToInt32(((Button)sender).Tag)); 

            CancellaElemento(tipoComb);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// The designer sets KeyPreview, so Escape reaches the form even while a child control has
        /// focus.
        /// </summary>
        private void FormMetodi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.CloseForm();
        }

        private void CloseForm()
        {
            Close();
        }

        /// <summary>
        /// Shared by all five list views: it sets every delete button at once, each enabled only
        /// while its own list has a selection.
        /// </summary>
        private void listViewElementi_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonCancellaElementoLista_1.Enabled = (this.listViewElementi_1.SelectedItems.Count > 0);
            buttonCancellaElementoLista_2.Enabled = (this.listViewElementi_2.SelectedItems.Count > 0);
            buttonCancellaElementoLista_3.Enabled = (this.listViewElementi_3.SelectedItems.Count > 0);
            buttonCancellaElementoLista_4.Enabled = (this.listViewElementi_4.SelectedItems.Count > 0);
            buttonCancellaElementoLista_5.Enabled = (this.listViewElementi_5.SelectedItems.Count > 0);
        }

        private void salvaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Statiche.saveMethodDialog.ShowDialog() == DialogResult.OK)
            {
                // The name is copied from the text box into the model before writing, since
                // MetodoToForm only copies it the other way.
                _metodo.NomeMetodo = this.textBoxNomeMetodo.Text;
                _metodo.Salva(Statiche.saveMethodDialog.FileName);
                MessageBox.Show( "Metodo salvato in " + Statiche.saveMethodDialog.FileName, "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void caricaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if( Statiche.openMethodDialog.ShowDialog() == DialogResult.OK )
            {
                // A false return means the file could not be loaded, and the current view is kept
                // as it is.
                if (_metodo.Carica(Statiche.openMethodDialog.FileName))
                {
                    // Ricalcolo in front-end
                    _metodo.CalcolaComportamento();
                    MetodoToForm();
                    MessageBox.Show( "Metodo caricato da " + Statiche.openMethodDialog.FileName, "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show("Il metodo è stato salvato in una versione non compatibile con Metodi Evolution 5");
            }
        }

        private void azzeraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Sei sicuri di voler azzerare il metodo?", "Conferma", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A fresh Metodo drops elements, name and parameters together.
                _metodo = new Metodo();
                MetodoToForm();
            }
        }
    }
}
