namespace SelroTro.TaxFree
{
    partial class FmKontrahent
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmKontrahent));
            this.tcKlienci = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ftBox = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.clvKlienciTaxFree = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btDodaj = new System.Windows.Forms.ToolStripButton();
            this.btEdytuj = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btWybierz = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btUsun = new System.Windows.Forms.ToolStripButton();
            this.tcKlienci.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcKlienci
            // 
            this.tcKlienci.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcKlienci.Controls.Add(this.tabPage1);
            this.tcKlienci.Location = new System.Drawing.Point(10, 6);
            this.tcKlienci.Name = "tcKlienci";
            this.tcKlienci.SelectedIndex = 0;
            this.tcKlienci.Size = new System.Drawing.Size(777, 337);
            this.tcKlienci.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ftBox);
            this.tabPage1.Controls.Add(this.clvKlienciTaxFree);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(769, 311);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Klienci zagraniczni";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ftBox
            // 
            this.ftBox.Location = new System.Drawing.Point(8, 13);
            this.ftBox.Name = "ftBox";
            this.ftBox.SelectionStart = 0;
            this.ftBox.Size = new System.Drawing.Size(142, 20);
            this.ftBox.TabIndex = 51;
            this.ftBox.ToolTipEraseText = null;
            // 
            // clvKlienciTaxFree
            // 
            this.clvKlienciTaxFree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvKlienciTaxFree.BackColorAlternating = System.Drawing.Color.Empty;
            this.clvKlienciTaxFree.DefaultItemHeight = 20;
            this.clvKlienciTaxFree.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvKlienciTaxFree.FilterTextBox = this.ftBox;
            this.clvKlienciTaxFree.GridLineColor = System.Drawing.Color.Silver;
            this.clvKlienciTaxFree.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvKlienciTaxFree.InactiveColors = false;
            this.clvKlienciTaxFree.Location = new System.Drawing.Point(8, 45);
            this.clvKlienciTaxFree.Name = "clvKlienciTaxFree";
            this.clvKlienciTaxFree.RozmiarStrony = 50;
            this.clvKlienciTaxFree.Size = new System.Drawing.Size(753, 263);
            this.clvKlienciTaxFree.TabIndex = 0;
            this.clvKlienciTaxFree.ToolTipNaCalejKolumnie = false;
            this.clvKlienciTaxFree.VScrollBarValue = 0;
            this.clvKlienciTaxFree.DoubleClick += new System.EventHandler(this.clvKlienciTaxFree_DoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDodaj,
            this.btEdytuj,
            this.btUsun});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(790, 33);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btDodaj
            // 
            this.btDodaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDodaj.Image = ((System.Drawing.Image)(resources.GetObject("btDodaj.Image")));
            this.btDodaj.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDodaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(23, 30);
            this.btDodaj.Text = "Nowy";
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // btEdytuj
            // 
            this.btEdytuj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btEdytuj.Image = ((System.Drawing.Image)(resources.GetObject("btEdytuj.Image")));
            this.btEdytuj.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btEdytuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Size = new System.Drawing.Size(23, 30);
            this.btEdytuj.Text = "Edytuj";
            this.btEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btAnuluj);
            this.panel1.Controls.Add(this.btWybierz);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 381);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 35);
            this.panel1.TabIndex = 14;
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(706, 6);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 1;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // btWybierz
            // 
            this.btWybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btWybierz.Location = new System.Drawing.Point(625, 6);
            this.btWybierz.Name = "btWybierz";
            this.btWybierz.Size = new System.Drawing.Size(75, 23);
            this.btWybierz.TabIndex = 0;
            this.btWybierz.Text = "Wybierz";
            this.btWybierz.UseVisualStyleBackColor = true;
            this.btWybierz.Click += new System.EventHandler(this.btWybierz_Click);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(790, 2);
            this.panel2.TabIndex = 15;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tcKlienci);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 35);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(790, 346);
            this.panel3.TabIndex = 16;
            // 
            // btUsun
            // 
            this.btUsun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUsun.Image = ((System.Drawing.Image)(resources.GetObject("btUsun.Image")));
            this.btUsun.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUsun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(30, 30);
            this.btUsun.Text = "Usuń";
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // FmKontrahent
            // 
            this.AcceptButton = this.btWybierz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(790, 416);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FmKontrahent";
            this.Text = "Kontrahenci TAX FREE";
            this.tcKlienci.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
