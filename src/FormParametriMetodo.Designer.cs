namespace Metodi_Evolution
{
    partial class FormParametriMetodo
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Liberare le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormParametriMetodo));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonConfRilSpie = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownColpiGioco = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownCasiAnalizzati = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButtonSpia = new System.Windows.Forms.RadioButton();
            this.ucEstrazioneAl = new LottoLibrary2.UserControls.UCEstrazione();
            this.comboBoxIndiceMensile = new System.Windows.Forms.ComboBox();
            this.radioButtonIndiceMensile = new System.Windows.Forms.RadioButton();
            this.buttonAbort = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxTipoRicercaRuoteGioco = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkedListBoxRuoteGioco = new System.Windows.Forms.CheckedListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxRuoteTutte = new System.Windows.Forms.CheckBox();
            this.checkBoxMesiTutti = new System.Windows.Forms.CheckBox();
            this.checkedListBoxMesi = new System.Windows.Forms.CheckedListBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColpiGioco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCasiAnalizzati)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonConfRilSpie);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.numericUpDownColpiGioco);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.numericUpDownCasiAnalizzati);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.radioButtonSpia);
            this.groupBox1.Controls.Add(this.ucEstrazioneAl);
            this.groupBox1.Controls.Add(this.comboBoxIndiceMensile);
            this.groupBox1.Controls.Add(this.radioButtonIndiceMensile);
            this.groupBox1.Location = new System.Drawing.Point(14, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(651, 143);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Parametri di calcolo ";
            // 
            // buttonConfRilSpie
            // 
            this.buttonConfRilSpie.Image = global::Metodi_Evolution.Properties.Resources.gear;
            this.buttonConfRilSpie.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConfRilSpie.Location = new System.Drawing.Point(248, 103);
            this.buttonConfRilSpie.Name = "buttonConfRilSpie";
            this.buttonConfRilSpie.Size = new System.Drawing.Size(114, 27);
            this.buttonConfRilSpie.TabIndex = 14;
            this.buttonConfRilSpie.Text = "Imposta";
            this.buttonConfRilSpie.UseVisualStyleBackColor = true;
            this.buttonConfRilSpie.Click += new System.EventHandler(this.buttonConfRilSpie_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 15);
            this.label7.TabIndex = 13;
            this.label7.Text = "Rileva per";
            // 
            // numericUpDownColpiGioco
            // 
            this.numericUpDownColpiGioco.Location = new System.Drawing.Point(560, 36);
            this.numericUpDownColpiGioco.Name = "numericUpDownColpiGioco";
            this.numericUpDownColpiGioco.Size = new System.Drawing.Size(77, 21);
            this.numericUpDownColpiGioco.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(471, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "Colpi di gioco";
            // 
            // numericUpDownCasiAnalizzati
            // 
            this.numericUpDownCasiAnalizzati.Location = new System.Drawing.Point(363, 36);
            this.numericUpDownCasiAnalizzati.Name = "numericUpDownCasiAnalizzati";
            this.numericUpDownCasiAnalizzati.Size = new System.Drawing.Size(77, 21);
            this.numericUpDownCasiAnalizzati.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(271, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "Casi analizzati";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Estrazione finale";
            // 
            // radioButtonSpia
            // 
            this.radioButtonSpia.AutoSize = true;
            this.radioButtonSpia.Location = new System.Drawing.Point(120, 106);
            this.radioButtonSpia.Name = "radioButtonSpia";
            this.radioButtonSpia.Size = new System.Drawing.Size(48, 19);
            this.radioButtonSpia.TabIndex = 10;
            this.radioButtonSpia.Text = "spia";
            this.radioButtonSpia.UseVisualStyleBackColor = true;
            // 
            // ucEstrazioneAl
            // 
            this.ucEstrazioneAl.Location = new System.Drawing.Point(127, 32);
            this.ucEstrazioneAl.Name = "ucEstrazioneAl";
            this.ucEstrazioneAl.Size = new System.Drawing.Size(114, 31);
            this.ucEstrazioneAl.TabIndex = 1;
            // 
            // comboBoxIndiceMensile
            // 
            this.comboBoxIndiceMensile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIndiceMensile.FormattingEnabled = true;
            this.comboBoxIndiceMensile.Location = new System.Drawing.Point(248, 74);
            this.comboBoxIndiceMensile.Name = "comboBoxIndiceMensile";
            this.comboBoxIndiceMensile.Size = new System.Drawing.Size(115, 23);
            this.comboBoxIndiceMensile.TabIndex = 9;
            // 
            // radioButtonIndiceMensile
            // 
            this.radioButtonIndiceMensile.AutoSize = true;
            this.radioButtonIndiceMensile.Checked = true;
            this.radioButtonIndiceMensile.Location = new System.Drawing.Point(120, 76);
            this.radioButtonIndiceMensile.Name = "radioButtonIndiceMensile";
            this.radioButtonIndiceMensile.Size = new System.Drawing.Size(105, 19);
            this.radioButtonIndiceMensile.TabIndex = 0;
            this.radioButtonIndiceMensile.TabStop = true;
            this.radioButtonIndiceMensile.Text = "indice mensile";
            this.radioButtonIndiceMensile.UseVisualStyleBackColor = true;
            // 
            // buttonAbort
            // 
            this.buttonAbort.Image = global::Metodi_Evolution.Properties.Resources.abort;
            this.buttonAbort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAbort.Location = new System.Drawing.Point(560, 456);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(105, 32);
            this.buttonAbort.TabIndex = 5;
            this.buttonAbort.Text = "Annulla";
            this.buttonAbort.UseVisualStyleBackColor = true;
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Image = global::Metodi_Evolution.Properties.Resources.check;
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOk.Location = new System.Drawing.Point(13, 456);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(105, 32);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Text = "Conferma";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxRuoteTutte);
            this.groupBox2.Controls.Add(this.comboBoxTipoRicercaRuoteGioco);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.checkedListBoxRuoteGioco);
            this.groupBox2.Location = new System.Drawing.Point(342, 164);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(323, 273);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Ruote di gioco ";
            // 
            // comboBoxTipoRicercaRuoteGioco
            // 
            this.comboBoxTipoRicercaRuoteGioco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoRicercaRuoteGioco.FormattingEnabled = true;
            this.comboBoxTipoRicercaRuoteGioco.Location = new System.Drawing.Point(78, 28);
            this.comboBoxTipoRicercaRuoteGioco.Name = "comboBoxTipoRicercaRuoteGioco";
            this.comboBoxTipoRicercaRuoteGioco.Size = new System.Drawing.Size(170, 23);
            this.comboBoxTipoRicercaRuoteGioco.TabIndex = 26;
            this.comboBoxTipoRicercaRuoteGioco.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoRicercaRuoteGioco_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 15);
            this.label1.TabIndex = 25;
            this.label1.Text = "Ruote";
            // 
            // checkedListBoxRuoteGioco
            // 
            this.checkedListBoxRuoteGioco.CheckOnClick = true;
            this.checkedListBoxRuoteGioco.FormattingEnabled = true;
            this.checkedListBoxRuoteGioco.Location = new System.Drawing.Point(78, 57);
            this.checkedListBoxRuoteGioco.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.checkedListBoxRuoteGioco.MultiColumn = true;
            this.checkedListBoxRuoteGioco.Name = "checkedListBoxRuoteGioco";
            this.checkedListBoxRuoteGioco.Size = new System.Drawing.Size(236, 180);
            this.checkedListBoxRuoteGioco.TabIndex = 18;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBoxMesiTutti);
            this.groupBox3.Controls.Add(this.checkedListBoxMesi);
            this.groupBox3.Location = new System.Drawing.Point(13, 164);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(323, 273);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = " Ciclica ";
            // 
            // checkBoxRuoteTutte
            // 
            this.checkBoxRuoteTutte.AutoSize = true;
            this.checkBoxRuoteTutte.Location = new System.Drawing.Point(17, 57);
            this.checkBoxRuoteTutte.Name = "checkBoxRuoteTutte";
            this.checkBoxRuoteTutte.Size = new System.Drawing.Size(53, 19);
            this.checkBoxRuoteTutte.TabIndex = 27;
            this.checkBoxRuoteTutte.Text = "Tutte";
            this.checkBoxRuoteTutte.UseVisualStyleBackColor = true;
            this.checkBoxRuoteTutte.CheckedChanged += new System.EventHandler(this.checkBoxRuoteTutte_CheckedChanged);
            // 
            // checkBoxMesiTutti
            // 
            this.checkBoxMesiTutti.AutoSize = true;
            this.checkBoxMesiTutti.Location = new System.Drawing.Point(10, 57);
            this.checkBoxMesiTutti.Name = "checkBoxMesiTutti";
            this.checkBoxMesiTutti.Size = new System.Drawing.Size(49, 19);
            this.checkBoxMesiTutti.TabIndex = 29;
            this.checkBoxMesiTutti.Text = "Tutti";
            this.checkBoxMesiTutti.UseVisualStyleBackColor = true;
            this.checkBoxMesiTutti.CheckedChanged += new System.EventHandler(this.checkBoxMesiTutti_CheckedChanged);
            // 
            // checkedListBoxMesi
            // 
            this.checkedListBoxMesi.CheckOnClick = true;
            this.checkedListBoxMesi.FormattingEnabled = true;
            this.checkedListBoxMesi.Location = new System.Drawing.Point(58, 57);
            this.checkedListBoxMesi.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.checkedListBoxMesi.MultiColumn = true;
            this.checkedListBoxMesi.Name = "checkedListBoxMesi";
            this.checkedListBoxMesi.Size = new System.Drawing.Size(257, 180);
            this.checkedListBoxMesi.TabIndex = 28;
            // 
            // FormParametriMetodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(677, 500);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormParametriMetodo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parametri metodo";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormParametriMetodo_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColpiGioco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCasiAnalizzati)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonConfRilSpie;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDownColpiGioco;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownCasiAnalizzati;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButtonSpia;
        private LottoLibrary2.UserControls.UCEstrazione ucEstrazioneAl;
        private System.Windows.Forms.ComboBox comboBoxIndiceMensile;
        private System.Windows.Forms.RadioButton radioButtonIndiceMensile;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonAbort;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckedListBox checkedListBoxRuoteGioco;
        private System.Windows.Forms.ComboBox comboBoxTipoRicercaRuoteGioco;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxRuoteTutte;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBoxMesiTutti;
        private System.Windows.Forms.CheckedListBox checkedListBoxMesi;
    }
}
