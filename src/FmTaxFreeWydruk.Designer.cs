namespace SelroTro.TaxFree
{
	partial class FmTaxFreeWydruk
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
			this.rvrPodglad = new Microsoft.Reporting.WinForms.ReportViewer();
			this.btZamknij = new System.Windows.Forms.Button();
			this.rbFirma = new System.Windows.Forms.RadioButton();
			this.lbSprzedajacy = new System.Windows.Forms.Label();
			this.rbFilia = new System.Windows.Forms.RadioButton();
			this.edSprzedawca1 = new System.Windows.Forms.TextBox();
			this.edSprzedawca2 = new System.Windows.Forms.TextBox();
			this.edSprzedawca3 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// rvrPodglad
			// 
			this.rvrPodglad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rvrPodglad.LocalReport.EnableExternalImages = true;
			this.rvrPodglad.LocalReport.EnableHyperlinks = true;
			this.rvrPodglad.LocalReport.ReportEmbeddedResource = "TaxFree.rdlc";
			this.rvrPodglad.LocalReport.ReportPath = "TaxFree.rdlc";
			this.rvrPodglad.Location = new System.Drawing.Point(12, 113);
			this.rvrPodglad.Name = "rvrPodglad";
			this.rvrPodglad.Size = new System.Drawing.Size(825, 532);
			this.rvrPodglad.TabIndex = 0;
			// 
			// btZamknij
			// 
			this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btZamknij.Location = new System.Drawing.Point(762, 659);
			this.btZamknij.Name = "btZamknij";
			this.btZamknij.Size = new System.Drawing.Size(75, 23);
			this.btZamknij.TabIndex = 1;
			this.btZamknij.Text = "Zamknij";
			this.btZamknij.UseVisualStyleBackColor = true;
			this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
			// 
			// rbFirma
			// 
			this.rbFirma.AutoSize = true;
			this.rbFirma.Location = new System.Drawing.Point(105, 9);
			this.rbFirma.Name = "rbFirma";
			this.rbFirma.Size = new System.Drawing.Size(50, 17);
			this.rbFirma.TabIndex = 2;
			this.rbFirma.Text = "Firma";
			this.rbFirma.UseVisualStyleBackColor = true;
			this.rbFirma.CheckedChanged += new System.EventHandler(this.rbFirma_CheckedChanged);
			// 
			// lbSprzedajacy
			// 
			this.lbSprzedajacy.AutoSize = true;
			this.lbSprzedajacy.Location = new System.Drawing.Point(15, 11);
			this.lbSprzedajacy.Name = "lbSprzedajacy";
			this.lbSprzedajacy.Size = new System.Drawing.Size(65, 13);
			this.lbSprzedajacy.TabIndex = 3;
			this.lbSprzedajacy.Text = "Sprzedający";
			// 
			// rbFilia
			// 
			this.rbFilia.AutoSize = true;
			this.rbFilia.Checked = true;
			this.rbFilia.Location = new System.Drawing.Point(177, 9);
			this.rbFilia.Name = "rbFilia";
			this.rbFilia.Size = new System.Drawing.Size(43, 17);
			this.rbFilia.TabIndex = 4;
			this.rbFilia.TabStop = true;
			this.rbFilia.Text = "Filia";
			this.rbFilia.UseVisualStyleBackColor = true;
			this.rbFilia.CheckedChanged += new System.EventHandler(this.rbFilia_CheckedChanged);
			// 
			// edSprzedawca1
			// 
			this.edSprzedawca1.Location = new System.Drawing.Point(30, 32);
			this.edSprzedawca1.Name = "edSprzedawca1";
			this.edSprzedawca1.ReadOnly = true;
			this.edSprzedawca1.Size = new System.Drawing.Size(318, 20);
			this.edSprzedawca1.TabIndex = 5;
			// 
			// edSprzedawca2
			// 
			this.edSprzedawca2.Location = new System.Drawing.Point(30, 58);
			this.edSprzedawca2.Name = "edSprzedawca2";
			this.edSprzedawca2.ReadOnly = true;
			this.edSprzedawca2.Size = new System.Drawing.Size(318, 20);
			this.edSprzedawca2.TabIndex = 6;
			// 
			// edSprzedawca3
			// 
			this.edSprzedawca3.Location = new System.Drawing.Point(30, 84);
			this.edSprzedawca3.Name = "edSprzedawca3";
			this.edSprzedawca3.ReadOnly = true;
			this.edSprzedawca3.Size = new System.Drawing.Size(318, 20);
			this.edSprzedawca3.TabIndex = 7;
			// 
			// FmTaxFreeWydruk
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(849, 694);
			this.Controls.Add(this.edSprzedawca3);
			this.Controls.Add(this.edSprzedawca2);
			this.Controls.Add(this.edSprzedawca1);
			this.Controls.Add(this.rbFilia);
			this.Controls.Add(this.lbSprzedajacy);
			this.Controls.Add(this.rbFirma);
			this.Controls.Add(this.btZamknij);
			this.Controls.Add(this.rvrPodglad);
			this.Name = "FmTaxFreeWydruk";
			this.Text = "TaxFree - podgląd wydruku";
			this.Load += new System.EventHandler(this.FmTaxFreeWydruk_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Microsoft.Reporting.WinForms.ReportViewer rvrPodglad;
		private System.Windows.Forms.Button btZamknij;
		private System.Windows.Forms.RadioButton rbFirma;
		private System.Windows.Forms.Label lbSprzedajacy;
		private System.Windows.Forms.RadioButton rbFilia;
		private System.Windows.Forms.TextBox edSprzedawca1;
		private System.Windows.Forms.TextBox edSprzedawca2;
		private System.Windows.Forms.TextBox edSprzedawca3;
	}
}
