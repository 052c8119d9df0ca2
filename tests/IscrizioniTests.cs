/*
 * Exercises a user's Documents and Subscriptions tabs. The constructor gives the user two wallets
 * holding 10 and 50, 60 in all. It also adds three document types whose Durata_Um values 0, 1 and
 * 2 act as days, months and years, plus two plans, then opens the users form. Picking a type or
 * plan fills the cost and the end date, and saving adds the row with a payment either in Cassa or
 * as wallet movements. Refused input writes nothing.
 */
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
	/// <summary>Schede Documenti e Abbonamenti di un utente, pagamenti in cassa e con borsellino.</summary>
	[Trait("Category", "Database")]
	public class IscrizioniTests : ProvaForm
	{
		readonly long utente;

		public IscrizioniTests()
		{
			utente = UtentiTests.Utente("Rossi", "Anna");
			App.SQL.Execute("INSERT INTO Borsellini (IDUtente, Saldo, Desc) VALUES (@id, 10, 'a'), (@id, 50, 'b')", new SQLiteParameter("id", utente));
			App.SQL.Execute("INSERT INTO Prog_Documenti (IDTipoDoc, Desc, Costo, Durata, Durata_Um, Visibile) VALUES (1, 'Giorni', 5, 10, 0, 1), (2, 'Mesi', 20, 6, 1, 1), (3, 'Anni', 30, 1, 2, 1)");
			App.SQL.Execute("INSERT INTO Prog_Abbonamenti (IDAbbonamento, Desc, Costo, Durata, Durata_Um, Visibile) VALUES (1, 'Mensile', 40, 1, 1, 1), (2, 'Settimanale', 15, 7, 0, 1)");
			Menu("tsVisualizzaUtenti");
		}

		/// <summary>
		/// DoEvents lets the messages queued by the tab change run before the test reads that tab's
		/// controls.
		/// </summary>
		void Scheda(string nome)
		{
			var tabs = Campo<TabControl>(Utenti, "Tabs");
			tabs.SelectedTab = Campo<TabPage>(Utenti, nome);
			Application.DoEvents();
		}

		/// <summary>
		/// Picks the cboItem whose ID matches. First throws when the combo has no such ID, which
		/// fails the test.
		/// </summary>
		void Scegli(string combo, long id)
		{
			var c = Campo<ComboBox>(Utenti, combo);
			c.SelectedItem = c.Items.Cast<cboItem>().First(i => i.ID == id);
			Application.DoEvents();
		}

		string[] Elenco(string lista)
		{
			// Takes the text of each row's last column. For documents this is the type name, for
			// subscriptions the note.
			return Campo<ListViewEx>(Utenti, lista).Items.Cast<ListViewItem>().Select(i => i.SubItems[i.SubItems.Count - 1].Text).ToArray();
		}

		long Conta(string sql)
		{
			return App.SQL.GetL(sql);
		}

		[Fact]
		public void Documento_nuovo_con_scadenza_dal_tipo_costo_in_cassa_ed_eliminazione()
		{
			Scheda("tabDocumenti");
			var dal = Campo<DateTimePicker>(Utenti, "dtDocDal");
			var al = Campo<DateTimePicker>(Utenti, "dtDocAl");
			Scegli("cboDocTipo", 1);
			// Type 1 lasts 10 days from Dal.
			Assert.Equal(dal.Value.AddDays(10), al.Value);
			Scegli("cboDocTipo", 2);
			Assert.Equal(dal.Value.AddMonths(6), al.Value);
			// Changing Dal recomputes the end date: six months after the last day of January is
			// the last day of July.
			dal.Value = new DateTime(2026, 1, 31);
			Assert.Equal(new DateTime(2026, 7, 31), al.Value);
			Scegli("cboDocTipo", 3);
			Assert.Equal(dal.Value.AddYears(1), al.Value);
			// The cost 30 of type 3 is shown with two decimals.
			Assert.Equal("30.00", Campo<TextBoxEx>(Utenti, "txtDocCosto").Text);

			Clic(Utenti, "btnNuovoDocumento");
			Assert.Equal(new[] { "Anni" }, Elenco("lvDocumenti"));
			Assert.Equal(al.Value.Date, App.SQL.GetDT("SELECT Data_Fine FROM Documenti").Date);
			// With no payment method picked, the annual type is booked in Cassa as cash with
			// Causale 'Iscrizione annuale'.
			Assert.Equal(new[] { 30f, App.TPAG_CONTANTE, utente }, App.SQL.GetMF("SELECT Importo, Tipo_Pagamento, IDUtente FROM Cassa WHERE Causale='Iscrizione annuale'"));

			Clic(Utenti, "btnEliminaDocumento");
			Assert.Empty(Elenco("lvDocumenti"));
			Assert.Equal(0, Conta("SELECT COUNT(*) FROM Documenti"));
		}

		[Fact]
		public void Documento_con_costo_non_valido_o_borsellino_insufficiente_rifiutato()
		{
			Scheda("tabDocumenti");
			Scegli("cboDocTipo", 3);
			Campo<TextBoxEx>(Utenti, "txtDocCosto").Text = "trenta";
			Clic(Utenti, "btnNuovoDocumento");
			// 60.01 is one cent above the 60 held across both wallets, so the wallet check must
			// refuse it.
			Campo<TextBoxEx>(Utenti, "txtDocCosto").Text = "60.01";
			Scegli("cboDocPagamenti", App.TPAG_BORSELLINO);
			Clic(Utenti, "btnNuovoDocumento");

			Assert.Equal(new[] { "Costo: Costo non valido.", "Borsellino: Il saldo del borsellino non è sufficiente." }, pilota.Messaggi);
			// Summing the three counts checks that neither refusal wrote a document, a cash row or
			// a wallet movement.
			Assert.Equal(0, Conta("SELECT COUNT(*) FROM Documenti") + Conta("SELECT COUNT(*) FROM Cassa") + Conta("SELECT COUNT(*) FROM Borsellini_Mov"));
			Assert.Equal(60, App.Borsellino_Residuo(utente));
		}

		[Fact]
		public void Abbonamento_scadenza_dal_piano_rinnovo_cassa_ed_eliminazione()
		{
			DateTime fine = DateTime.Today.AddDays(-3);
			// Adds a subscription on plan 2 that ended three days ago, so plan 2 can later be
			// picked as a renewal.
			App.SQL.Execute("INSERT INTO Abbonamenti (IDUtente, IDAbbonamento, Data_Inizio, Data_Fine, Note) VALUES (@id, 2, @i, @f, 'vecchio')",
				new SQLiteParameter("id", utente), new SQLiteParameter("i", fine.AddDays(-7)), new SQLiteParameter("f", fine));
			Scheda("tabAbbonamenti");
			Assert.Equal(new[] { "vecchio" }, Elenco("lvAbbo"));
			var dal = Campo<DateTimePicker>(Utenti, "dtAbboDal");
			var al = Campo<DateTimePicker>(Utenti, "dtAbboAl");

			// "Dal" non toccato: la fine viene dalla durata del piano
			DateTime oggi = dal.Value;
			Scegli("cboAbboDesc", 1);
			Assert.Equal("40.00", Campo<TextBoxEx>(Utenti, "txtAbboCosto").Text);
			Assert.Equal(oggi, dal.Value);
			Assert.Equal(oggi.AddMonths(1), al.Value);
			dal.Value = new DateTime(2026, 1, 31);
			// One month from the last day of January clamps to the last day of February, as
			// AddMonths does.
			Assert.Equal(new DateTime(2026, 2, 28), al.Value);

			// rinnovo: l'inizio va alla scadenza del precedente, la fine una settimana dopo
			Scegli("cboAbboDesc", 2);
			Assert.Equal("15.00", Campo<TextBoxEx>(Utenti, "txtAbboCosto").Text);
			// Picking plan 2, the plan of the old subscription, moves Dal to that subscription's
			// end even though Dal was set by hand. Plan 1 did not move it.
			Assert.Equal(fine, dal.Value);
			Assert.Equal(fine.AddDays(7), al.Value);

			// di nuovo il mensile: "Dal" resta, la fine è un mese dopo
			Scegli("cboAbboDesc", 1);
			Assert.Equal(fine, dal.Value);
			Assert.Equal(fine.AddMonths(1), al.Value);
			Scegli("cboAbboPagamento", App.TPAG_BANCOMAT);
			Campo<TextBoxEx>(Utenti, "txtAbboNote").Text = "nuovo";
			Clic(Utenti, "btnNuovoAbbonamento");

			// The list shows the newest subscription first.
			Assert.Equal(new[] { "nuovo", "vecchio" }, Elenco("lvAbbo"));
			Assert.Equal(new[] { fine, fine.AddMonths(1) }, new[] { App.SQL.GetDT("SELECT MAX(Data_Inizio) FROM Abbonamenti"), App.SQL.GetDT("SELECT MAX(Data_Fine) FROM Abbonamenti") });
			// The cash entry takes the plan description as Causale and the chosen bancomat type.
			Assert.Equal(new[] { 40f, App.TPAG_BANCOMAT }, App.SQL.GetMF("SELECT Importo, Tipo_Pagamento FROM Cassa WHERE Causale='Mensile'"));

			// Items[0] is the new subscription, so deleting it leaves only the old one.
			Campo<ListViewEx>(Utenti, "lvAbbo").Items[0].Selected = true;
			Clic(Utenti, "btnEliminaAbbonamento");
			Assert.Equal(new[] { "vecchio" }, Elenco("lvAbbo"));
		}

		[Fact]
		public void Abbonamento_senza_piano_o_costo_non_valido_rifiutato()
		{
			Scheda("tabAbbonamenti");
			Clic(Utenti, "btnNuovoAbbonamento");
			Scegli("cboAbboDesc", 1);
			// Emptying the cost after a plan is chosen makes the second save fail on the cost
			// check instead of the plan check.
			Campo<TextBoxEx>(Utenti, "txtAbboCosto").Text = "";
			Clic(Utenti, "btnNuovoAbbonamento");

			Assert.Equal(new[] { "Abbonamento: Selezionare un abbonamento valido.", "Costo: Costo non valido." }, pilota.Messaggi);
			Assert.Equal(0, Conta("SELECT COUNT(*) FROM Abbonamenti") + Conta("SELECT COUNT(*) FROM Cassa"));
		}

		[Fact]
		public void Pagamento_con_borsellino_addebitato_su_due_borsellini()
		{
			Scheda("tabAbbonamenti");
			Scegli("cboAbboDesc", 1);
			Scegli("cboAbboPagamento", App.TPAG_BORSELLINO);
			Clic(Utenti, "btnNuovoAbbonamento");

			Assert.Empty(pilota.Messaggi);
			Assert.Equal(1, Conta("SELECT COUNT(*) FROM Abbonamenti"));
			Assert.Equal(0, Conta("SELECT COUNT(*) FROM Cassa"));
			// The charge of 40 empties wallet 'a' (10) and takes the remaining 30 from 'b',
			// leaving 0 and 20. Wallet 'a' is used before 'b'.
			Assert.Equal(new[] { 0f, 20f }, App.SQL.GetMF("SELECT (SELECT Saldo FROM Borsellini WHERE Desc='a'), (SELECT Saldo FROM Borsellini WHERE Desc='b')"));
			Assert.Equal(new[] { 10f, 30f }, App.SQL.GetMF("SELECT (SELECT Importo FROM Borsellini_Mov WHERE IDBorsellino=1), (SELECT Importo FROM Borsellini_Mov WHERE IDBorsellino=2)"));
			Assert.Equal("Mensile", App.SQL.GetS("SELECT DISTINCT Causale FROM Borsellini_Mov"));

			// 20.5 exceeds the 20 left, so Cassa_Movimento returns false and adds no wallet
			// movement.
			Assert.False(App.Cassa_Movimento(20.5f, "Troppo", DateTime.Now, App.TPAG_BORSELLINO, utente));
			Assert.Equal(2, Conta("SELECT COUNT(*) FROM Borsellini_Mov"));
		}
	}
}
