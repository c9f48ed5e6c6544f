/*
 * Shows a print preview of a tax free document in a ReportViewer and lets the user choose whether
 * the company or the current branch appears as the seller. The constructor loads every item and
 * picks the seller through ZmianaAdresu. Form load and each viewer refresh call PrzeladujDane,
 * which rebuilds the four named data sets from _taxFree and _wybranySprzedawca. Changing a radio
 * button only updates _wybranySprzedawca and the three read-only boxes, so the report shows the
 * new seller on its next refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych.DanePodmiotuGosp;

namespace SelroTro.TaxFree
{
	public partial class FmTaxFreeWydruk : Form
	{
		private CLTaxFree _taxFree;

		/// <summary>
		/// Seller written into dsFirma; PrzeladujDane reads its members directly, so it must be set
		/// before the first reload.
		/// </summary>
		private CLFilia _wybranySprzedawca;

		public FmTaxFreeWydruk(CLTaxFree taxFree)
		{
			InitializeComponent();
			_taxFree = taxFree;
			_taxFree.ZaladujWszystkiePozycje();

			// Runs before the Load event, so the seller is already chosen when PrzeladujDane first
			// reads it.
			ZmianaAdresu();

			// Each viewer refresh rebuilds the data sources, so the report picks up the currently
			// selected seller.
			rvrPodglad.ReportRefresh += RvrPodgladOnReportRefresh;
		}

		#region Obsługa zdarzeń

		private void RvrPodgladOnReportRefresh(object sender, CancelEventArgs cancelEventArgs)
		{
			PrzeladujDane();
		}

		private void FmTaxFreeWydruk_Load(object sender, EventArgs e)
		{
			PrzeladujDane();
			rvrPodglad.RefreshReport();
		}

		#endregion

		private void UstawTeksty()
		{
			Text = "TaxFree - podgląd wydruku";
			btZamknij.Text = "Zamknij";
		}

		private void btZamknij_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void PrzeladujDane()
		{
			// Clearing first keeps one entry per data set name when this runs again on a refresh.
			rvrPodglad.LocalReport.DataSources.Clear();

			var listaNaglowek = new List<TaxFreeNaglowek>
				{
					new TaxFreeNaglowek
						{ 
							DataWystawieniaTaxFree = _taxFree.Data_wystawienia,
							NumerTaxFree = _taxFree.Numer,
							DataSprzedazy = _taxFree.DataTransakcji,
						}
				};

			// Footer is the text of each "TF" annotation, one per line; the last line break is
			// removed by TrimEnd below. A null dictionary leaves the footer empty.
			Dictionary<int, CLAdnotacja> adnotacje = Adnotacje.ZwrocAdnotacjeRodzaj("TF");

			StringBuilder stopka = new StringBuilder();

			if (adnotacje != null)
			{
				foreach (KeyValuePair<int, CLAdnotacja> kvp in adnotacje)
				{
					stopka.Append(kvp.Value.Tekst);
					stopka.AppendLine();
				}
			}

			// Company data set with a single row; an empty or whitespace fax is replaced by a
			// single space.
			List<TaxFreeFirma> firmy = 
				new List<TaxFreeFirma>
					{
						new TaxFreeFirma
							{
								KodPocztowy = _wybranySprzedawca.Kod,
								Miejscowosc = _wybranySprzedawca.Miasto,
								Nazwa = _wybranySprzedawca.Nazwa,
								Nip = _wybranySprzedawca.Nip,
								Telefon = _wybranySprzedawca.Telefon,
								Ulica = _wybranySprzedawca.Ulica,
								Email = _wybranySprzedawca.Email,
								Fax = string.IsNullOrWhiteSpace(_wybranySprzedawca.Fax) ? " " : _wybranySprzedawca.Fax,
								Stopka = stopka.ToString().TrimEnd(),
							}
					};

			ReportDataSource rds = new ReportDataSource("dsNaglowek", listaNaglowek);
			rvrPodglad.LocalReport.DataSources.Add(rds);

			// Item numbers start at 1 and follow the enumeration order of TaxFreePozycje.Values,
			// e.g. three items get 1, 2 and 3.
			int lp = 1;
			List<TaxFreePozycja> listaTowarow = new List<TaxFreePozycja>();
			foreach (CLTaxFreePozycja taxFreePozycja in _taxFree.TaxFreePozycje.Values)
			{
				listaTowarow.Add(new TaxFreePozycja
					{
						Lp = lp,
						Ilosc = taxFreePozycja.Ilosc,
						CenaNetto = taxFreePozycja.CenaNetto,
						Jm = taxFreePozycja.Jm,
						KwotaPodatku = taxFreePozycja.WartoscVat,
						NazwaTowaru = taxFreePozycja.Nazwa,
						StawkaVat = taxFreePozycja.ProcentVat,
						WartoscBrutto = taxFreePozycja.WartoscBrutto,
						WartoscNetto = taxFreePozycja.WartoscNetto,
					});

				lp++;
			}

			rds = new ReportDataSource("dsPozycje", listaTowarow);
			rvrPodglad.LocalReport.DataSources.Add(rds);

			rds = new ReportDataSource("dsFirma", firmy);
			rvrPodglad.LocalReport.DataSources.Add(rds);

			// Buyer data set with a single row, copied field by field from the document's
			// customer.
			List<TaxFreeKontrahent> kontrahent = new List<TaxFreeKontrahent>
				{
					new TaxFreeKontrahent
						{
							Kod = _taxFree.TaxFreeKontrahent.Kod,
							Imie = _taxFree.TaxFreeKontrahent.Imie,
							Miasto = _taxFree.TaxFreeKontrahent.Miasto,
							Nazwisko = _taxFree.TaxFreeKontrahent.Nazwisko,
							NrPaszportu = _taxFree.TaxFreeKontrahent.Nr_paszportu,
							Panstwo = _taxFree.TaxFreeKontrahent.Panstwo,
							Ulica = _taxFree.TaxFreeKontrahent.Ulica,
						}
				};
			rds = new ReportDataSource("dsKontrahent", kontrahent);
			rvrPodglad.LocalReport.DataSources.Add(rds);
		}

		/// <summary>
		/// Switching between the two buttons raises CheckedChanged on both, so ZmianaAdresu runs
		/// twice; the result depends only on rbFirma.Checked.
		/// </summary>
		private void rbFirma_CheckedChanged(object sender, EventArgs e)
		{
			ZmianaAdresu();
		}

		private void rbFilia_CheckedChanged(object sender, EventArgs e)
		{
			ZmianaAdresu();
		}

		private void ZmianaAdresu()
		{
			int idFilii = CLOgolne.AktualnieWybranaFilia;

			// Either choice sets _wybranySprzedawca, which the next PrzeladujDane prints. The company
			// record has no phone, e-mail or fax.
			var slownikFilii = CLListaFilii.ZwrocSlownikIdFilia(false);
			if (rbFirma.Checked)
			{
				ObiektyDanych.DanePodmiotuGosp.IDanePodmiotu<DanePodmiotuGospodarczego> daneOPodmiocieGosp = new DanePodmiotuGospodarczego().ZwrocDaneOPodmiocieGosp();
				_wybranySprzedawca = new CLFilia
					{
						Nazwa = daneOPodmiocieGosp.DanePodstawowe.Nazwa,
						Ulica = daneOPodmiocieGosp.Adres.Ulica,
						Kod = daneOPodmiocieGosp.Adres.Kod,
						Miasto = daneOPodmiocieGosp.Adres.Miasto,
						Nip = daneOPodmiocieGosp.DanePodstawowe.Nip,
					};

				edSprzedawca1.Text = daneOPodmiocieGosp.DanePodstawowe.Nazwa;
				// The boxes show the name, then "street, code city", then the NIP line.
				edSprzedawca2.Text = daneOPodmiocieGosp.Adres.Ulica + ", " + daneOPodmiocieGosp.Adres.Kod + " " + daneOPodmiocieGosp.Adres.Miasto;
				edSprzedawca3.Text = "NIP: " + daneOPodmiocieGosp.DanePodstawowe.Nip;
			}
			else
			{
				// The branch record is taken from the dictionary by the currently selected branch
				// id.
				_wybranySprzedawca = slownikFilii[idFilii];

				edSprzedawca1.Text = _wybranySprzedawca.Nazwa;
				edSprzedawca2.Text = _wybranySprzedawca.Ulica + ", " + _wybranySprzedawca.Kod + " " + _wybranySprzedawca.Miasto;
				edSprzedawca3.Text = "NIP: " + _wybranySprzedawca.Nip;
			}
		}
	}
}
