/*
 * Tests the users form: the list of visible users with their expiring items, full-text search,
 * sorting by column, creating and editing a user, soft deletion, the photo dialog and renaming an
 * attribute label. Rows are inserted straight into SQLite through Utente, a helper the other test
 * classes reuse. Dialogs go through pilota: Risposta gives the answer to a confirmation, and Passo
 * receives a form and returns whether it acted on it.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MainProject;
using MainProject.Controls;
using Xunit;
using static Gymmi.Tests.Ambiente;

namespace Gymmi.Tests
{
	/// <summary>Scheda Utenti: elenco, ricerca, nuovo, salva, elimina, foto e nomi degli attributi.</summary>
	[Trait("Category", "Database")]
	public class UtentiTests : ProvaForm
	{
		/// <summary>
		/// Every caller uses the value GetL returns from the INSERT as the new user's id. With
		/// visibile 0 the user is left out of the lists.
		/// </summary>
		public static long Utente(string cognome, string nome, int visibile = 1)
		{
			return App.SQL.GetL("INSERT INTO Utenti (Cognome, Nome, Visibile, Genere) VALUES (@c, @n, @v, 'M')",
				new SQLiteParameter("c", cognome), new SQLiteParameter("n", nome), new SQLiteParameter("v", visibile));
		}

		string[][] Righe()
		{
			return Ambiente.Righe(Campo<ListViewEx>(Utenti, "lvUtenti"));
		}

		/// <summary>
		/// Selects only the row whose Tag equals id, so an id with no row, such as 0, clears the
		/// selection. DoEvents lets the selection handlers fill the detail fields.
		/// </summary>
		void Seleziona(long id)
		{
			foreach (ListViewItem i in Campo<ListViewEx>(Utenti, "lvUtenti").Items)
				i.Selected = (long)i.Tag == id;
			Application.DoEvents();
		}

		[Fact]
		public void Elenco_con_scadenze_e_ricerca()
		{
			long verdi = Utente("Verdi", "Luca");
			Utente("Bianchi", "Anna");
			Utente("Nascosto", "Zeno", 0);
			// The stored birth date later shows in the list as dd/MM/yyyy.
			App.SQL.Execute("UPDATE Utenti SET Data_Nascita=@d WHERE IDUtente=@id", new SQLiteParameter("d", new DateTime(1990, 5, 17)), new SQLiteParameter("id", verdi));
			App.SQL.Execute("INSERT INTO Prog_Abbonamenti (IDAbbonamento, Desc, Costo, Durata, Durata_Um, Visibile) VALUES (1, 'Mensile', 40, 1, 1, 1)");
			App.SQL.Execute("INSERT INTO Abbonamenti (IDUtente, IDAbbonamento, Data_Inizio, Data_Fine) VALUES (@id, 1, @i, @f)",
				new SQLiteParameter("id", verdi), new SQLiteParameter("i", DateTime.Now.AddDays(-20)), new SQLiteParameter("f", DateTime.Now.AddDays(10)));
			App.SQL.Execute("INSERT INTO Prog_Documenti (IDTipoDoc, Desc, Costo, Durata, Durata_Um, Visibile) VALUES (1, 'Certificato', 0, 1, 2, 1)");
			App.SQL.Execute("INSERT INTO Documenti (IDUtente, IDTipoDoc, Data_Inizio, Data_Fine) VALUES (@id, 1, @i, @f)",
				new SQLiteParameter("id", verdi), new SQLiteParameter("i", DateTime.Now.AddYears(-1)), new SQLiteParameter("f", DateTime.Now.AddDays(3)));
			// The 'rebuild' command rebuilds the full-text index, so the search sees rows inserted
			// directly rather than through the form.
			App.SQL.Execute("INSERT INTO Utenti_Ft(Utenti_Ft) VALUES ('rebuild')");

			Menu("tsVisualizzaUtenti");
			var righe = Righe();
			Assert.Equal(new[] { "Bianchi", "Verdi" }, righe.Select(r => r[0]));
			// The last column joins the names of the user's subscription and document, both ending
			// within days. The other user has neither, so the column is empty.
			Assert.Equal(new[] { "Verdi", "Luca", "17/05/1990", "Mensile, Certificato" }, righe[1]);
			Assert.Equal("", righe[0][3]);

			Campo<TextBoxEx>(Utenti, "txtCerca").Text = "Verdi";
			Clic(Utenti, "btnCercaUtenti");
			// The search keeps only the matching surname.
			Assert.Equal(new[] { "Verdi" }, Righe().Select(r => r[0]));

			// un testo che MATCH rifiuta lascia la lista vuota e il programma aperto
			Campo<TextBoxEx>(Utenti, "txtCerca").Text = "\"";
			Clic(Utenti, "btnCercaUtenti");
			Assert.Empty(Righe());
		}

		[Fact]
		public void Clic_sull_intestazione_ordina_la_colonna_nei_due_versi()
		{
			Utente("Verdi", "Luca");
			Utente("Bianchi", "Zoe");
			Utente("Rossi", "Anna");
			Menu("tsVisualizzaUtenti");
			var lista = Campo<ListViewEx>(Utenti, "lvUtenti");
			// The initial order is by surname.
			Assert.Equal(new[] { "Bianchi", "Rossi", "Verdi" }, Righe().Select(r => r[0]));

			// OnColumnClick is protected, so it is fetched by reflection with its exact parameter
			// type.
			var clic = typeof(ListView).GetMethod("OnColumnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(ColumnClickEventArgs) }, null);
			clic.Invoke(lista, new object[] { new ColumnClickEventArgs(1) });
			Assert.Equal(new[] { "Anna", "Luca", "Zoe" }, Righe().Select(r => r[1]));
			// Clicking the same column again reverses the order.
			clic.Invoke(lista, new object[] { new ColumnClickEventArgs(1) });
			Assert.Equal(new[] { "Zoe", "Luca", "Anna" }, Righe().Select(r => r[1]));
		}

		[Fact]
		public void Nuovo_salva_e_rilegge_tutti_i_campi_poi_elimina()
		{
			long altro = Utente("Aaa", "Primo");
			Clic(Utenti, "btnNuovoUtente");
			long id = (long)Campo<ListViewEx>(Utenti, "lvUtenti").SelectedItems[0].Tag;
			Assert.NotEqual(altro, id);
			// Creating a user also creates exactly one wallet for that user.
			Assert.Equal(1, App.SQL.GetL("SELECT COUNT(*) FROM Borsellini WHERE IDUtente=@id", new SQLiteParameter("id", id)));

			var valori = new[] { "txtCognome", "txtNome", "txtVia", "txtCivico", "txtCap", "txtCitta", "txtProv", "txtCF", "txtTelefono", "txtCellulare1", "txtCellulare2", "txtEmail" }
				.Concat(Enumerable.Range(1, 8).Select(i => "txtAttr0" + i)).ToArray();
			foreach (string campo in valori)
				Campo<TextBoxEx>(Utenti, campo).Text = "v_" + campo;
			Campo<ComboBox>(Utenti, "cboGenere").Text = "F";
			var nascita = Campo<DateTimePicker>(Utenti, "dtDataNascita");
			nascita.Checked = true;
			nascita.Value = new DateTime(1985, 3, 9);
			Clic(Utenti, "btnSalvaUtente");

			// Selecting another user and then coming back reloads the fields. The other user's
			// empty attribute shows that values are not left over from the previous selection.
			Seleziona(altro);
			Assert.Equal("", Campo<TextBoxEx>(Utenti, "txtAttr05").Text);
			Seleziona(id);
			foreach (string campo in valori)
				Assert.Equal("v_" + campo, Campo<TextBoxEx>(Utenti, campo).Text);
			Assert.Equal("F", Campo<ComboBox>(Utenti, "cboGenere").Text);
			Assert.Equal(new DateTime(1985, 3, 9), Campo<DateTimePicker>(Utenti, "dtDataNascita").Value.Date);

			// la ricerca trova il nome e l'attributo salvati
			Campo<TextBoxEx>(Utenti, "txtCerca").Text = "v_txtAttr07";
			Clic(Utenti, "btnCercaUtenti");
			// Searching for a saved attribute value also finds the user.
			Assert.Equal(new[] { "v_txtCognome" }, Righe().Select(r => r[0]));

			Clic(Utenti, "btnEliminaUtente");
			// Deleting keeps the row and sets Visibile to 0, after a single confirmation.
			Assert.Equal(0, App.SQL.GetL("SELECT Visibile FROM Utenti WHERE IDUtente=@id", new SQLiteParameter("id", id)));
			Assert.Equal("Elimina: Sei sicuro di voler eliminare l'utente 'v_txtCognome v_txtNome'?", pilota.Messaggi.Single());
		}

		[Fact]
		public void Elimina_risposta_No_e_nessuna_selezione()
		{
			long id = Utente("Rossi", "Anna");
			Menu("tsVisualizzaUtenti");
			// Answering No must leave the user visible.
			pilota.Risposta = DialogResult.No;
			Clic(Utenti, "btnEliminaUtente");
			Assert.Equal(1, App.SQL.GetL("SELECT Visibile FROM Utenti WHERE IDUtente=@id", new SQLiteParameter("id", id)));

			Seleziona(0);
			Clic(Utenti, "btnSalvaUtente");
			Clic(Utenti, "btnEliminaUtente");
			// Skip(1) passes over the first confirmation. With nothing selected, save and delete
			// both report the same message.
			Assert.Equal(new[] { "Selezione: Nessun utente selezionato.", "Selezione: Nessun utente selezionato." }, pilota.Messaggi.Skip(1));
		}

		[Fact]
		public void Foto_copiata_nella_cartella_utente_e_mostrata()
		{
			long id = Utente("Rossi", "Anna");
			Menu("tsVisualizzaUtenti");
			string jpg = Path.Combine(Path.GetTempPath(), "foto_prova.jpg");
			using (var bmp = new Bitmap(20, 30)) bmp.Save(jpg, ImageFormat.Jpeg);

			pilota.Passo = f =>
			{
				// The open-file dialog is recognised by a plain ComboBox in DropDown style for the
				// file name and a button whose text contains "Open". Passo returns false while
				// either one is missing.
				var nome = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox));
				var apri = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Contains("Open"));
				if (nome == null || apri == null) return false;
				nome.Text = jpg;
				// BeginInvoke queues the click, so it runs after Passo returns, inside the
				// dialog's message loop.
				f.BeginInvoke(new Action(apri.PerformClick));
				return true;
			};
			var foto = Campo<PictureBox>(Utenti, "UteFoto");
			Privato(typeof(Control), foto, "OnDoubleClick", EventArgs.Empty);

			// The chosen file is copied to the user's photo path and shown at its original 20×30
			// size.
			Assert.True(File.Exists(App.PhotoPath(id)));
			Assert.Equal(new Size(20, 30), foto.BackgroundImage.Size);
			Seleziona(0);
			// Clearing the selection removes the picture, and selecting the user again loads it
			// from the copied file.
			Assert.Null(foto.BackgroundImage);
			Seleziona(id);
			Assert.Equal(new Size(20, 30), foto.BackgroundImage.Size);
			// Removes the user's photo folder so the copied file does not outlive the test.
			Directory.Delete(Path.GetDirectoryName(App.PhotoPath(id)), true);
		}

		[Fact]
		public void Nome_attributo_dal_box_di_input()
		{
			var etichetta = Campo<Label>(Utenti, "lblAttr03");
			string risposta = "Taglia";
			pilota.Passo = f =>
			{
				if (!(f is SimpleInputBox)) return false;
				Campo<TextBox>(f, "Testo").Text = risposta;
				// A null answer clicks btnAnnulla instead of btnOK.
				f.BeginInvoke(new Action(() => Campo<Button>(f, risposta == null ? "btnAnnulla" : "btnOK").PerformClick()));
				return true;
			};
			Privato(typeof(Control), etichetta, "OnDoubleClick", EventArgs.Empty);
			Assert.Equal("Taglia", etichetta.Text);
			// Reloading the session shows that the name was saved and not only displayed.
			App.SQL.SessionLoad();
			Assert.Equal("Taglia", App.SQL.SessionGetStr("UserAttribute03Name", ""));

			risposta = null;
			Privato(typeof(Control), etichetta, "OnDoubleClick", EventArgs.Empty);
			// Cancelling the box restores the default label for attribute 3.
			Assert.Equal("Attr. 3", etichetta.Text);
		}
	}
}
