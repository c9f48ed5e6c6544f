using SelroTro.Komponenty.TreeList;

namespace SelroTro.TaxFree
{
    partial class FmWykaz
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmWykaz));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btDodaj = new System.Windows.Forms.ToolStripButton();
            this.btEdytuj = new System.Windows.Forms.ToolStripButton();
            this.btUsun = new System.Windows.Forms.ToolStripButton();
            this.btKontrahent = new System.Windows.Forms.ToolStripButton();
            this.btDrukuj = new System.Windows.Forms.ToolStripButton();
            this.pnlPrzyciski = new System.Windows.Forms.Panel();
            this.btZamknij = new System.Windows.Forms.Button();
            this.pnlWykaz = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabbedcontent = new System.Windows.Forms.TabControl();
            this.RozliczajMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rozliczToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nierozliczoneTab = new System.Windows.Forms.TabPage();
            this.clvNierozliczone = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.ftBox = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.rozliczoneTab = new System.Windows.Forms.TabPage();
            this.clvRozliczone = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.NierozliczajMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cofnijRozliczenieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btWyszukaj = new System.Windows.Forms.Button();
            this.edDataDo = new System.Windows.Forms.DateTimePicker();
            this.lbDataDo = new System.Windows.Forms.Label();
            this.lbDataOd = new System.Windows.Forms.Label();
            this.edDataOd = new System.Windows.Forms.DateTimePicker();
            this.toolStrip1.SuspendLayout();
            this.pnlPrzyciski.SuspendLayout();
            this.pnlWykaz.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabbedcontent.SuspendLayout();
            this.RozliczajMenuStrip.SuspendLayout();
            this.nierozliczoneTab.SuspendLayout();
            this.rozliczoneTab.SuspendLayout();
            this.NierozliczajMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDodaj,
            this.btEdytuj,
            this.btUsun,
            this.btKontrahent,
            this.btDrukuj});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(964, 33);
            this.toolStrip1.TabIndex = 12;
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
            // btKontrahent
            // 
            this.btKontrahent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btKontrahent.Image = ((System.Drawing.Image)(resources.GetObject("btKontrahent.Image")));
            this.btKontrahent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btKontrahent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btKontrahent.Name = "btKontrahent";
            this.btKontrahent.Size = new System.Drawing.Size(30, 30);
            this.btKontrahent.Text = "Kartoteka kontrahentów";
            this.btKontrahent.Click += new System.EventHandler(this.btKontrahent_Click);
            // 
            // btDrukuj
            // 
            this.btDrukuj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDrukuj.Image = ((System.Drawing.Image)(resources.GetObject("btDrukuj.Image")));
            this.btDrukuj.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDrukuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDrukuj.Name = "btDrukuj";
            this.btDrukuj.Size = new System.Drawing.Size(30, 30);
            this.btDrukuj.Text = "Wydruk";
            this.btDrukuj.Click += new System.EventHandler(this.btDrukuj_Click);
            // 
            // pnlPrzyciski
            // 
            this.pnlPrzyciski.Controls.Add(this.btZamknij);
            this.pnlPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPrzyciski.Location = new System.Drawing.Point(0, 535);
            this.pnlPrzyciski.Name = "pnlPrzyciski";
            this.pnlPrzyciski.Size = new System.Drawing.Size(964, 34);
            this.pnlPrzyciski.TabIndex = 13;
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(877, 3);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 0;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnlWykaz
            // 
            this.pnlWykaz.Controls.Add(this.tabControl1);
            this.pnlWykaz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWykaz.Location = new System.Drawing.Point(0, 33);
            this.pnlWykaz.Name = "pnlWykaz";
            this.pnlWykaz.Size = new System.Drawing.Size(964, 502);
            this.pnlWykaz.TabIndex = 14;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(964, 502);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tabbedcontent);
            this.tabPage1.Controls.Add(this.ftBox);
            this.tabPage1.Controls.Add(this.btWyszukaj);
            this.tabPage1.Controls.Add(this.edDataDo);
            this.tabPage1.Controls.Add(this.lbDataDo);
            this.tabPage1.Controls.Add(this.lbDataOd);
            this.tabPage1.Controls.Add(this.edDataOd);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(956, 476);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Wykaz zwrotu VAT";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabbedcontent
            // 
            this.tabbedcontent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabbedcontent.ContextMenuStrip = this.RozliczajMenuStrip;
            this.tabbedcontent.Controls.Add(this.nierozliczoneTab);
            this.tabbedcontent.Controls.Add(this.rozliczoneTab);
            this.tabbedcontent.Location = new System.Drawing.Point(9, 40);
            this.tabbedcontent.Name = "tabbedcontent";
            this.tabbedcontent.SelectedIndex = 0;
            this.tabbedcontent.Size = new System.Drawing.Size(947, 440);
            this.tabbedcontent.TabIndex = 52;
            // 
            // RozliczajMenuStrip
            // 
            this.RozliczajMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rozliczToolStripMenuItem});
            this.RozliczajMenuStrip.Name = "RozliczajMenuStrip";
            this.RozliczajMenuStrip.Size = new System.Drawing.Size(111, 26);
            // 
            // rozliczToolStripMenuItem
            // 
            this.rozliczToolStripMenuItem.Name = "rozliczToolStripMenuItem";
            this.rozliczToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.rozliczToolStripMenuItem.Text = "Rozlicz";
            this.rozliczToolStripMenuItem.Click += new System.EventHandler(this.rozliczToolStripMenuItem_Click);
            // 
            // nierozliczoneTab
            // 
            this.nierozliczoneTab.Controls.Add(this.clvNierozliczone);
            this.nierozliczoneTab.Location = new System.Drawing.Point(4, 22);
            this.nierozliczoneTab.Name = "nierozliczoneTab";
            this.nierozliczoneTab.Padding = new System.Windows.Forms.Padding(3);
            this.nierozliczoneTab.Size = new System.Drawing.Size(939, 414);
            this.nierozliczoneTab.TabIndex = 0;
            this.nierozliczoneTab.Text = "Nierozliczone";
            this.nierozliczoneTab.UseVisualStyleBackColor = true;
            // 
            // clvNierozliczone
            // 
            this.clvNierozliczone.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvNierozliczone.BackColorAlternating = System.Drawing.Color.Empty;
            this.clvNierozliczone.DefaultItemHeight = 20;
            this.clvNierozliczone.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvNierozliczone.FilterTextBox = this.ftBox;
            this.clvNierozliczone.GridLineColor = System.Drawing.Color.Silver;
            this.clvNierozliczone.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvNierozliczone.InactiveColors = false;
            this.clvNierozliczone.ItemContextMenu = this.RozliczajMenuStrip;
            this.clvNierozliczone.Location = new System.Drawing.Point(0, 0);
            this.clvNierozliczone.Name = "clvNierozliczone";
            this.clvNierozliczone.RozmiarStrony = 50;
            this.clvNierozliczone.Size = new System.Drawing.Size(939, 414);
            this.clvNierozliczone.TabIndex = 53;
            this.clvNierozliczone.ToolTipNaCalejKolumnie = false;
            this.clvNierozliczone.VScrollBarValue = 0;
            this.clvNierozliczone.DoubleClick += new System.EventHandler(this.clvWykazTaxFree_DoubleClick);
            this.clvNierozliczone.SelectedItemsChanged += new System.EventHandler(this.clvWykazTaxFree_SelectedItemsChanged);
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
            // rozliczoneTab
            // 
            this.rozliczoneTab.Controls.Add(this.clvRozliczone);
            this.rozliczoneTab.Location = new System.Drawing.Point(4, 22);
            this.rozliczoneTab.Name = "rozliczoneTab";
            this.rozliczoneTab.Padding = new System.Windows.Forms.Padding(3);
            this.rozliczoneTab.Size = new System.Drawing.Size(939, 414);
            this.rozliczoneTab.TabIndex = 1;
            this.rozliczoneTab.Text = "Rozliczone";
            this.rozliczoneTab.UseVisualStyleBackColor = true;
            // 
            // clvRozliczone
            // 
            this.clvRozliczone.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvRozliczone.BackColorAlternating = System.Drawing.Color.Empty;
            this.clvRozliczone.DefaultItemHeight = 20;
            this.clvRozliczone.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvRozliczone.FilterTextBox = null;
            this.clvRozliczone.GridLineColor = System.Drawing.Color.Silver;
            this.clvRozliczone.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvRozliczone.InactiveColors = false;
            this.clvRozliczone.ItemContextMenu = this.NierozliczajMenuStrip;
            this.clvRozliczone.Location = new System.Drawing.Point(0, 0);
            this.clvRozliczone.Name = "clvRozliczone";
            this.clvRozliczone.RozmiarStrony = 50;
            this.clvRozliczone.Size = new System.Drawing.Size(940, 408);
            this.clvRozliczone.TabIndex = 54;
            this.clvRozliczone.ToolTipNaCalejKolumnie = false;
            this.clvRozliczone.VScrollBarValue = 0;
            this.clvRozliczone.DoubleClick += new System.EventHandler(this.clvWykazTaxFree_DoubleClick);
            // 
            // NierozliczajMenuStrip
            // 
            this.NierozliczajMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cofnijRozliczenieToolStripMenuItem});
            this.NierozliczajMenuStrip.Name = "NierozliczajMenuStrip";
            this.NierozliczajMenuStrip.Size = new System.Drawing.Size(165, 26);
            // 
            // cofnijRozliczenieToolStripMenuItem
            // 
            this.cofnijRozliczenieToolStripMenuItem.Name = "cofnijRozliczenieToolStripMenuItem";
            this.cofnijRozliczenieToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.cofnijRozliczenieToolStripMenuItem.Text = "Cofnij rozliczenie";
            this.cofnijRozliczenieToolStripMenuItem.Click += new System.EventHandler(this.cofnijRozliczenieToolStripMenuItem_Click);
            // 
            // btWyszukaj
            // 
            this.btWyszukaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btWyszukaj.Location = new System.Drawing.Point(834, 12);
            this.btWyszukaj.Name = "btWyszukaj";
            this.btWyszukaj.Size = new System.Drawing.Size(114, 23);
            this.btWyszukaj.TabIndex = 49;
            this.btWyszukaj.Text = "Wyszukaj";
            this.btWyszukaj.UseVisualStyleBackColor = true;
            this.btWyszukaj.Click += new System.EventHandler(this.btWyszukaj_Click);
            // 
            // edDataDo
            // 
            this.edDataDo.Location = new System.Drawing.Point(442, 14);
            this.edDataDo.Name = "edDataDo";
            this.edDataDo.Size = new System.Drawing.Size(139, 20);
            this.edDataDo.TabIndex = 47;
            // 
            // lbDataDo
            // 
            this.lbDataDo.AutoSize = true;
            this.lbDataDo.Location = new System.Drawing.Point(384, 17);
            this.lbDataDo.Name = "lbDataDo";
            this.lbDataDo.Size = new System.Drawing.Size(45, 13);
            this.lbDataDo.TabIndex = 48;
            this.lbDataDo.Text = "Data do";
            // 
            // lbDataOd
            // 
            this.lbDataOd.AutoSize = true;
            this.lbDataOd.Location = new System.Drawing.Point(170, 17);
            this.lbDataOd.Name = "lbDataOd";
            this.lbDataOd.Size = new System.Drawing.Size(45, 13);
            this.lbDataOd.TabIndex = 46;
            this.lbDataOd.Text = "Data od";
            // 
            // edDataOd
            // 
            this.edDataOd.Location = new System.Drawing.Point(228, 14);
            this.edDataOd.Name = "edDataOd";
            this.edDataOd.Size = new System.Drawing.Size(139, 20);
            this.edDataOd.TabIndex = 45;
            // 
            // FmWykaz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 569);
            this.Controls.Add(this.pnlWykaz);
            this.Controls.Add(this.pnlPrzyciski);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FmWykaz";
            this.Text = "Wykaz dokumentów zwrotu VAT dla podróżnych";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmWykaz_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlPrzyciski.ResumeLayout(false);
            this.pnlWykaz.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabbedcontent.ResumeLayout(false);
            this.RozliczajMenuStrip.ResumeLayout(false);
            this.nierozliczoneTab.ResumeLayout(false);
            this.rozliczoneTab.ResumeLayout(false);
            this.NierozliczajMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btDodaj;
        private System.Windows.Forms.ToolStripButton btEdytuj;
        private System.Windows.Forms.ToolStripButton btDrukuj;
        private System.Windows.Forms.Panel pnlPrzyciski;
        private System.Windows.Forms.Panel pnlWykaz;
        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btWyszukaj;
        private System.Windows.Forms.DateTimePicker edDataDo;
        private System.Windows.Forms.Label lbDataDo;
        private System.Windows.Forms.DateTimePicker edDataOd;
        private System.Windows.Forms.Label lbDataOd;
        private FilterTextBox ftBox;
        private System.Windows.Forms.ToolStripButton btKontrahent;
        private System.Windows.Forms.ToolStripButton btUsun;
        private System.Windows.Forms.TabControl tabbedcontent;
        private System.Windows.Forms.TabPage nierozliczoneTab;
        private ContainerListView clvNierozliczone;
        private System.Windows.Forms.TabPage rozliczoneTab;
        private ContainerListView clvRozliczone;
        private System.Windows.Forms.ContextMenuStrip RozliczajMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem rozliczToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip NierozliczajMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem cofnijRozliczenieToolStripMenuItem;
    }
}
