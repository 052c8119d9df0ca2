/*
 * Drives the settings forms for document types and subscription plans. A new row gets default
 * values, a save writes the edited fields back, and an invalid cost or duration is refused with a
 * message and leaves the row unchanged. A second class opens the same menus as an operator built
 * with base(0) and expects both to be denied.
 */
using System.Linq;
using System.Windows.Forms;
using MainProject;
using MainProject.Controls;
using Xunit;
using static Gymmi.Tests.Ambiente;

namespace Gymmi.Tests
{
	/// <summary>Impostazioni > Documenti e Abbonamenti: nuovo, salva, valori rifiutati.</summary>
	[Trait("Category", "Database")]
	public class ImpostazioniTests : ProvaForm
	{
		static string[][] Righe(Form f, string lista)
		{
			return Ambiente.Righe(Campo<ListViewEx>(f, lista));
		}

		/// <summary>
		/// unita is the index into cboDurataUm. Here 0 shows as days ("7 giorni") and 2 as years
		/// ("2 anni").
		/// </summary>
		static void Imposta(Form f, string desc, string costo, string durata, int unita)
		{
			Campo<TextBoxEx>(f, "txtDesc").Text = desc;
			Campo<TextBoxEx>(f, "txtCosto").Text = costo;
			Campo<TextBoxEx>(f, "txtDurata").Text = durata;
			Campo<ComboBox>(f, "cboDurataUm").SelectedIndex = unita;
		}

		[Fact]
		public void Tipi_di_documento_nuovo_salva_e_rifiuta()
		{
			Menu("tsImpostazioniDocumenti");
			var f = Figlio<frmImpostazioniDocumenti>();
			Clic(f, "btnNuovo");
			// A new document type starts with an empty description, 12 months, 10.00 € and no
			// mandatory flag.
			Assert.Equal(new[] { "", "12 mesi", "10.00 €", "" }, Righe(f, "lvDoc").Single());

			Imposta(f, "Certificato", "25.5", "2", 2);
			Campo<CheckBox>(f, "chkObbligatorio").Checked = true;
			Clic(f, "btnSalva");
			Assert.Equal(new[] { "Certificato", "2 anni", "25.50 €", "SI" }, Righe(f, "lvDoc").Single());
			// The combo index 2 is stored unchanged in Durata_Um.
			Assert.Equal(2, App.SQL.GetL("SELECT Durata_Um FROM Prog_Documenti"));

			Imposta(f, "Altro", "gratis", "2", 0);
			Clic(f, "btnSalva");
			Imposta(f, "Altro", "5", "", 0);
			Clic(f, "btnSalva");
			// Both saves are refused, so the stored description stays "Certificato".
			Assert.Equal(new[] { "Costo: Costo non valido.", "Duarata: Durata non valida." }, pilota.Messaggi);
			Assert.Equal("Certificato", App.SQL.GetS("SELECT Desc FROM Prog_Documenti"));
		}

		[Fact]
		public void Piani_di_abbonamento_nuovo_salva_e_rifiuta()
		{
			Menu("tsImpostazioniAbbonamenti");
			var f = Figlio<frmImpostazioniAbbonamenti>();
			Clic(f, "btnNuovo");
			Imposta(f, "Settimanale", "15", "7", 0);
			Clic(f, "btnSalva");
			Assert.Equal(new[] { "Settimanale", "7 giorni", "15.00 €" }, Righe(f, "lvAbbo").Single());

			Imposta(f, "Settimanale", "quindici", "7", 0);
			Clic(f, "btnSalva");
			Imposta(f, "Settimanale", "15", "x", 0);
			Clic(f, "btnSalva");
			// Take(2) checks only the first two messages.
			Assert.Equal(new[] { "Costo: Costo non valido.", "Durata: Durata non valida." }, pilota.Messaggi.Take(2));
		}
	}

	[Trait("Category", "Database")]
	public class PermessiTests : ProvaForm
	{
		public PermessiTests() : base(0) { }

		[Fact]
		public void Operatore_senza_PermAdv_rifiutato()
		{
			Menu("tsImpostazioniDocumenti");
			Menu("tsImpostazioniAbbonamenti");
			Assert.Equal(new[] { "Autorizzazione: Permesso negato.", "Autorizzazione: Permesso negato." }, pilota.Messaggi);
			// MainForm must remain the only MDI child, so neither settings form opened.
			Assert.Equal(new[] { typeof(MainForm) }, App.frmMDI.MdiChildren.Select(c => c.GetType()));
		}
	}
}
