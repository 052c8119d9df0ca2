/*
 * Runs the main form's three tabs for users, their documents and their subscriptions, reading and
 * writing the SQLite database through App.SQL. The user list drives everything: selecting a row
 * loads that user's details and photo and stores the user's id in the ID field. The Documenti and
 * Abbonamenti tabs read their lists for that ID only when the tab is opened, and their inserts,
 * cash movements and wallet checks also use it. Choosing a document or subscription type fills in
 * its cost and works out the end date from the type's duration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MainProject
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Id of the user shown in the detail fields. The constructor sets it, a change of list
		/// selection first resets it to 0 and then sets it from the row that was read. Every
		/// document, subscription, photo and payment operation uses this value, not the list
		/// selection directly.
		/// </summary>
		long ID = 0;

		/// <summary>
		/// When idUtente is 0, or matches no visible user, the first row of the list ends up
		/// selected instead.
		/// </summary>
		public MainForm(long idUtente = 0)
		{
			InitializeComponent();
			// Kept so that MainForm_Load can pass it to CaricaElencoUtenti and preselect that
			// user.
			ID = idUtente;
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			this.Text = "Utenti";
		
			// inizializzazioni primo tab
			lvUtenti.Columns.Add("Cognome", 200);
			lvUtenti.Columns.Add("Nome", 200);
			lvUtenti.Columns.Add("Nascita", 200);
			lvUtenti.Columns.Add("Scadenze", 500);

			// inizializzazioni secondo tab
			lvDocumenti.Columns.Add("Dal", 200);
			lvDocumenti.Columns.Add("Al", 200);
			lvDocumenti.Columns.Add("Descrizione", 400);
			// Default validity for a new document is today plus twelve months, until a type is
			// chosen and its own duration replaces it.
			dtDocDal.Value = DateTime.Now;
			dtDocAl.Value = DateTime.Now.AddMonths(12);
			// The payment combos are filled from the same Prog_Tipi_Pagamenti query, so the ids
			// read back from them can be compared with App.TPAG_BORSELLINO in both insert
			// handlers.
			App.FillCombo("SELECT IDTipoPag, Desc FROM Prog_Tipi_Pagamenti ORDER BY Desc", cboDocPagamenti, "", App.TPAG_CONTANTE);
			App.FillCombo("SELECT IDTipoDoc, Desc FROM Prog_Documenti ORDER BY Desc", cboDocTipo, "", -1);

			// inizializzazioni terzo tab
			lvAbbo.Columns.Add("Descrizione", 500);
			lvAbbo.Columns.Add("Dal", 100);
			lvAbbo.Columns.Add("Al", 100);
			lvAbbo.Columns.Add("Note", 200);
			App.FillCombo("SELECT IDAbbonamento, Desc FROM Prog_Abbonamenti WHERE Visibile = 1 ORDER BY Desc", cboAbboDesc, "", -1);
			App.FillCombo("SELECT IDTipoPag, Desc FROM Prog_Tipi_Pagamenti ORDER BY Desc", cboAbboPagamento, "", App.TPAG_CONTANTE);

			// carico attributi utente
			lblAttr01.Text = App.SQL.SessionGetStr("UserAttribute01Name", "Attr. 1");
			lblAttr02.Text = App.SQL.SessionGetStr("UserAttribute02Name", "Attr. 2");
			lblAttr03.Text = App.SQL.SessionGetStr("UserAttribute03Name", "Attr. 3");
			lblAttr04.Text = App.SQL.SessionGetStr("UserAttribute04Name", "Attr. 4");
			lblAttr05.Text = App.SQL.SessionGetStr("UserAttribute05Name", "Attr. 5");
			lblAttr06.Text = App.SQL.SessionGetStr("UserAttribute06Name", "Attr. 6");
			lblAttr07.Text = App.SQL.SessionGetStr("UserAttribute07Name", "Attr. 7");
			lblAttr08.Text = App.SQL.SessionGetStr("UserAttribute08Name", "Attr. 8");

			// Runs after all columns exist, because filling the list selects a row and that loads
			// the detail fields.
			CaricaElencoUtenti(ID);
		}

		public void RicaricaPermessiOperatore()
		{
			// nothing to check. all operator have the same rights
		}

		// tab 1 - gestione tabella Utenti
		private void btnNuovoUtente_Click(object sender, EventArgs e)
		{
			// inserisco nuovo record in DB e ricarico la lista utenti
			long ut = App.SQL.GetL("INSERT INTO Utenti (Cognome, Nome, Visibile, data_inserimento, data_umod, op_umod) VALUES (@cognome, @nome, 1, datetime('now', 'localtime'), datetime('now', 'localtime'), @op)",
				new SQLiteParameter("cognome", string.Empty), new SQLiteParameter("nome", string.Empty), new SQLiteParameter("op", App.User.Name));
			// creo un borsellino per l'utente appena inserito
			App.SQL.Execute("INSERT INTO Borsellini (IDUtente, Saldo, Desc) VALUES (@id, 0, 'Borsellino standard')", new SQLiteParameter("id", ut));
			// The new row's id is passed so that the list selects it and its empty fields are
			// shown, ready to be filled in and saved.
			CaricaElencoUtenti(ut);
		}

		/// <summary>
		/// Rebuilds the user list and selects the row whose id equals the id argument, or else the
		/// first row. The Scadenze column lists subscriptions and documents ending in the next 15
		/// days. It is built from two queries into a dictionary keyed by user id, and then the
		/// visible users are read and matched against it.
		/// </summary>
		private void CaricaElencoUtenti(long id = 0)
		{
			SQLiteDataReader reader = null;

			// carico gli utenti ed eventuali documenti in scadenza nei prossimi giorni e abbonamenti in scadenza
			// svuoto la lista utenti
			lvUtenti.BeginUpdate();
			// BeginUpdate stops the list from repainting for each added row until EndUpdate at the
			// end.
			lvUtenti.Items.Clear();

			// carico lista abbonamenti in scadenza
			Dictionary<long, string> docScad = new Dictionary<long, string>(100);
			// Groups by user and description, and HAVING keeps a group only if its latest end date
			// falls between now and 15 days from now. A user who has already renewed has a later
			// maximum and so drops out. For example, end dates of 10 days ago and 5 days ahead
			// give a maximum 5 days ahead, so the group is kept.
			string strSql = @"SELECT Utenti.IDUtente as IDUTE, DESC, strftime('%d-%m-%Y', Max(DATA_FINE)) AS MYSCADENZA
						FROM (ABBONAMENTI INNER JOIN Utenti ON ABBONAMENTI.IDUTENTE = UTENTI.IDUTENTE) 
			   	INNER JOIN PROG_ABBONAMENTI ON ABBONAMENTI.IDABBONAMENTO = PROG_ABBONAMENTI.IDABBONAMENTO
				GROUP BY Abbonamenti.IDUtente, Cognome, Nome, Desc
				HAVING ABBONAMENTI.DATA_FINE = MAX(ABBONAMENTI.DATA_FINE)
				AND DATA_FINE >= datetime('now', 'localtime') AND DATA_FINE <= datetime('now', 'localtime', '+15 days')
				ORDER BY DATA_FINE
				";
			// GetReader hands back the command and puts the reader into the ref variable. The
			// using block releases the command, and the reader is closed by hand.
			using (var cmd = App.SQL.GetReader(strSql, ref reader))
			{
				while (reader.Read())
				{
					// A user with several expiring items gets a comma-joined string. For example,
					// "Mensile" followed by "Certificato" becomes "Mensile, Certificato". The
					// entry is removed and added again with the joined text.
					if (docScad.ContainsKey(reader.GetL("IDUTE")))
					{
						string scad = docScad[reader.GetL("IDUTE")] + ", " + reader.GetS("DESC");
						docScad.Remove(reader.GetL("IDUTE"));
						docScad.Add(reader.GetL("IDUTE"), scad);
					}
					else
					{
						docScad.Add(reader.GetL("IDUTE"), reader.GetS("DESC"));
					}
				}
				// The reader must be closed before the next GetReader reuses the same variable.
				reader.Close();
			}
			// carico lista documenti in scadenza
			strSql = @"SELECT Documenti.IDUtente as IDUTE, DESC, strftime('%d-%m-%Y', Max(DATA_FINE)) AS MYSCADENZA
						FROM (Documenti INNER JOIN Utenti ON Documenti.IDUTENTE = UTENTI.IDUTENTE) 
			   	INNER JOIN PROG_Documenti ON Documenti.IDTipoDoc = PROG_Documenti.IDTIPODOC
				GROUP BY Documenti.IDUtente, Cognome, Nome, Desc
				HAVING Documenti.DATA_FINE = MAX(Documenti.DATA_FINE)
				AND DATA_FINE >= datetime('now', 'localtime') AND DATA_FINE <= datetime('now', 'localtime', '+15 days')
				ORDER BY DATA_FINE
				";
			// The same merge as above, run after the subscriptions, so in the Scadenze column a
			// user's document descriptions always come after that user's subscription
			// descriptions.
			using (var cmd = App.SQL.GetReader(strSql, ref reader))
			{
				while (reader.Read())
				{
					if (docScad.ContainsKey(reader.GetL("IDUTE")))
					{
						string scad = docScad[reader.GetL("IDUTE")] + ", " + reader.GetS("DESC");
						docScad.Remove(reader.GetL("IDUTE"));
						docScad.Add(reader.GetL("IDUTE"), scad);
					}
					else
					{
						docScad.Add(reader.GetL("IDUTE"), reader.GetS("DESC"));
					}
				}
				reader.Close();
			}
			// interrogo il DB per caricare la lista utenti
			strSql = "SELECT IDUtente, Cognome, Nome, Data_Nascita FROM Utenti WHERE Visibile=1 ORDER BY Cognome, Nome";
			// With search text, only users whose id appears as a docid in the full-text table
			// Utenti_Ft matching the text are listed. btnSalvaUtente_Click rebuilds that table so
			// edited names can be found.
			if (!string.IsNullOrWhiteSpace(txtCerca.Text))
			{
				strSql = "SELECT IDUtente, Cognome, Nome, Data_Nascita FROM Utenti WHERE Visibile=1 AND IDUtente IN (SELECT docid FROM Utenti_Ft WHERE Utenti_FT MATCH @cerca) ORDER BY Cognome, Nome";
			}
			// The cerca parameter is passed in both cases; the query without a filter simply does
			// not refer to it.
			using (var cmd = App.SQL.GetReader(strSql, ref reader, new SQLiteParameter("cerca", txtCerca.Text)))
			{
				// carico il listview con i risultati; se la query fallisce, reader e' ancora quello
				// chiuso dei documenti e la lista resta vuota
				while (!reader.IsClosed && reader.Read())
				{
					var item = lvUtenti.Items.Add(reader.GetString(1));
					item.SubItems.Add(reader.GetString(2));
					// A missing birth date shows as an empty cell rather than causing a read
					// error.
					if (reader.IsDBNull(3))
					{
						item.SubItems.Add("");
					}
					else
					{
						item.SubItems.Add(reader.GetDateTime(3).ToString("dd/MM/yyyy"));
					}
					if (docScad.ContainsKey(reader.GetInt64(0)))
					{
						item.SubItems.Add(docScad[reader.GetInt64(0)]);
					}
					else
					{
						item.SubItems.Add("");
					}
					// The Tag keeps the user id as a long. The delete, save and selection handlers
					// cast it back with (long).
					item.Tag = reader.GetInt64(0);
					// Selecting a row during the loop raises lvUtenti_SelectedIndexChanged, which
					// reloads the detail fields and sets ID.
					item.Selected = (id == reader.GetInt64(0));
				}
				reader.Close();
				cmd.Dispose();
			}
			// Fallback for id 0 or for an id that is no longer listed, for example after a soft
			// delete or a search that filters it out.
			if (lvUtenti.Items.Count > 0 && lvUtenti.SelectedItems.Count == 0)
				lvUtenti.Items[0].Selected = true;

			// sblocco e aggiorno il listview
			lvUtenti.EndUpdate();
		}

		/// <summary>
		/// Asks for confirmation and then hides the selected user by setting Visibile to 0 rather
		/// than deleting the row. The user's documents, subscriptions and wallet rows stay in the
		/// database.
		/// </summary>
		private void btnEliminaUtente_Click(object sender, EventArgs e)
		{
			if (lvUtenti.SelectedItems.Count == 0)
			{
				// Without a selection there is no Tag to read the id from.
				MessageBox.Show("Nessun utente selezionato.", "Selezione");
				return;
			}

			// recupero id utente da cancellare
			long id = (long)lvUtenti.SelectedItems[0].Tag;

			// recupero cognome e nome
			string nome = App.SQL.GetS("SELECT Cognome || ' ' || Nome FROM Utenti WHERE idUtente=@id", new SQLiteParameter("id", id));

			// richiedo conferma cancellazione
			if (MessageBox.Show("Sei sicuro di voler eliminare l'utente '" + nome + "'?", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;

			// "elimino" l'utente
			App.SQL.Execute("UPDATE Utenti SET Visibile=0, data_umod=datetime('now', 'localtime'), op_umod=@op WHERE IDUtente=@id", new SQLiteParameter("id", id), new SQLiteParameter("op", App.User.Name));

			// ricarico la lista
			CaricaElencoUtenti();
		}

		/// <summary>
		/// Writes the detail fields back to the selected user in three UPDATE statements: personal
		/// data, birth date, and the eight attributes. It then rebuilds the full-text index and
		/// reloads the list with the same user selected.
		/// </summary>
		private void btnSalvaUtente_Click(object sender, EventArgs e)
		{
			// The id is taken from the list selection at the moment of saving, so the fields are
			// written to whichever row is currently selected.
			if (lvUtenti.SelectedItems.Count == 0)
			{
				MessageBox.Show("Nessun utente selezionato.", "Selezione");
				return;
			}
			// salvo loutente in DB
			SetStatusLabel("Salvataggio in corso...");

			// recupero id utente da modificare
			long id = (long)lvUtenti.SelectedItems[0].Tag;

			// dati anagrafici
			App.SQL.Execute("UPDATE Utenti SET Cognome=@cognome, Nome=@nome, Genere=@genere, CodFisc=@cf, Via=@via, Civico=@civico, Cap=@cap, Citta=@citta, Prov=@prov, Tel=@tel, Cell1=@cell1, Cell2=@cell2, Email=@email, data_umod=datetime('now', 'localtime'), op_umod=@op WHERE idUtente=@id",
				new SQLiteParameter("id", id),
				new SQLiteParameter("cognome", txtCognome.Text),
				new SQLiteParameter("nome", txtNome.Text),
				new SQLiteParameter("genere", cboGenere.Text),
				new SQLiteParameter("via", txtVia.Text),
				new SQLiteParameter("civico", txtCivico.Text),
				new SQLiteParameter("cap", txtCap.Text),
				new SQLiteParameter("citta", txtCitta.Text),
				new SQLiteParameter("prov", txtProv.Text),
				new SQLiteParameter("cf", txtCF.Text),
				new SQLiteParameter("tel", txtTelefono.Text),
				new SQLiteParameter("cell1", txtCellulare1.Text),
				new SQLiteParameter("cell2", txtCellulare2.Text),
				new SQLiteParameter("email", txtEmail.Text),
				new SQLiteParameter("op", App.User.Name));
			// data di nascita
			if (dtDataNascita.Checked)
			{
				// The birth date is saved only when the picker's check box is ticked. An unticked
				// box stores NULL, which the list shows as an empty Nascita cell.
				App.SQL.Execute("UPDATE Utenti SET Data_Nascita = @dnasc WHERE idUtente = @id",
				new SQLiteParameter("id", id),
				new SQLiteParameter("dnasc", dtDataNascita.Value));
			}
			else
			{
				App.SQL.Execute("UPDATE Utenti SET Data_Nascita = NULL WHERE idUtente = @id",
				new SQLiteParameter("id", id));
			}
			// attributi utente
			App.SQL.Execute("UPDATE Utenti SET Attr01=@a1, Attr02=@a2, Attr03=@a3, Attr04=@a4, Attr05=@a5, Attr06=@a6, Attr07=@a7, Attr08=@a8 WHERE idUtente = @id",
				new SQLiteParameter("id", id),
				new SQLiteParameter("a1", txtAttr01.Text),
				new SQLiteParameter("a2", txtAttr02.Text),
				new SQLiteParameter("a3", txtAttr03.Text),
				new SQLiteParameter("a4", txtAttr04.Text),
				new SQLiteParameter("a5", txtAttr05.Text),
				new SQLiteParameter("a6", txtAttr06.Text),
				new SQLiteParameter("a7", txtAttr07.Text),
				new SQLiteParameter("a8", txtAttr08.Text));
			// aggiorno indici fulltext
			SetStatusLabel("Rigenero indici Full-Text...");
			// The special 'rebuild' insert regenerates the whole Utenti_Ft index from its content,
			// so the search in CaricaElencoUtenti sees the new names straight away. Its cost grows
			// with the number of users, which is why a status message is shown first.
			App.SQL.Execute("INSERT INTO Utenti_Ft(Utenti_Ft) VALUES ('rebuild')");

			// aggiorno lista
			SetStatusLabel("Pronto");
			// Passing id keeps the saved user selected after the list is rebuilt.
			CaricaElencoUtenti(id);
		}

		/// <summary>
		/// Loads the selected user into the detail fields and the photo box, and puts the user's
		/// name in the MDI window title. With no selection it leaves ID at 0 and the photo empty.
		/// </summary>
		private void lvUtenti_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Reset first so that, while no user is selected, no other handler works on the
			// previous user's id.
			ID = 0;
			if (UteFoto.BackgroundImage != null)
			{
				// The old bitmap is disposed before it is dropped, so each change of selection
				// releases its image memory.
				UteFoto.BackgroundImage.Dispose();
				UteFoto.BackgroundImage = null;
			}
			SQLiteDataReader reader = null;

			if (lvUtenti.SelectedItems.Count == 0)
				return;

			// recupero id utente da visualizzare
			long id = (long)lvUtenti.SelectedItems[0].Tag;

			using (var cmd = App.SQL.GetReader("SELECT idUtente, Cognome, Genere, Nome, Via, Civico, Cap, Citta, Prov, codfisc, tel, cell1, cell2, email, Data_Nascita FROM Utenti WHERE idutente = @id", ref reader, new SQLiteParameter("id", id)))
			{
				// carico i campi con i dati estratti
				if (reader.Read())
				{
					// ID is set only when the row exists, so a stale Tag leaves ID at 0.
					ID = reader.GetInt64(0);
					txtCognome.Text = reader.GetS("COGNOME");
					txtNome.Text = reader.GetS("NOME");
					txtVia.Text = reader.GetS("VIA");
					cboGenere.Text = reader.GetS("GENERE");
					txtCivico.Text = reader.GetS("CIVICO");
					txtCap.Text = reader.GetS("CAP");
					txtCitta.Text = reader.GetS("CITTA");
					txtProv.Text = reader.GetS("PROV");
					txtCF.Text = reader.GetS("CODFISC");
					txtCap.Text = reader.GetS("CAP");
					txtTelefono.Text = reader.GetS("TEL");
					txtCellulare1.Text = reader.GetS("CELL1");
					txtCellulare2.Text = reader.GetS("CELL2");
					txtEmail.Text = reader.GetS("EMAIL");
					// attributi utente
					string[] attr = App.SQL.GetMS("SELECT Attr01, Attr02, Attr03, Attr04, Attr05, Attr06, Attr07, Attr08 FROM Utenti WHERE idUtente = @id", new SQLiteParameter("id", id));
					// The attribute boxes are found by name in the tab's controls. For example, i
					// = 3 formats as "03" and finds txtAttr03, which gets attr[2].
					for (int i = 1; i <= 8; i++)
						tabUtenti.Controls["txtAttr" + i.ToString("00")].Text = attr[i - 1];
					// data di nascita
					if (reader.IsDBNull(reader.GetOrdinal("DATA_NASCITA")))
					{
						dtDataNascita.Checked = false;
					}
					else
					{
						dtDataNascita.Checked = true;
						// The picker is ticked and then given a value, which is the same state
						// btnSalvaUtente_Click reads back through dtDataNascita.Checked.
						dtDataNascita.Value = reader.GetDt("DATA_NASCITA");
					}
					// carico la foto dell'utente
					App.CheckUserPath(ID);
					// A user without a photo file keeps the empty picture box from the reset at
					// the top.
					if (File.Exists(App.PhotoPath(ID)))
					{
						using (FileStream fs = new FileStream(App.PhotoPath(ID), FileMode.Open, FileAccess.Read))
						{
							// copia in una Bitmap propria, che non usa più il file chiuso qui sotto
							using (Image img = Image.FromStream(fs)) UteFoto.BackgroundImage = new Bitmap(img);
							fs.Dispose();
						}
					}
					// imposto il titolo del form principale
					App.frmMDI.Text = "Gymmi v" + Application.ProductVersion + " [" + reader.GetS("COGNOME") + " " + reader.GetS("NOME") + "]";
				}
				else
				{
					// resetto i campi
					txtCognome.Text = string.Empty;
					txtNome.Text = string.Empty;
					txtVia.Text = string.Empty;
					txtCivico.Text = string.Empty;
					txtCap.Text = string.Empty;
					txtCitta.Text = string.Empty;
					txtProv.Text = string.Empty;
					txtCF.Text = string.Empty;
					txtCap.Text = string.Empty;
					txtTelefono.Text = string.Empty;
					txtCellulare1.Text = string.Empty;
					txtCellulare2.Text = string.Empty;
					txtEmail.Text = string.Empty;
					for (int i = 1; i <= 8; i++)
						tabUtenti.Controls["txtAttr" + i.ToString("00")].Text = string.Empty;
					dtDataNascita.Checked = false;
				}
				reader.Close();
			}
		}

		/// <summary>
		/// The Documenti and Abbonamenti lists are loaded only when their tab is opened, and always
		/// for the current ID. Going back to the Utenti tab reloads nothing.
		/// </summary>
		private void Tabs_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (Tabs.SelectedTab.Name)
			{
				case "tabDocumenti":
					CaricaElencoDocumenti();
					break;

				case "tabAbbonamenti":
					CaricaElencoAbbonamenti();
					break;

				default:
					break;
			}
		}

		private void picFoto_DoubleClick(object sender, EventArgs e)
		{
		}

		// secondo tab
		private void CaricaElencoDocumenti(long id = 0)
		{
			SQLiteDataReader reader = null;

			// carico i documenti
			lvDocumenti.BeginUpdate();
			lvDocumenti.Items.Clear();

			using (var cmd = App.SQL.GetReader("SELECT IDDOC, Documenti.IDTipoDoc, Desc, Note, data_inizio, data_fine FROM Documenti INNER JOIN Prog_Documenti ON Documenti.IDTipoDoc = Prog_Documenti.idTipoDoc WHERE idUtente=@id ORDER BY data_fine DESC", ref reader, new SQLiteParameter("id", ID)))
			{
				while (reader.Read())
				{
					var item = lvDocumenti.Items.Add(reader.GetDateTime(4).ToString("dd-MM-yyyy"));
					item.SubItems.Add(reader.GetDateTime(5).ToString("dd-MM-yyyy"));
					// Notes are joined with " - " only when present, so a document without notes
					// shows just the type description.
					item.SubItems.Add(reader.GetS("DESC") + (reader.GetS("NOTE") == "" ? "" : " - " + reader.GetS("NOTE")));
					// The Tag keeps IDDOC, which BtnEliminaDocumentoClick uses to delete exactly
					// this row.
					item.Tag = reader.GetInt64(0);
					item.Selected = (id == reader.GetInt64(0));
				}
				reader.Close();
				cmd.Dispose();
			}

			if (lvDocumenti.SelectedItems.Count == 0 && lvDocumenti.Items.Count > 0)
				lvDocumenti.Items[0].Selected = true;

			// sblocco e aggiorno il listview
			lvDocumenti.EndUpdate();
		}

		/// <summary>
		/// Validates the cost and the wallet balance, then inserts a document for ID with the
		/// chosen type, dates, cost and notes. It records the payment with App.Cassa_Movimento and
		/// reloads the list with the new document selected.
		/// </summary>
		private void BtnNuovoDocumentoClick(object sender, EventArgs e)
		{
			float costo = 0;
			// float.TryParse uses the current culture, so the decimal separator must be the one
			// the system expects.
			if (!float.TryParse(txtDocCosto.Text, out costo))
			{
				// validazione costo
				App.ShowError("Costo", "Costo non valido.");
				return;
			}
			// validazione tipo pagamento
			var cbPag = (cboItem)cboDocPagamenti.SelectedItem;
			// se il pagamento è con borsellino verifico che il saldo sia sufficiente
			if (cbPag.ID == App.TPAG_BORSELLINO && App.Borsellino_Residuo(ID) < costo)
			{
				App.ShowError("Borsellino", "Il saldo del borsellino non è sufficiente.");
				return;
			}

			// salvo ISCRIZIONE ANNUALE in DB
			long id = App.SQL.GetL("INSERT INTO Documenti (IDUtente, IDTipoDoc, data_inizio, data_fine, Costo, Note, data_umod, op_umod) VALUES (@id, @idtipo, @inizio, @fine, @costo, @note, datetime('now', 'localtime'), @op)",
				new SQLiteParameter("id", ID),
				new SQLiteParameter("idtipo", cboDocTipo.GetId()),
				new SQLiteParameter("inizio", dtDocDal.Value),
				new SQLiteParameter("fine", dtDocAl.Value),
				new SQLiteParameter("costo", costo),
				new SQLiteParameter("note", txtDocNote.Text),
				new SQLiteParameter("op", App.User.Name));

			// inserisco movimento in cassa del pagamento di quanto pagato
			App.Cassa_Movimento(costo, "Iscrizione annuale", DateTime.Now, cbPag.ID, ID);

			// aggiorno elenco
			CaricaElencoDocumenti(id);
		}

		/// <summary>
		/// After confirmation the selected document row is deleted outright. Cash movements written
		/// when it was added are not touched.
		/// </summary>
		private void BtnEliminaDocumentoClick(object sender, EventArgs e)
		{
			if (lvDocumenti.SelectedItems.Count == 0)
			{
				MessageBox.Show("Nessuna iscrizione annuale selezionata.", "Selezione");
				return;
			}

			// recupero ISCRIZIONE ANNUALE da cancellare
			long id = (long)lvDocumenti.SelectedItems[0].Tag;

			// richiedo conferma cancellazione
			if (MessageBox.Show("Sei sicuro di voler eliminare l'iscrizione annuale selezionata?", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;

			// elimino l'ISCRIZIONE ANNUALE
			App.SQL.Execute("DELETE FROM Documenti WHERE IDDOC=@id", new SQLiteParameter("id", id));

			// ricarico la lista
			CaricaElencoDocumenti();
		}

		// terzo tab
		private void BtnEliminaAbbonamentoClick(object sender, EventArgs e)
		{
			if (lvAbbo.SelectedItems.Count == 0)
			{
				MessageBox.Show("Nessun abbonamento selezionata.", "Selezione");
				return;
			}

			// recupero ABBONAMENTO da cancellare
			long id = (long)lvAbbo.SelectedItems[0].Tag;

			// richiedo conferma cancellazione
			if (MessageBox.Show("Sei sicuro di voler eliminare l'abbonamento selezionato?", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;

			// elimino ABBONAMENTO
			App.SQL.Execute("DELETE FROM Abbonamenti WHERE _rowid_=@id", new SQLiteParameter("id", id));

			// ricarico la lista
			CaricaElencoAbbonamenti();
		}

		/// <summary>
		/// Fills lvAbbo with the subscriptions of the user in ID, latest end date first. Unlike the
		/// document list, no row is selected when the id argument matches nothing.
		/// </summary>
		private void CaricaElencoAbbonamenti(long id = 0)
		{
			SQLiteDataReader reader = null;

			// carico gli abbonamenti
			lvAbbo.BeginUpdate();
			lvAbbo.Items.Clear();

			// The SELECT reads the implicit _rowid_, and that is the value stored in each Tag.
			using (var cmd = App.SQL.GetReader("SELECT Abbonamenti._rowid_, Desc, data_inizio, data_fine, Note FROM Abbonamenti INNER JOIN Prog_Abbonamenti ON Abbonamenti.IDAbbonamento=Prog_Abbonamenti.IDAbbonamento WHERE idUtente=@id ORDER BY data_fine DESC", ref reader, new SQLiteParameter("id", ID)))
			{
				while (reader.Read())
				{
					var item = lvAbbo.Items.Add(reader.GetS("DESC"));
					item.SubItems.Add(reader.GetDateTime(2).ToString("dd-MM-yyyy"));
					item.SubItems.Add(reader.GetDateTime(3).ToString("dd-MM-yyyy"));
					item.SubItems.Add(reader.GetS("NOTE"));
					item.Tag = reader.GetInt64(0);
					item.Selected = (id == reader.GetInt64(0));
				}
				reader.Close();
				cmd.Dispose();
			}

			// sblocco e aggiorno il listview
			lvAbbo.EndUpdate();
		}

		// inserisco un nuovo abbonamento
		private void BtnNuovoAbbonamentoClick(object sender, EventArgs e)
		{
			// validazione tipo abbonamento
			if (cboAbboDesc.Items.Count == 0 || cboAbboDesc.SelectedIndex == -1)
			{
				App.ShowError("Abbonamento", "Selezionare un abbonamento valido.");
				return;
			}
			var cbItem = (cboItem)cboAbboDesc.SelectedItem;

			// validazione costo
			float costo = 0;
			if (!float.TryParse(txtAbboCosto.Text, out costo))
			{
				App.ShowError("Costo", "Costo non valido.");
				return;
			}
			// validazione tipo pagamento
			var cbPagamento = (cboItem)cboAbboPagamento.SelectedItem;
			// se il pagamento è con borsellino verifico che il saldo sia sufficiente
			if (cbPagamento.ID == App.TPAG_BORSELLINO && App.Borsellino_Residuo(ID) < costo)
			{
				App.ShowError("Borsellino", "Il saldo del borsellino non è sufficiente.");
				return;
			}

			// salvo ABBONAMENTO in DB
			App.SQL.GetL("INSERT INTO Abbonamenti (IDUtente, idAbbonamento, data_inizio, data_fine, Costo, Note, data_umod, op_umod) VALUES (@idute, @idabbo,  @inizio, @fine, @costo, @note, datetime('now', 'localtime'), @op)",
				new SQLiteParameter("idute", ID),
				new SQLiteParameter("idabbo", cbItem.ID),
				new SQLiteParameter("inizio", dtAbboDal.Value),
				new SQLiteParameter("fine", dtAbboAl.Value),
				new SQLiteParameter("costo", costo),
				new SQLiteParameter("note", txtAbboNote.Text),
				new SQLiteParameter("op", App.User.Name));

			// inserisco movimento in cassa del pagamento di quanto pagato
			App.Cassa_Movimento(costo, cbItem.Desc, DateTime.Now, cbPagamento.ID, ID);

			// resetto le note e gli elementi di selezione
			txtAbboNote.Text = "";
			// aggiorno elenco
			CaricaElencoAbbonamenti();
		}

		/// <summary>
		/// Fills in the plan's price. For a renewal, it also moves the start date to the previous
		/// end date. The end date is then the start date plus the plan's duration.
		/// </summary>
		private void CboAbboDescSelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing the items of the combo can raise this event with no selection, and there is
			// then no plan to look up.
			if (cboAbboDesc.SelectedIndex == -1)
				return;

			var cbItem = (cboItem)cboAbboDesc.SelectedItem;
			// imposto il prezzo dell'abbonamento
			txtAbboCosto.Text = App.SQL.GetF("SELECT Costo FROM Prog_Abbonamenti WHERE idAbbonamento=@id", new SQLiteParameter("id", cbItem.ID)).Fmt2D();

			// se ci sono delle persone con quell'abbo scaduto, ad esempio ultimo nei 5 dì scorsi, e non ancora rinnovato
			// precedo la data inizio abbo al giorno di scadenza abbo sopraccitato
			DateTime dataInizio = DateTime.Now.AddDays(-5);
			DateTime dataFine = DateTime.Now.AddDays(5);
			if (App.SQL.GetL("SELECT COUNT(*) FROM Abbonamenti WHERE idAbbonamento=@id AND IDUtente=@idute AND Data_Fine >= @dinizio AND Data_Fine <= @dfine",
				new SQLiteParameter("id", cbItem.ID), new SQLiteParameter("idute", ID), new SQLiteParameter("dinizio", dataInizio), new SQLiteParameter("dfine", dataFine)) > 0)
			{
				// If several rows fall inside the window, the one GetDT returns depends on the
				// query, because the statement has no ORDER BY.
				dtAbboDal.Value = App.SQL.GetDT("SELECT Data_Fine FROM Abbonamenti WHERE idAbbonamento=@id AND IDUtente=@idute AND Data_Fine >= @dinizio AND Data_Fine <= @dfine",
					new SQLiteParameter("id", cbItem.ID), new SQLiteParameter("idute", ID), new SQLiteParameter("dinizio", dataInizio), new SQLiteParameter("dfine", dataFine));
			}
			// imposto data Al
			DtAbboDalValueChanged(sender, e);
		}

		/// <summary>
		/// Sets the end date from the start date and the chosen document type. Durata_Um 0 adds
		/// days, 1 adds months and 2 adds years. For example, 1 and 12 turn 15/03 into 15/03 of the
		/// following year, and AddMonths moves 31/01 plus one month to the last day of February.
		/// </summary>
		private void DtDocDalValueChanged(object sender, EventArgs e)
		{
			// incremento la data Al in base alla durata dell'iscrizione annuale
			var mt = App.SQL.GetMI("SELECT Durata_Um, Durata FROM Prog_Documenti WHERE idTipoDoc = @id", new SQLiteParameter("id", cboDocTipo.GetId()));
			switch (mt[0])
			{
				case 0:
					dtDocAl.Value = dtDocDal.Value.AddDays(mt[1]);
					break;
				case 1:
					dtDocAl.Value = dtDocDal.Value.AddMonths(mt[1]);
					break;
				case 2:
					dtDocAl.Value = dtDocDal.Value.AddYears(mt[1]);
					break;
				default:
					App.ShowError("Documento", "Il tipo di documento ha una durata non riconosciuta.");
					break;
			}
		}

		/// <summary>
		/// Resets the start date to now and then works out the end date and the cost for the
		/// selected type. Setting dtDocDal.Value can also raise DtDocDalValueChanged, which
		/// computes the same end date.
		/// </summary>
		private void CboDocTipoSelectedIndexChanged(object sender, EventArgs e)
		{
			dtDocDal.Value = DateTime.Now;

			// imposto data Al
			var mt = App.SQL.GetMI("SELECT Durata_Um, Durata FROM Prog_Documenti WHERE idTipoDoc = @id", new SQLiteParameter("id", cboDocTipo.GetId()));
			switch (mt[0])
			{
				case 0:
					dtDocAl.Value = dtDocDal.Value.AddDays(mt[1]);
					break;
				case 1:
					dtDocAl.Value = dtDocDal.Value.AddMonths(mt[1]);
					break;
				case 2:
					dtDocAl.Value = dtDocDal.Value.AddYears(mt[1]);
					break;
				default:
					App.ShowError("Documento", "Il tipo di documento ha una durata non riconosciuta.");
					break;
			}
			// aggiorno costo tipo documento selezionato
			txtDocCosto.Text = App.SQL.GetF("SELECT Costo FROM Prog_Documenti WHERE idTipoDoc = @id", new SQLiteParameter("id", cboDocTipo.GetId())).Fmt2D();
		}

		/// <summary>
		/// Renames an attribute label and saves the new name under the session key used at load
		/// time.
		/// </summary>
		private void LblAttrDoubleClick(object sender, EventArgs e)
		{
			// promemoria nome attributo
			int ival = int.Parse(((Label)sender).Name.Substring(7));
			// apro input di testo come nome attributo
			string v = App.ShowInput("Attributo", "Nuova descrizione per attributo " + ival, "");
			// An empty answer restores the default text, for example "Attr. 5", instead of saving
			// a blank label.
			if (String.IsNullOrWhiteSpace(v))
				v = "Attr. " + ival;
			// salvo la nuova descrizione in parametri sessione al codice attributo passato
			App.SQL.SessionUpdateStr("UserAttribute" + ival.ToString("00") + "Name", v, true);
			// imposto direttamente la nuova descrizione
			((Label)sender).Text = v;
		}

		/// <summary>
		/// Same duration rule as DtDocDalValueChanged, using the duration of the plan selected in
		/// cboAbboDesc. It is called both by the date picker and by
		/// CboAbboDescSelectedIndexChanged.
		/// </summary>
		private void DtAbboDalValueChanged(object sender, EventArgs e)
		{
			// incremento la data Al in base alla durata dell'abbonamento
			var mt = App.SQL.GetMI("SELECT Durata_Um, Durata FROM Prog_Abbonamenti WHERE idAbbonamento = @id", new SQLiteParameter("id", cboAbboDesc.GetId()));
			switch (mt[0])
			{
				case 0:
					dtAbboAl.Value = dtAbboDal.Value.AddDays(mt[1]);
					break;
				case 1:
					dtAbboAl.Value = dtAbboDal.Value.AddMonths(mt[1]);
					break;
				case 2:
					dtAbboAl.Value = dtAbboDal.Value.AddYears(mt[1]);
					break;
				default:
					App.ShowError("Abbonamento", "L'abbonamento ha una durata non riconosciuta.");
					break;
			}
		}

		/// <summary>
		/// The search text in txtCerca is read inside CaricaElencoUtenti. No id is passed, so the
		/// first match is selected.
		/// </summary>
		private void BtnCercaUtentiClick(object sender, EventArgs e)
		{
			// ricarico elenco utenti con filtro
			CaricaElencoUtenti();
		}

		/// <summary>
		/// Refresh repaints the strip straight away, because the UI thread stays busy in the
		/// calling handler and would otherwise show the text only after it returns.
		/// </summary>
		private void SetStatusLabel(string message)
		{
			StatusLabel.Text = message;
			StatusSite.Refresh();
		}

		/// <summary>
		/// The progress bar's Value must lie between its Minimum and Maximum, which are 0 and 100
		/// unless changed, or the setter throws.
		/// </summary>
		private void SetStatusProgress(bool visible, int percentage)
		{
			StatusProgress.Visible = visible;
			StatusProgress.Value = percentage;
			StatusProgress.ProgressBar.Refresh();
		}

		/// <summary>
		/// Lets the user pick a JPEG file, copies it over the current user's photo file and shows
		/// it. The image is read through a new Bitmap, so the picture box does not rely on the
		/// stream, which is closed when the using block ends.
		/// </summary>
		private void UteFotoDoubleClick(object sender, EventArgs e)
		{
			// scelta immagine foto
			var ofd = new OpenFileDialog();
			ofd.Filter = "Immagini JPEG|*.jpg";
			ofd.CheckFileExists = true;
			ofd.Multiselect = false;

			if (ofd.ShowDialog() == DialogResult.OK)
			{
				// copio l'immagine nella cartella utente col nome fisso foto.jpg
				File.Copy(ofd.FileName, App.PhotoPath(ID), true);

				// carico la foto dell'utente
				using (FileStream fs = new FileStream(App.PhotoPath(ID), FileMode.Open, FileAccess.Read))
				{
					// The previous image is disposed before it is replaced, as in
					// lvUtenti_SelectedIndexChanged.
					if (UteFoto.BackgroundImage != null) UteFoto.BackgroundImage.Dispose();
					using (Image img = Image.FromStream(fs)) UteFoto.BackgroundImage = new Bitmap(img);
				}
			}
		}
	}
}
