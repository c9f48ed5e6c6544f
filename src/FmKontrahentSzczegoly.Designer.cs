namespace SelroTro.TaxFree
{
    partial class FmKontrahentSzczegoly
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tcKlienci = new System.Windows.Forms.TabControl();
            this.tbDaneKlienta = new System.Windows.Forms.TabPage();
            this.gbDaneAdresowe = new System.Windows.Forms.GroupBox();
            this.lbPanstwo = new System.Windows.Forms.Label();
            this.edPanstwo = new System.Windows.Forms.TextBox();
            this.lbUlica = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.edUlica = new System.Windows.Forms.TextBox();
            this.lbMiasto = new System.Windows.Forms.Label();
            this.edMiasto = new System.Windows.Forms.TextBox();
            this.lbKod = new System.Windows.Forms.Label();
            this.edKod = new System.Windows.Forms.TextBox();
            this.gbDaneOgolne = new System.Windows.Forms.GroupBox();
            this.edNazwisko = new System.Windows.Forms.TextBox();
            this.edNrPaszportu = new System.Windows.Forms.TextBox();
            this.lbImie = new System.Windows.Forms.Label();
            this.lbNrPaszportu = new System.Windows.Forms.Label();
            this.edImie = new System.Windows.Forms.TextBox();
            this.lbNazwisko = new System.Windows.Forms.Label();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btnHistoria = new System.Windows.Forms.Button();
            this.tcKlienci.SuspendLayout();
            this.tbDaneKlienta.SuspendLayout();
            this.gbDaneAdresowe.SuspendLayout();
            this.gbDaneOgolne.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcKlienci
            // 
            this.tcKlienci.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcKlienci.Controls.Add(this.tbDaneKlienta);
            this.tcKlienci.Location = new System.Drawing.Point(12, 12);
            this.tcKlienci.Name = "tcKlienci";
            this.tcKlienci.SelectedIndex = 0;
            this.tcKlienci.Size = new System.Drawing.Size(471, 285);
            this.tcKlienci.TabIndex = 16;
            // 
            // tbDaneKlienta
            // 
            this.tbDaneKlienta.Controls.Add(this.gbDaneAdresowe);
            this.tbDaneKlienta.Controls.Add(this.gbDaneOgolne);
            this.tbDaneKlienta.Location = new System.Drawing.Point(4, 22);
            this.tbDaneKlienta.Name = "tbDaneKlienta";
            this.tbDaneKlienta.Padding = new System.Windows.Forms.Padding(3);
            this.tbDaneKlienta.Size = new System.Drawing.Size(463, 259);
            this.tbDaneKlienta.TabIndex = 0;
            this.tbDaneKlienta.Text = "Dane klienta tax free";
            this.tbDaneKlienta.UseVisualStyleBackColor = true;
            // 
            // gbDaneAdresowe
            // 
            this.gbDaneAdresowe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDaneAdresowe.Controls.Add(this.lbPanstwo);
            this.gbDaneAdresowe.Controls.Add(this.edPanstwo);
            this.gbDaneAdresowe.Controls.Add(this.lbUlica);
            this.gbDaneAdresowe.Controls.Add(this.label1);
            this.gbDaneAdresowe.Controls.Add(this.edUlica);
            this.gbDaneAdresowe.Controls.Add(this.lbMiasto);
            this.gbDaneAdresowe.Controls.Add(this.edMiasto);
            this.gbDaneAdresowe.Controls.Add(this.lbKod);
            this.gbDaneAdresowe.Controls.Add(this.edKod);
            this.gbDaneAdresowe.Location = new System.Drawing.Point(12, 119);
            this.gbDaneAdresowe.Name = "gbDaneAdresowe";
            this.gbDaneAdresowe.Size = new System.Drawing.Size(438, 134);
            this.gbDaneAdresowe.TabIndex = 14;
            this.gbDaneAdresowe.TabStop = false;
            this.gbDaneAdresowe.Text = "Dane adresowe";
            // 
            // lbPanstwo
            // 
            this.lbPanstwo.AutoSize = true;
            this.lbPanstwo.Location = new System.Drawing.Point(19, 22);
            this.lbPanstwo.Name = "lbPanstwo";
            this.lbPanstwo.Size = new System.Drawing.Size(48, 13);
            this.lbPanstwo.TabIndex = 16;
            this.lbPanstwo.Text = "Państwo";
            // 
            // edPanstwo
            // 
            this.edPanstwo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edPanstwo.Location = new System.Drawing.Point(165, 18);
            this.edPanstwo.MaxLength = 50;
            this.edPanstwo.Name = "edPanstwo";
            this.edPanstwo.Size = new System.Drawing.Size(253, 20);
            this.edPanstwo.TabIndex = 4;
            // 
            // lbUlica
            // 
            this.lbUlica.AutoSize = true;
            this.lbUlica.Location = new System.Drawing.Point(19, 106);
            this.lbUlica.Name = "lbUlica";
            this.lbUlica.Size = new System.Drawing.Size(135, 13);
            this.lbUlica.TabIndex = 14;
            this.lbUlica.Text = "Ulica nr domu / mieszkania";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Miasto";
            // 
            // edUlica
            // 
            this.edUlica.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edUlica.Location = new System.Drawing.Point(166, 104);
            this.edUlica.MaxLength = 100;
            this.edUlica.Name = "edUlica";
            this.edUlica.Size = new System.Drawing.Size(253, 20);
            this.edUlica.TabIndex = 7;
            // 
            // lbMiasto
            // 
            this.lbMiasto.AutoSize = true;
            this.lbMiasto.Location = new System.Drawing.Point(19, 78);
            this.lbMiasto.Name = "lbMiasto";
            this.lbMiasto.Size = new System.Drawing.Size(38, 13);
            this.lbMiasto.TabIndex = 12;
            this.lbMiasto.Text = "Miasto";
            // 
            // edMiasto
            // 
            this.edMiasto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edMiasto.Location = new System.Drawing.Point(165, 75);
            this.edMiasto.MaxLength = 50;
            this.edMiasto.Name = "edMiasto";
            this.edMiasto.Size = new System.Drawing.Size(253, 20);
            this.edMiasto.TabIndex = 6;
            // 
            // lbKod
            // 
            this.lbKod.AutoSize = true;
            this.lbKod.Location = new System.Drawing.Point(19, 50);
            this.lbKod.Name = "lbKod";
            this.lbKod.Size = new System.Drawing.Size(74, 13);
            this.lbKod.TabIndex = 10;
            this.lbKod.Text = "Kod pocztowy";
            // 
            // edKod
            // 
            this.edKod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edKod.Location = new System.Drawing.Point(165, 47);
            this.edKod.MaxLength = 10;
            this.edKod.Name = "edKod";
            this.edKod.Size = new System.Drawing.Size(100, 20);
            this.edKod.TabIndex = 5;
            // 
            // gbDaneOgolne
            // 
            this.gbDaneOgolne.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDaneOgolne.Controls.Add(this.edNazwisko);
            this.gbDaneOgolne.Controls.Add(this.edNrPaszportu);
            this.gbDaneOgolne.Controls.Add(this.lbImie);
            this.gbDaneOgolne.Controls.Add(this.lbNrPaszportu);
            this.gbDaneOgolne.Controls.Add(this.edImie);
            this.gbDaneOgolne.Controls.Add(this.lbNazwisko);
            this.gbDaneOgolne.Location = new System.Drawing.Point(12, 13);
            this.gbDaneOgolne.Name = "gbDaneOgolne";
            this.gbDaneOgolne.Size = new System.Drawing.Size(438, 100);
            this.gbDaneOgolne.TabIndex = 13;
            this.gbDaneOgolne.TabStop = false;
            this.gbDaneOgolne.Text = "Dane ogólne";
            // 
            // edNazwisko
            // 
            this.edNazwisko.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edNazwisko.Location = new System.Drawing.Point(165, 43);
            this.edNazwisko.MaxLength = 50;
            this.edNazwisko.Name = "edNazwisko";
            this.edNazwisko.Size = new System.Drawing.Size(253, 20);
            this.edNazwisko.TabIndex = 2;
            // 
            // edNrPaszportu
            // 
            this.edNrPaszportu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edNrPaszportu.Location = new System.Drawing.Point(165, 70);
            this.edNrPaszportu.MaxLength = 50;
            this.edNrPaszportu.Name = "edNrPaszportu";
            this.edNrPaszportu.Size = new System.Drawing.Size(253, 20);
            this.edNrPaszportu.TabIndex = 3;
            // 
            // lbImie
            // 
            this.lbImie.AutoSize = true;
            this.lbImie.Location = new System.Drawing.Point(19, 19);
            this.lbImie.Name = "lbImie";
            this.lbImie.Size = new System.Drawing.Size(26, 13);
            this.lbImie.TabIndex = 6;
            this.lbImie.Text = "Imie";
            // 
            // lbNrPaszportu
            // 
            this.lbNrPaszportu.AutoSize = true;
            this.lbNrPaszportu.Location = new System.Drawing.Point(19, 73);
            this.lbNrPaszportu.Name = "lbNrPaszportu";
            this.lbNrPaszportu.Size = new System.Drawing.Size(87, 13);
            this.lbNrPaszportu.TabIndex = 12;
            this.lbNrPaszportu.Text = "Numer paszportu";
            // 
            // edImie
            // 
            this.edImie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edImie.Location = new System.Drawing.Point(165, 16);
            this.edImie.MaxLength = 50;
            this.edImie.Name = "edImie";
            this.edImie.Size = new System.Drawing.Size(253, 20);
            this.edImie.TabIndex = 1;
            // 
            // lbNazwisko
            // 
            this.lbNazwisko.AutoSize = true;
            this.lbNazwisko.Location = new System.Drawing.Point(19, 46);
            this.lbNazwisko.Name = "lbNazwisko";
            this.lbNazwisko.Size = new System.Drawing.Size(53, 13);
            this.lbNazwisko.TabIndex = 8;
            this.lbNazwisko.Text = "Nazwisko";
            // 
            // btZapisz
            // 
            this.btZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapisz.Location = new System.Drawing.Point(326, 303);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 8;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(407, 303);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 9;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // btnHistoria
            // 
            this.btnHistoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHistoria.Location = new System.Drawing.Point(12, 303);
            this.btnHistoria.Name = "btnHistoria";
            this.btnHistoria.Size = new System.Drawing.Size(75, 23);
            this.btnHistoria.TabIndex = 17;
            this.btnHistoria.Text = "Historia";
            this.btnHistoria.UseVisualStyleBackColor = true;
            this.btnHistoria.Click += new System.EventHandler(this.btnHistoria_Click);
            // 
            // FmKontrahentSzczegoly
            // 
            this.AcceptButton = this.btZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(495, 329);
            this.Controls.Add(this.btnHistoria);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.tcKlienci);
            this.Name = "FmKontrahentSzczegoly";
            this.Text = "Edycja klienta TAX FREE";
            this.tcKlienci.ResumeLayout(false);
            this.tbDaneKlienta.ResumeLayout(false);
            this.gbDaneAdresowe.ResumeLayout(false);
            this.gbDaneAdresowe.PerformLayout();
            this.gbDaneOgolne.ResumeLayout(false);
            this.gbDaneOgolne.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcKlienci;
        private System.Windows.Forms.TabPage tbDaneKlienta;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.TextBox edNazwisko;
        private System.Windows.Forms.Label lbNazwisko;
        private System.Windows.Forms.TextBox edImie;
        private System.Windows.Forms.Label lbImie;
        private System.Windows.Forms.GroupBox gbDaneAdresowe;
        private System.Windows.Forms.Label lbUlica;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edUlica;
        private System.Windows.Forms.Label lbMiasto;
        private System.Windows.Forms.TextBox edMiasto;
        private System.Windows.Forms.Label lbKod;
        private System.Windows.Forms.TextBox edKod;
        private System.Windows.Forms.GroupBox gbDaneOgolne;
        private System.Windows.Forms.TextBox edNrPaszportu;
        private System.Windows.Forms.Label lbNrPaszportu;
        private System.Windows.Forms.Label lbPanstwo;
        private System.Windows.Forms.TextBox edPanstwo;
        private System.Windows.Forms.Button btnHistoria;
    }
}
