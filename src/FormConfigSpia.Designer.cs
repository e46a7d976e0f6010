namespace Metodi_Evolution
{
    partial class FormConfigSpia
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
            this.textBoxSpie = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkedListBoxRuoteSpie = new System.Windows.Forms.CheckedListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkedListBoxPosizioni = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownMinPres = new System.Windows.Forms.NumericUpDown();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonAbort = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinPres)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Numeri spia";
            // 
            // textBoxSpie
            // 
            this.textBoxSpie.Location = new System.Drawing.Point(120, 14);
            this.textBoxSpie.Name = "textBoxSpie";
            this.textBoxSpie.Size = new System.Drawing.Size(250, 21);
            this.textBoxSpie.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkedListBoxRuoteSpie);
            this.groupBox1.Location = new System.Drawing.Point(14, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(220, 200);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Ruote spia ";
            // 
            // checkedListBoxRuoteSpie
            // 
            this.checkedListBoxRuoteSpie.CheckOnClick = true;
            this.checkedListBoxRuoteSpie.ColumnWidth = 95;
            this.checkedListBoxRuoteSpie.FormattingEnabled = true;
            this.checkedListBoxRuoteSpie.Location = new System.Drawing.Point(10, 22);
            this.checkedListBoxRuoteSpie.MultiColumn = true;
            this.checkedListBoxRuoteSpie.Name = "checkedListBoxRuoteSpie";
            this.checkedListBoxRuoteSpie.Size = new System.Drawing.Size(200, 164);
            this.checkedListBoxRuoteSpie.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkedListBoxPosizioni);
            this.groupBox2.Location = new System.Drawing.Point(244, 48);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(126, 200);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Posizioni ";
            // 
            // checkedListBoxPosizioni
            // 
            this.checkedListBoxPosizioni.CheckOnClick = true;
            this.checkedListBoxPosizioni.FormattingEnabled = true;
            this.checkedListBoxPosizioni.Location = new System.Drawing.Point(10, 22);
            this.checkedListBoxPosizioni.Name = "checkedListBoxPosizioni";
            this.checkedListBoxPosizioni.Size = new System.Drawing.Size(106, 100);
            this.checkedListBoxPosizioni.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 264);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Presenze minime";
            // 
            // numericUpDownMinPres
            // 
            this.numericUpDownMinPres.Location = new System.Drawing.Point(120, 261);
            this.numericUpDownMinPres.Maximum = new decimal(new int[] { 55, 0, 0, 0 });
            this.numericUpDownMinPres.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownMinPres.Name = "numericUpDownMinPres";
            this.numericUpDownMinPres.Size = new System.Drawing.Size(60, 21);
            this.numericUpDownMinPres.TabIndex = 5;
            this.numericUpDownMinPres.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // buttonOk
            // 
            this.buttonOk.Image = global::Metodi_Evolution.Properties.Resources.check;
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOk.Location = new System.Drawing.Point(14, 300);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(105, 32);
            this.buttonOk.TabIndex = 6;
            this.buttonOk.Text = "Conferma";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonAbort
            // 
            this.buttonAbort.Image = global::Metodi_Evolution.Properties.Resources.abort;
            this.buttonAbort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAbort.Location = new System.Drawing.Point(265, 300);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(105, 32);
            this.buttonAbort.TabIndex = 7;
            this.buttonAbort.Text = "Annulla";
            this.buttonAbort.UseVisualStyleBackColor = true;
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // FormConfigSpia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(384, 346);
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.numericUpDownMinPres);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBoxSpie);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConfigSpia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurazione spie";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConfigSpia_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinPres)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxSpie;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckedListBox checkedListBoxRuoteSpie;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckedListBox checkedListBoxPosizioni;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownMinPres;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonAbort;
    }
}
