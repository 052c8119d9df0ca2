using System;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using MainProject;
using MainProject.Controls;
using Xunit;
using static Gymmi.Tests.Ambiente;

namespace Gymmi.Tests
{
	/// <summary>Cassa: movimenti per date, tipo di pagamento e causale, totale, inserimento, eliminazione.</summary>
	[Trait("Category", "Database")]
	public class CassaTests : ProvaForm
	{
		readonly frmCassa cassa;

		public CassaTests()
		{
			foreach (var m in new[] { Tuple.Create(10.004, "Quota", 0, App.TPAG_CONTANTE), Tuple.Create(10.004, "Quota2", 0, App.TPAG_BANCOMAT), Tuple.Create(5.0, "Ieri", -1, App.TPAG_CONTANTE) })
				App.SQL.Execute("INSERT INTO Cassa (Importo, Causale, Data, Tipo_Pagamento) VALUES (@i, @c, @d, @t)",
					new SQLiteParameter("i", m.Item1), new SQLiteParameter("c", m.Item2), new SQLiteParameter("d", DateTime.Now.Date.AddHours(12).AddDays(m.Item3)), new SQLiteParameter("t", m.Item4));
			Menu("tsVisualizzaCassa");
			cassa = Figlio<frmCassa>();
		}

		string[] Causali()
		{
			return Campo<ListViewEx>(cassa, "lvCassa").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
		}

		string Totale { get { return Campo<Label>(cassa, "lblTotale").Text; } }

		[Fact]
		public void Movimenti_del_giorno_filtri_e_totale()
		{
			Assert.Equal(new[] { "Quota", "Quota2" }, Causali());
			Assert.Equal("20.00 €", Totale);

			var tipo = Campo<ComboBox>(cassa, "cboPagamento");
			tipo.SelectedItem = tipo.Items.Cast<cboItem>().First(i => i.ID == App.TPAG_BANCOMAT);
			Clic(cassa, "btnAggiorna");
			Assert.Equal(new[] { "Quota2" }, Causali());
			Assert.Equal("10.00 €", Totale);

			tipo.SelectedIndex = 0;
			Campo<DateTimePicker>(cassa, "dtDal").Value = DateTime.Now.Date.AddDays(-1);
			Campo<TextBoxEx>(cassa, "txtCausale").Text = "%e%";
			Clic(cassa, "btnAggiorna");
			Assert.Equal(new[] { "Ieri" }, Causali());
			Assert.Equal("5.00 €", Totale);
		}

		[Fact]
		public void Inserimento_rifiutato_senza_importo_o_causale_poi_registrato_ed_eliminato()
		{
			var importo = Campo<TextBoxEx>(cassa, "txtInsImporto");
			var causale = Campo<TextBoxEx>(cassa, "txtInsCausale");
			importo.Text = "dieci";
			causale.Text = "Integratori";
			Clic(cassa, "btnInserisci");
			importo.Text = "12.5";
			causale.Text = " ";
			Clic(cassa, "btnInserisci");
			Assert.Equal(new[] { "Importo: Importo non valido", "Causale: Inserire il testo della causale" }, pilota.Messaggi);
			Assert.Equal(3, App.SQL.GetL("SELECT COUNT(*) FROM Cassa"));

			causale.Text = "Integratori";
			Campo<DateTimePicker>(cassa, "dtInsData").Value = DateTime.Now.Date.AddHours(18);
			Clic(cassa, "btnInserisci");
			Assert.Equal(new[] { "Quota", "Quota2", "Integratori" }, Causali());
			Assert.Equal("32.50 €", Totale);
			Assert.Equal(new[] { 12.5f, App.TPAG_CONTANTE }, App.SQL.GetMF("SELECT Importo, Tipo_Pagamento FROM Cassa WHERE Causale='Integratori'"));

			var lista = Campo<ListViewEx>(cassa, "lvCassa");
			lista.Items[2].Selected = true;
			pilota.Risposta = DialogResult.No;
			Clic(cassa, "btnEliminaMovimento");
			Assert.Equal(3, Causali().Length);
			lista.Items[2].Selected = true;
			pilota.Risposta = DialogResult.Yes;
			Clic(cassa, "btnEliminaMovimento");
			Assert.Equal(new[] { "Quota", "Quota2" }, Causali());
			Assert.Equal(0, App.SQL.GetL("SELECT COUNT(*) FROM Cassa WHERE Causale='Integratori'"));
		}
	}
}
