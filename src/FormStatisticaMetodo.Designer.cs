namespace Metodi_Evolution
{
    partial class FormStatisticaMetodo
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
            this.textBoxTesto = new System.Windows.Forms.TextBox();
            this.labelCasi = new System.Windows.Forms.Label();
            this.listViewSorti = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelAmbata = new System.Windows.Forms.Label();
            this.numericUpDownAmbata = new System.Windows.Forms.NumericUpDown();
            this.labelAmbo = new System.Windows.Forms.Label();
            this.numericUpDownAmbo = new System.Windows.Forms.NumericUpDown();
            this.labelTerno = new System.Windows.Forms.Label();
            this.numericUpDownTerno = new System.Windows.Forms.NumericUpDown();
            this.labelQuaterna = new System.Windows.Forms.Label();
            this.numericUpDownQuaterna = new System.Windows.Forms.NumericUpDown();
            this.labelCinquina = new System.Windows.Forms.Label();
            this.numericUpDownCinquina = new System.Windows.Forms.NumericUpDown();
            this.labelVincita = new System.Windows.Forms.Label();
            this.buttonChiudi = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAmbata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAmbo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTerno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuaterna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCinquina)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxTesto
            // 
            this.textBoxTesto.Font = new System.Drawing.Font("Courier New", 9F);
            this.textBoxTesto.Location = new System.Drawing.Point(12, 12);
            this.textBoxTesto.Multiline = true;
            this.textBoxTesto.Name = "textBoxTesto";
            this.textBoxTesto.ReadOnly = true;
            this.textBoxTesto.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxTesto.Size = new System.Drawing.Size(600, 600);
            this.textBoxTesto.TabIndex = 4;
            this.textBoxTesto.WordWrap = false;
            // 
            // labelCasi
            // 
            this.labelCasi.Location = new System.Drawing.Point(624, 12);
            this.labelCasi.Name = "labelCasi";
            this.labelCasi.Size = new System.Drawing.Size(270, 70);
            this.labelCasi.TabIndex = 1;
            // 
            // listViewSorti
            // 
            this.listViewSorti.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listViewSorti.FullRowSelect = true;
            this.listViewSorti.Location = new System.Drawing.Point(624, 90);
            this.listViewSorti.Name = "listViewSorti";
            this.listViewSorti.Size = new System.Drawing.Size(270, 140);
            this.listViewSorti.TabIndex = 2;
            this.listViewSorti.UseCompatibleStateImageBehavior = false;
            this.listViewSorti.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Sorte";
            this.columnHeader1.Width = 90;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Giocate";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Lunghetta";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 80;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelAmbata);
            this.groupBox1.Controls.Add(this.numericUpDownAmbata);
            this.groupBox1.Controls.Add(this.labelAmbo);
            this.groupBox1.Controls.Add(this.numericUpDownAmbo);
            this.groupBox1.Controls.Add(this.labelTerno);
            this.groupBox1.Controls.Add(this.numericUpDownTerno);
            this.groupBox1.Controls.Add(this.labelQuaterna);
            this.groupBox1.Controls.Add(this.numericUpDownQuaterna);
            this.groupBox1.Controls.Add(this.labelCinquina);
            this.groupBox1.Controls.Add(this.numericUpDownCinquina);
            this.groupBox1.Controls.Add(this.labelVincita);
            this.groupBox1.Location = new System.Drawing.Point(624, 240);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(270, 260);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Puntata per sorte ";
            // 
            // labelAmbata
            // 
            this.labelAmbata.AutoSize = true;
            this.labelAmbata.Location = new System.Drawing.Point(12, 33);
            this.labelAmbata.Name = "labelAmbata";
            this.labelAmbata.Size = new System.Drawing.Size(60, 15);
            this.labelAmbata.TabIndex = 10;
            this.labelAmbata.Text = "Ambata";
            // 
            // numericUpDownAmbata
            // 
            this.numericUpDownAmbata.DecimalPlaces = 2;
            this.numericUpDownAmbata.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numericUpDownAmbata.Location = new System.Drawing.Point(90, 30);
            this.numericUpDownAmbata.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownAmbata.Name = "numericUpDownAmbata";
            this.numericUpDownAmbata.Size = new System.Drawing.Size(80, 21);
            this.numericUpDownAmbata.TabIndex = 11;
            this.numericUpDownAmbata.ValueChanged += new System.EventHandler(this.CalcolaVincita);
            // 
            // labelAmbo
            // 
            this.labelAmbo.AutoSize = true;
            this.labelAmbo.Location = new System.Drawing.Point(12, 60);
            this.labelAmbo.Name = "labelAmbo";
            this.labelAmbo.Size = new System.Drawing.Size(60, 15);
            this.labelAmbo.TabIndex = 12;
            this.labelAmbo.Text = "Ambo";
            // 
            // numericUpDownAmbo
            // 
            this.numericUpDownAmbo.DecimalPlaces = 2;
            this.numericUpDownAmbo.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numericUpDownAmbo.Location = new System.Drawing.Point(90, 57);
            this.numericUpDownAmbo.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownAmbo.Name = "numericUpDownAmbo";
            this.numericUpDownAmbo.Size = new System.Drawing.Size(80, 21);
            this.numericUpDownAmbo.TabIndex = 13;
            this.numericUpDownAmbo.ValueChanged += new System.EventHandler(this.CalcolaVincita);
            // 
            // labelTerno
            // 
            this.labelTerno.AutoSize = true;
            this.labelTerno.Location = new System.Drawing.Point(12, 87);
            this.labelTerno.Name = "labelTerno";
            this.labelTerno.Size = new System.Drawing.Size(60, 15);
            this.labelTerno.TabIndex = 14;
            this.labelTerno.Text = "Terno";
            // 
            // numericUpDownTerno
            // 
            this.numericUpDownTerno.DecimalPlaces = 2;
            this.numericUpDownTerno.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numericUpDownTerno.Location = new System.Drawing.Point(90, 84);
            this.numericUpDownTerno.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownTerno.Name = "numericUpDownTerno";
            this.numericUpDownTerno.Size = new System.Drawing.Size(80, 21);
            this.numericUpDownTerno.TabIndex = 15;
            this.numericUpDownTerno.ValueChanged += new System.EventHandler(this.CalcolaVincita);
            // 
            // labelQuaterna
            // 
            this.labelQuaterna.AutoSize = true;
            this.labelQuaterna.Location = new System.Drawing.Point(12, 114);
            this.labelQuaterna.Name = "labelQuaterna";
            this.labelQuaterna.Size = new System.Drawing.Size(60, 15);
            this.labelQuaterna.TabIndex = 16;
            this.labelQuaterna.Text = "Quaterna";
            // 
            // numericUpDownQuaterna
            // 
            this.numericUpDownQuaterna.DecimalPlaces = 2;
            this.numericUpDownQuaterna.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numericUpDownQuaterna.Location = new System.Drawing.Point(90, 111);
            this.numericUpDownQuaterna.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownQuaterna.Name = "numericUpDownQuaterna";
            this.numericUpDownQuaterna.Size = new System.Drawing.Size(80, 21);
            this.numericUpDownQuaterna.TabIndex = 17;
            this.numericUpDownQuaterna.ValueChanged += new System.EventHandler(this.CalcolaVincita);
            // 
            // labelCinquina
            // 
            this.labelCinquina.AutoSize = true;
            this.labelCinquina.Location = new System.Drawing.Point(12, 141);
            this.labelCinquina.Name = "labelCinquina";
            this.labelCinquina.Size = new System.Drawing.Size(60, 15);
            this.labelCinquina.TabIndex = 18;
            this.labelCinquina.Text = "Cinquina";
            // 
            // numericUpDownCinquina
            // 
            this.numericUpDownCinquina.DecimalPlaces = 2;
            this.numericUpDownCinquina.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numericUpDownCinquina.Location = new System.Drawing.Point(90, 138);
            this.numericUpDownCinquina.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownCinquina.Name = "numericUpDownCinquina";
            this.numericUpDownCinquina.Size = new System.Drawing.Size(80, 21);
            this.numericUpDownCinquina.TabIndex = 19;
            this.numericUpDownCinquina.ValueChanged += new System.EventHandler(this.CalcolaVincita);
            // 
            // labelVincita
            // 
            this.labelVincita.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.labelVincita.Location = new System.Drawing.Point(12, 175);
            this.labelVincita.Name = "labelVincita";
            this.labelVincita.Size = new System.Drawing.Size(250, 40);
            this.labelVincita.TabIndex = 20;
            // 
            // buttonChiudi
            // 
            this.buttonChiudi.Image = global::Metodi_Evolution.Properties.Resources.abort;
            this.buttonChiudi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonChiudi.Location = new System.Drawing.Point(789, 580);
            this.buttonChiudi.Name = "buttonChiudi";
            this.buttonChiudi.Size = new System.Drawing.Size(105, 32);
            this.buttonChiudi.TabIndex = 3;
            this.buttonChiudi.Text = "Chiudi";
            this.buttonChiudi.UseVisualStyleBackColor = true;
            this.buttonChiudi.Click += new System.EventHandler(this.buttonChiudi_Click);
            // 
            // FormStatisticaMetodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(906, 624);
            this.Controls.Add(this.buttonChiudi);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.listViewSorti);
            this.Controls.Add(this.labelCasi);
            this.Controls.Add(this.textBoxTesto);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormStatisticaMetodo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Statistica metodo";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormStatisticaMetodo_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAmbata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAmbo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTerno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuaterna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCinquina)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxTesto;
        private System.Windows.Forms.Label labelCasi;
        private System.Windows.Forms.ListView listViewSorti;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelAmbata;
        private System.Windows.Forms.NumericUpDown numericUpDownAmbata;
        private System.Windows.Forms.Label labelAmbo;
        private System.Windows.Forms.NumericUpDown numericUpDownAmbo;
        private System.Windows.Forms.Label labelTerno;
        private System.Windows.Forms.NumericUpDown numericUpDownTerno;
        private System.Windows.Forms.Label labelQuaterna;
        private System.Windows.Forms.NumericUpDown numericUpDownQuaterna;
        private System.Windows.Forms.Label labelCinquina;
        private System.Windows.Forms.NumericUpDown numericUpDownCinquina;
        private System.Windows.Forms.Label labelVincita;
        private System.Windows.Forms.Button buttonChiudi;
    }
}
