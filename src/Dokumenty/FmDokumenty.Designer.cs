namespace SelroTro.Dokumenty
{
    partial class FmDokumenty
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
            this.tcDokumenty = new System.Windows.Forms.TabControl();
            this.tpParagony = new System.Windows.Forms.TabPage();
            this.clvParagony = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.btWybierz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.tcDokumenty.SuspendLayout();
            this.tpParagony.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcDokumenty
            // 
            this.tcDokumenty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcDokumenty.Controls.Add(this.tpParagony);
            this.tcDokumenty.Location = new System.Drawing.Point(12, 12);
            this.tcDokumenty.Name = "tcDokumenty";
            this.tcDokumenty.SelectedIndex = 0;
            this.tcDokumenty.Size = new System.Drawing.Size(480, 320);
            this.tcDokumenty.TabIndex = 0;
            // 
            // tpParagony
            // 
            this.tpParagony.Controls.Add(this.clvParagony);
            this.tpParagony.Location = new System.Drawing.Point(4, 22);
            this.tpParagony.Name = "tpParagony";
            this.tpParagony.Padding = new System.Windows.Forms.Padding(3);
            this.tpParagony.Size = new System.Drawing.Size(472, 294);
            this.tpParagony.TabIndex = 0;
            this.tpParagony.Text = "Paragony";
            this.tpParagony.UseVisualStyleBackColor = true;
            // 
            // clvParagony
            // 
            this.clvParagony.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clvParagony.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvParagony.Location = new System.Drawing.Point(3, 3);
            this.clvParagony.Name = "clvParagony";
            this.clvParagony.Size = new System.Drawing.Size(466, 288);
            this.clvParagony.TabIndex = 0;
            this.clvParagony.DoubleClick += new System.EventHandler(this.btWybierz_Click);
            // 
            // btWybierz
            // 
            this.btWybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btWybierz.Location = new System.Drawing.Point(336, 338);
            this.btWybierz.Name = "btWybierz";
            this.btWybierz.Size = new System.Drawing.Size(75, 23);
            this.btWybierz.TabIndex = 1;
            this.btWybierz.Text = "Wybierz";
            this.btWybierz.UseVisualStyleBackColor = true;
            this.btWybierz.Click += new System.EventHandler(this.btWybierz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(417, 338);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            // 
            // FmDokumenty
            // 
            this.AcceptButton = this.btWybierz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(504, 373);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.btWybierz);
            this.Controls.Add(this.tcDokumenty);
            this.Name = "FmDokumenty";
            this.Text = "Dokumenty sprzedaży";
            this.tcDokumenty.ResumeLayout(false);
            this.tpParagony.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcDokumenty;
        private System.Windows.Forms.TabPage tpParagony;
        private SelroTro.Komponenty.TreeList.ContainerListView clvParagony;
        private System.Windows.Forms.Button btWybierz;
        private System.Windows.Forms.Button btAnuluj;
    }
}
