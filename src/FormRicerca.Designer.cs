namespace Metodi_Evolution
{
    partial class FormRicerca
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxTipoAlgoritmo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxTrasformazione = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownEstrArretrata = new System.Windows.Forms.NumericUpDown();
            this.buttonCerca = new System.Windows.Forms.Button();
            this.labelRisultato = new System.Windows.Forms.Label();
            this.listViewRisultati = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonAbort = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEstrArretrata)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tipo algoritmo";
            // 
            // comboBoxTipoAlgoritmo
            // 
            this.comboBoxTipoAlgoritmo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoAlgoritmo.FormattingEnabled = true;
            this.comboBoxTipoAlgoritmo.Location = new System.Drawing.Point(110, 12);
            this.comboBoxTipoAlgoritmo.Name = "comboBoxTipoAlgoritmo";
            this.comboBoxTipoAlgoritmo.Size = new System.Drawing.Size(250, 23);
            this.comboBoxTipoAlgoritmo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Trasformazione";
            // 
            // comboBoxTrasformazione
            // 
            this.comboBoxTrasformazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTrasformazione.FormattingEnabled = true;
            this.comboBoxTrasformazione.Location = new System.Drawing.Point(110, 41);
            this.comboBoxTrasformazione.Name = "comboBoxTrasformazione";
            this.comboBoxTrasformazione.Size = new System.Drawing.Size(250, 23);
            this.comboBoxTrasformazione.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(380, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "Estrazioni arretrate";
            // 
            // numericUpDownEstrArretrata
            // 
            this.numericUpDownEstrArretrata.Location = new System.Drawing.Point(510, 12);
            this.numericUpDownEstrArretrata.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownEstrArretrata.Name = "numericUpDownEstrArretrata";
            this.numericUpDownEstrArretrata.Size = new System.Drawing.Size(60, 21);
            this.numericUpDownEstrArretrata.TabIndex = 5;
            // 
            // buttonCerca
            // 
            this.buttonCerca.Image = global::Metodi_Evolution.Properties.Resources.gear;
            this.buttonCerca.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCerca.Location = new System.Drawing.Point(603, 12);
            this.buttonCerca.Name = "buttonCerca";
            this.buttonCerca.Size = new System.Drawing.Size(105, 32);
            this.buttonCerca.TabIndex = 6;
            this.buttonCerca.Text = "Cerca";
            this.buttonCerca.UseVisualStyleBackColor = true;
            this.buttonCerca.Click += new System.EventHandler(this.buttonCerca_Click);
            // 
            // labelRisultato
            // 
            this.labelRisultato.Location = new System.Drawing.Point(12, 74);
            this.labelRisultato.Name = "labelRisultato";
            this.labelRisultato.Size = new System.Drawing.Size(696, 18);
            this.labelRisultato.TabIndex = 7;
            // 
            // listViewRisultati
            // 
            this.listViewRisultati.CheckBoxes = true;
            this.listViewRisultati.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listViewRisultati.FullRowSelect = true;
            this.listViewRisultati.HideSelection = false;
            this.listViewRisultati.Location = new System.Drawing.Point(12, 96);
            this.listViewRisultati.Name = "listViewRisultati";
            this.listViewRisultati.Size = new System.Drawing.Size(696, 380);
            this.listViewRisultati.TabIndex = 8;
            this.listViewRisultati.UseCompatibleStateImageBehavior = false;
            this.listViewRisultati.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Algoritmo";
            this.columnHeader1.Width = 520;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Cop.";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Nuovi";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 70;
            // 
            // buttonOk
            // 
            this.buttonOk.Image = global::Metodi_Evolution.Properties.Resources.check;
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOk.Location = new System.Drawing.Point(12, 488);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(105, 32);
            this.buttonOk.TabIndex = 9;
            this.buttonOk.Text = "Conferma";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonAbort
            // 
            this.buttonAbort.Image = global::Metodi_Evolution.Properties.Resources.abort;
            this.buttonAbort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAbort.Location = new System.Drawing.Point(603, 488);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(105, 32);
            this.buttonAbort.TabIndex = 10;
            this.buttonAbort.Text = "Annulla";
            this.buttonAbort.UseVisualStyleBackColor = true;
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // FormRicerca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(720, 532);
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.listViewRisultati);
            this.Controls.Add(this.labelRisultato);
            this.Controls.Add(this.buttonCerca);
            this.Controls.Add(this.numericUpDownEstrArretrata);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxTrasformazione);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxTipoAlgoritmo);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRicerca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ricerca";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRicerca_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEstrArretrata)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxTipoAlgoritmo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxTrasformazione;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownEstrArretrata;
        private System.Windows.Forms.Button buttonCerca;
        private System.Windows.Forms.Label labelRisultato;
        private System.Windows.Forms.ListView listViewRisultati;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonAbort;
    }
}
