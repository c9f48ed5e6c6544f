namespace SelroTro.FormatkiOgolne
{
    partial class FmHistoria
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
            this.lbHistoria = new System.Windows.Forms.Label();
            this.clvHistoria = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.lbWartosci = new System.Windows.Forms.Label();
            this.clvWartosci = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.btZamknij = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbHistoria
            // 
            this.lbHistoria.AutoSize = true;
            this.lbHistoria.Location = new System.Drawing.Point(12, 9);
            this.lbHistoria.Name = "lbHistoria";
            this.lbHistoria.Size = new System.Drawing.Size(70, 13);
            this.lbHistoria.TabIndex = 0;
            this.lbHistoria.Text = "Historia zmian";
            // 
            // clvHistoria
            // 
            this.clvHistoria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvHistoria.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvHistoria.Location = new System.Drawing.Point(12, 25);
            this.clvHistoria.Name = "clvHistoria";
            this.clvHistoria.Size = new System.Drawing.Size(620, 200);
            this.clvHistoria.TabIndex = 1;
            // 
            // lbWartosci
            // 
            this.lbWartosci.AutoSize = true;
            this.lbWartosci.Location = new System.Drawing.Point(12, 233);
            this.lbWartosci.Name = "lbWartosci";
            this.lbWartosci.Size = new System.Drawing.Size(90, 13);
            this.lbWartosci.TabIndex = 2;
            this.lbWartosci.Text = "Aktualne wartości";
            // 
            // clvWartosci
            // 
            this.clvWartosci.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvWartosci.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvWartosci.Location = new System.Drawing.Point(12, 249);
            this.clvWartosci.Name = "clvWartosci";
            this.clvWartosci.Size = new System.Drawing.Size(620, 170);
            this.clvWartosci.TabIndex = 3;
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZamknij.Location = new System.Drawing.Point(557, 427);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 4;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            // 
            // FmHistoria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btZamknij;
            this.ClientSize = new System.Drawing.Size(644, 462);
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.clvWartosci);
            this.Controls.Add(this.lbWartosci);
            this.Controls.Add(this.clvHistoria);
            this.Controls.Add(this.lbHistoria);
            this.Name = "FmHistoria";
            this.Text = "Historia zmian";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbHistoria;
        private SelroTro.Komponenty.TreeList.ContainerListView clvHistoria;
        private System.Windows.Forms.Label lbWartosci;
        private SelroTro.Komponenty.TreeList.ContainerListView clvWartosci;
        private System.Windows.Forms.Button btZamknij;
    }
}
