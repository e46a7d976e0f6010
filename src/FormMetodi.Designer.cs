namespace Metodi_Evolution
{
    partial class FormMetodi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMetodi));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.salvaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.caricaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.azzeraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.listViewElementi_5 = new System.Windows.Forms.ListView();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.listViewElementi_4 = new System.Windows.Forms.ListView();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.listViewElementi_3 = new System.Windows.Forms.ListView();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.listViewElementi_2 = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.listViewElementi_1 = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.buttonCancellaElementoLista_5 = new System.Windows.Forms.Button();
            this.buttonCancellaElementoLista_4 = new System.Windows.Forms.Button();
            this.buttonCancellaElementoLista_3 = new System.Windows.Forms.Button();
            this.buttonCancellaElementoLista_2 = new System.Windows.Forms.Button();
            this.buttonCancellaElementoLista_1 = new System.Windows.Forms.Button();
            this.buttonCinquina = new System.Windows.Forms.Button();
            this.buttonQuaterna = new System.Windows.Forms.Button();
            this.buttonTerno = new System.Windows.Forms.Button();
            this.buttonAmbo = new System.Windows.Forms.Button();
            this.ButtonAmbata = new System.Windows.Forms.Button();
            this.labelPercCopLista_1 = new System.Windows.Forms.Label();
            this.labelPercCopLista_2 = new System.Windows.Forms.Label();
            this.labelPercCopLista_3 = new System.Windows.Forms.Label();
            this.labelPercCopLista_4 = new System.Windows.Forms.Label();
            this.labelPercCopLista_5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxNomeMetodo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.listBoxRuoteGiocoConsolidate = new System.Windows.Forms.ListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1005, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salvaToolStripMenuItem,
            this.caricaToolStripMenuItem,
            this.toolStripMenuItem1,
            this.azzeraToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(78, 22);
            this.toolStripDropDownButton1.Text = "Metodo";
            // 
            // salvaToolStripMenuItem
            // 
            this.salvaToolStripMenuItem.Name = "salvaToolStripMenuItem";
            this.salvaToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.salvaToolStripMenuItem.Text = "Salva";
            this.salvaToolStripMenuItem.Click += new System.EventHandler(this.salvaToolStripMenuItem_Click);
            // 
            // caricaToolStripMenuItem
            // 
            this.caricaToolStripMenuItem.Name = "caricaToolStripMenuItem";
            this.caricaToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.caricaToolStripMenuItem.Text = "Carica";
            this.caricaToolStripMenuItem.Click += new System.EventHandler(this.caricaToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(105, 6);
            // 
            // azzeraToolStripMenuItem
            // 
            this.azzeraToolStripMenuItem.Name = "azzeraToolStripMenuItem";
            this.azzeraToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.azzeraToolStripMenuItem.Text = "Azzera";
            this.azzeraToolStripMenuItem.Click += new System.EventHandler(this.azzeraToolStripMenuItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::Metodi_Evolution.Properties.Resources.gear;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(108, 22);
            this.toolStripButton1.Text = "Configurazione";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::Metodi_Evolution.Properties.Resources.statistica_16x16;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(74, 22);
            this.toolStripButton2.Text = "Statistica";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::Metodi_Evolution.Properties.Resources.abort;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(47, 22);
            this.toolStripButton3.Text = "Esci";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // listViewElementi_5
            // 
            this.listViewElementi_5.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader31,
            this.columnHeader6});
            this.listViewElementi_5.FullRowSelect = true;
            this.listViewElementi_5.HideSelection = false;
            this.listViewElementi_5.Location = new System.Drawing.Point(341, 385);
            this.listViewElementi_5.Name = "listViewElementi_5";
            this.listViewElementi_5.Size = new System.Drawing.Size(327, 247);
            this.listViewElementi_5.TabIndex = 53;
            this.listViewElementi_5.Tag = "5";
            this.listViewElementi_5.UseCompatibleStateImageBehavior = false;
            this.listViewElementi_5.View = System.Windows.Forms.View.Details;
            this.listViewElementi_5.SelectedIndexChanged += new System.EventHandler(this.listViewElementi_1_SelectedIndexChanged);
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "Cinquina";
            this.columnHeader31.Width = 240;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Cop.";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 50;
            // 
            // listViewElementi_4
            // 
            this.listViewElementi_4.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader24,
            this.columnHeader5});
            this.listViewElementi_4.FullRowSelect = true;
            this.listViewElementi_4.HideSelection = false;
            this.listViewElementi_4.Location = new System.Drawing.Point(12, 385);
            this.listViewElementi_4.Name = "listViewElementi_4";
            this.listViewElementi_4.Size = new System.Drawing.Size(327, 247);
            this.listViewElementi_4.TabIndex = 52;
            this.listViewElementi_4.Tag = "4";
            this.listViewElementi_4.UseCompatibleStateImageBehavior = false;
            this.listViewElementi_4.View = System.Windows.Forms.View.Details;
            this.listViewElementi_4.SelectedIndexChanged += new System.EventHandler(this.listViewElementi_1_SelectedIndexChanged);
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Quaterna";
            this.columnHeader24.Width = 240;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Cop.";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader5.Width = 50;
            // 
            // listViewElementi_3
            // 
            this.listViewElementi_3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader17,
            this.columnHeader4});
            this.listViewElementi_3.FullRowSelect = true;
            this.listViewElementi_3.HideSelection = false;
            this.listViewElementi_3.Location = new System.Drawing.Point(670, 66);
            this.listViewElementi_3.Name = "listViewElementi_3";
            this.listViewElementi_3.Size = new System.Drawing.Size(327, 247);
            this.listViewElementi_3.TabIndex = 51;
            this.listViewElementi_3.Tag = "3";
            this.listViewElementi_3.UseCompatibleStateImageBehavior = false;
            this.listViewElementi_3.View = System.Windows.Forms.View.Details;
            this.listViewElementi_3.SelectedIndexChanged += new System.EventHandler(this.listViewElementi_1_SelectedIndexChanged);
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Terno";
            this.columnHeader17.Width = 240;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Cop.";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 50;
            // 
            // listViewElementi_2
            // 
            this.listViewElementi_2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader2});
            this.listViewElementi_2.FullRowSelect = true;
            this.listViewElementi_2.HideSelection = false;
            this.listViewElementi_2.Location = new System.Drawing.Point(341, 66);
            this.listViewElementi_2.Name = "listViewElementi_2";
            this.listViewElementi_2.Size = new System.Drawing.Size(327, 247);
            this.listViewElementi_2.TabIndex = 50;
            this.listViewElementi_2.Tag = "2";
            this.listViewElementi_2.UseCompatibleStateImageBehavior = false;
            this.listViewElementi_2.View = System.Windows.Forms.View.Details;
            this.listViewElementi_2.SelectedIndexChanged += new System.EventHandler(this.listViewElementi_1_SelectedIndexChanged);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Ambo";
            this.columnHeader8.Width = 240;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Cop.";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 50;
            // 
            // listViewElementi_1
            // 
            this.listViewElementi_1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader1});
            this.listViewElementi_1.FullRowSelect = true;
            this.listViewElementi_1.HideSelection = false;
            this.listViewElementi_1.Location = new System.Drawing.Point(12, 66);
            this.listViewElementi_1.Name = "listViewElementi_1";
            this.listViewElementi_1.Size = new System.Drawing.Size(327, 247);
            this.listViewElementi_1.TabIndex = 44;
            this.listViewElementi_1.Tag = "1";
            this.listViewElementi_1.UseCompatibleStateImageBehavior = false;
            this.listViewElementi_1.View = System.Windows.Forms.View.Details;
            this.listViewElementi_1.SelectedIndexChanged += new System.EventHandler(this.listViewElementi_1_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Ambata";
            this.columnHeader3.Width = 240;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Cop.";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader1.Width = 50;
            // 
            // buttonCancellaElementoLista_5
            // 
            this.buttonCancellaElementoLista_5.Image = global::Metodi_Evolution.Properties.Resources.del;
            this.buttonCancellaElementoLista_5.Location = new System.Drawing.Point(625, 638);
            this.buttonCancellaElementoLista_5.Name = "buttonCancellaElementoLista_5";
            this.buttonCancellaElementoLista_5.Size = new System.Drawing.Size(43, 28);
            this.buttonCancellaElementoLista_5.TabIndex = 58;
            this.buttonCancellaElementoLista_5.Tag = "5";
            this.buttonCancellaElementoLista_5.UseVisualStyleBackColor = true;
            this.buttonCancellaElementoLista_5.Click += new System.EventHandler(this.buttonCancellaElemento_Click);
            // 
            // buttonCancellaElementoLista_4
            // 
            this.buttonCancellaElementoLista_4.Image = global::Metodi_Evolution.Properties.Resources.del;
            this.buttonCancellaElementoLista_4.Location = new System.Drawing.Point(296, 638);
            this.buttonCancellaElementoLista_4.Name = "buttonCancellaElementoLista_4";
            this.buttonCancellaElementoLista_4.Size = new System.Drawing.Size(43, 28);
            this.buttonCancellaElementoLista_4.TabIndex = 57;
            this.buttonCancellaElementoLista_4.Tag = "4";
            this.buttonCancellaElementoLista_4.UseVisualStyleBackColor = true;
            this.buttonCancellaElementoLista_4.Click += new System.EventHandler(this.buttonCancellaElemento_Click);
            // 
            // buttonCancellaElementoLista_3
            // 
            this.buttonCancellaElementoLista_3.Image = global::Metodi_Evolution.Properties.Resources.del;
            this.buttonCancellaElementoLista_3.Location = new System.Drawing.Point(954, 319);
            this.buttonCancellaElementoLista_3.Name = "buttonCancellaElementoLista_3";
            this.buttonCancellaElementoLista_3.Size = new System.Drawing.Size(43, 28);
            this.buttonCancellaElementoLista_3.TabIndex = 56;
            this.buttonCancellaElementoLista_3.Tag = "3";
            this.buttonCancellaElementoLista_3.UseVisualStyleBackColor = true;
            this.buttonCancellaElementoLista_3.Click += new System.EventHandler(this.buttonCancellaElemento_Click);
            // 
            // buttonCancellaElementoLista_2
            // 
            this.buttonCancellaElementoLista_2.Image = global::Metodi_Evolution.Properties.Resources.del;
            this.buttonCancellaElementoLista_2.Location = new System.Drawing.Point(625, 319);
            this.buttonCancellaElementoLista_2.Name = "buttonCancellaElementoLista_2";
            this.buttonCancellaElementoLista_2.Size = new System.Drawing.Size(43, 28);
            this.buttonCancellaElementoLista_2.TabIndex = 55;
            this.buttonCancellaElementoLista_2.Tag = "2";
            this.buttonCancellaElementoLista_2.UseVisualStyleBackColor = true;
            this.buttonCancellaElementoLista_2.Click += new System.EventHandler(this.buttonCancellaElemento_Click);
            // 
            // buttonCancellaElementoLista_1
            // 
            this.buttonCancellaElementoLista_1.Image = global::Metodi_Evolution.Properties.Resources.del;
            this.buttonCancellaElementoLista_1.Location = new System.Drawing.Point(296, 319);
            this.buttonCancellaElementoLista_1.Name = "buttonCancellaElementoLista_1";
            this.buttonCancellaElementoLista_1.Size = new System.Drawing.Size(43, 28);
            this.buttonCancellaElementoLista_1.TabIndex = 54;
            this.buttonCancellaElementoLista_1.Tag = "1";
            this.buttonCancellaElementoLista_1.UseVisualStyleBackColor = true;
            this.buttonCancellaElementoLista_1.Click += new System.EventHandler(this.buttonCancellaElemento_Click);
            // 
            // buttonCinquina
            // 
            this.buttonCinquina.Image = global::Metodi_Evolution.Properties.Resources.add;
            this.buttonCinquina.Location = new System.Drawing.Point(341, 638);
            this.buttonCinquina.Name = "buttonCinquina";
            this.buttonCinquina.Size = new System.Drawing.Size(43, 28);
            this.buttonCinquina.TabIndex = 49;
            this.buttonCinquina.Tag = "5";
            this.buttonCinquina.UseVisualStyleBackColor = true;
            this.buttonCinquina.Click += new System.EventHandler(this.ButtonAmbata_Click);
            // 
            // buttonQuaterna
            // 
            this.buttonQuaterna.Image = global::Metodi_Evolution.Properties.Resources.add;
            this.buttonQuaterna.Location = new System.Drawing.Point(12, 638);
            this.buttonQuaterna.Name = "buttonQuaterna";
            this.buttonQuaterna.Size = new System.Drawing.Size(43, 28);
            this.buttonQuaterna.TabIndex = 48;
            this.buttonQuaterna.Tag = "4";
            this.buttonQuaterna.UseVisualStyleBackColor = true;
            this.buttonQuaterna.Click += new System.EventHandler(this.ButtonAmbata_Click);
            // 
            // buttonTerno
            // 
            this.buttonTerno.Image = global::Metodi_Evolution.Properties.Resources.add;
            this.buttonTerno.Location = new System.Drawing.Point(670, 319);
            this.buttonTerno.Name = "buttonTerno";
            this.buttonTerno.Size = new System.Drawing.Size(43, 28);
            this.buttonTerno.TabIndex = 47;
            this.buttonTerno.Tag = "3";
            this.buttonTerno.UseVisualStyleBackColor = true;
            this.buttonTerno.Click += new System.EventHandler(this.ButtonAmbata_Click);
            // 
            // buttonAmbo
            // 
            this.buttonAmbo.Image = global::Metodi_Evolution.Properties.Resources.add;
            this.buttonAmbo.Location = new System.Drawing.Point(341, 319);
            this.buttonAmbo.Name = "buttonAmbo";
            this.buttonAmbo.Size = new System.Drawing.Size(43, 28);
            this.buttonAmbo.TabIndex = 46;
            this.buttonAmbo.Tag = "2";
            this.buttonAmbo.UseVisualStyleBackColor = true;
            this.buttonAmbo.Click += new System.EventHandler(this.ButtonAmbata_Click);
            // 
            // ButtonAmbata
            // 
            this.ButtonAmbata.Image = global::Metodi_Evolution.Properties.Resources.add;
            this.ButtonAmbata.Location = new System.Drawing.Point(12, 319);
            this.ButtonAmbata.Name = "ButtonAmbata";
            this.ButtonAmbata.Size = new System.Drawing.Size(43, 28);
            this.ButtonAmbata.TabIndex = 45;
            this.ButtonAmbata.Tag = "1";
            this.ButtonAmbata.UseVisualStyleBackColor = true;
            this.ButtonAmbata.Click += new System.EventHandler(this.ButtonAmbata_Click);
            // 
            // labelPercCopLista_1
            // 
            this.labelPercCopLista_1.Location = new System.Drawing.Point(289, 43);
            this.labelPercCopLista_1.Name = "labelPercCopLista_1";
            this.labelPercCopLista_1.Size = new System.Drawing.Size(50, 15);
            this.labelPercCopLista_1.TabIndex = 65;
            this.labelPercCopLista_1.Text = "0%";
            this.labelPercCopLista_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPercCopLista_2
            // 
            this.labelPercCopLista_2.Location = new System.Drawing.Point(618, 43);
            this.labelPercCopLista_2.Name = "labelPercCopLista_2";
            this.labelPercCopLista_2.Size = new System.Drawing.Size(50, 15);
            this.labelPercCopLista_2.TabIndex = 66;
            this.labelPercCopLista_2.Text = "0%";
            this.labelPercCopLista_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPercCopLista_3
            // 
            this.labelPercCopLista_3.Location = new System.Drawing.Point(947, 43);
            this.labelPercCopLista_3.Name = "labelPercCopLista_3";
            this.labelPercCopLista_3.Size = new System.Drawing.Size(50, 15);
            this.labelPercCopLista_3.TabIndex = 67;
            this.labelPercCopLista_3.Text = "0%";
            this.labelPercCopLista_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPercCopLista_4
            // 
            this.labelPercCopLista_4.Location = new System.Drawing.Point(289, 363);
            this.labelPercCopLista_4.Name = "labelPercCopLista_4";
            this.labelPercCopLista_4.Size = new System.Drawing.Size(50, 15);
            this.labelPercCopLista_4.TabIndex = 68;
            this.labelPercCopLista_4.Text = "0%";
            this.labelPercCopLista_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPercCopLista_5
            // 
            this.labelPercCopLista_5.Location = new System.Drawing.Point(618, 363);
            this.labelPercCopLista_5.Name = "labelPercCopLista_5";
            this.labelPercCopLista_5.Size = new System.Drawing.Size(50, 15);
            this.labelPercCopLista_5.TabIndex = 69;
            this.labelPercCopLista_5.Text = "0%";
            this.labelPercCopLista_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 15);
            this.label1.TabIndex = 70;
            this.label1.Text = "AMBATE";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(341, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 15);
            this.label2.TabIndex = 71;
            this.label2.Text = "AMBI";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(670, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 15);
            this.label3.TabIndex = 72;
            this.label3.Text = "TERNI";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 363);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 15);
            this.label4.TabIndex = 73;
            this.label4.Text = "QUATERNE";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(341, 363);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 15);
            this.label5.TabIndex = 74;
            this.label5.Text = "CINQUINE";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.textBoxNomeMetodo);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.listBoxRuoteGiocoConsolidate);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(674, 385);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(323, 247);
            this.panel1.TabIndex = 75;
            // 
            // textBoxNomeMetodo
            // 
            this.textBoxNomeMetodo.Location = new System.Drawing.Point(6, 178);
            this.textBoxNomeMetodo.Name = "textBoxNomeMetodo";
            this.textBoxNomeMetodo.Size = new System.Drawing.Size(302, 21);
            this.textBoxNomeMetodo.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 160);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 15);
            this.label7.TabIndex = 3;
            this.label7.Text = "Nome metodo";
            // 
            // listBoxRuoteGiocoConsolidate
            // 
            this.listBoxRuoteGiocoConsolidate.FormattingEnabled = true;
            this.listBoxRuoteGiocoConsolidate.ItemHeight = 15;
            this.listBoxRuoteGiocoConsolidate.Location = new System.Drawing.Point(6, 34);
            this.listBoxRuoteGiocoConsolidate.MultiColumn = true;
            this.listBoxRuoteGiocoConsolidate.Name = "listBoxRuoteGiocoConsolidate";
            this.listBoxRuoteGiocoConsolidate.Size = new System.Drawing.Size(302, 109);
            this.listBoxRuoteGiocoConsolidate.Sorted = true;
            this.listBoxRuoteGiocoConsolidate.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 15);
            this.label6.TabIndex = 0;
            this.label6.Text = "Ruote di gioco";
            // 
            // FormMetodi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1005, 679);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelPercCopLista_5);
            this.Controls.Add(this.labelPercCopLista_4);
            this.Controls.Add(this.labelPercCopLista_3);
            this.Controls.Add(this.labelPercCopLista_2);
            this.Controls.Add(this.labelPercCopLista_1);
            this.Controls.Add(this.buttonCancellaElementoLista_5);
            this.Controls.Add(this.buttonCancellaElementoLista_4);
            this.Controls.Add(this.buttonCancellaElementoLista_3);
            this.Controls.Add(this.buttonCancellaElementoLista_2);
            this.Controls.Add(this.buttonCancellaElementoLista_1);
            this.Controls.Add(this.listViewElementi_5);
            this.Controls.Add(this.listViewElementi_4);
            this.Controls.Add(this.listViewElementi_3);
            this.Controls.Add(this.listViewElementi_2);
            this.Controls.Add(this.buttonCinquina);
            this.Controls.Add(this.buttonQuaterna);
            this.Controls.Add(this.buttonTerno);
            this.Controls.Add(this.buttonAmbo);
            this.Controls.Add(this.ButtonAmbata);
            this.Controls.Add(this.listViewElementi_1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormMetodi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Costruttore di metodi";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMetodi_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Button buttonCancellaElementoLista_5;
        private System.Windows.Forms.Button buttonCancellaElementoLista_4;
        private System.Windows.Forms.Button buttonCancellaElementoLista_3;
        private System.Windows.Forms.Button buttonCancellaElementoLista_2;
        private System.Windows.Forms.Button buttonCancellaElementoLista_1;
        private System.Windows.Forms.ListView listViewElementi_5;
        private System.Windows.Forms.ColumnHeader columnHeader31;
        private System.Windows.Forms.ListView listViewElementi_4;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ListView listViewElementi_3;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ListView listViewElementi_2;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Button buttonCinquina;
        private System.Windows.Forms.Button buttonQuaterna;
        private System.Windows.Forms.Button buttonTerno;
        private System.Windows.Forms.Button buttonAmbo;
        private System.Windows.Forms.Button ButtonAmbata;
        private System.Windows.Forms.ListView listViewElementi_1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Label labelPercCopLista_1;
        private System.Windows.Forms.Label labelPercCopLista_2;
        private System.Windows.Forms.Label labelPercCopLista_3;
        private System.Windows.Forms.Label labelPercCopLista_4;
        private System.Windows.Forms.Label labelPercCopLista_5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ListBox listBoxRuoteGiocoConsolidate;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem salvaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem caricaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem azzeraToolStripMenuItem;
        private System.Windows.Forms.TextBox textBoxNomeMetodo;
        private System.Windows.Forms.Label label7;
    }
}
