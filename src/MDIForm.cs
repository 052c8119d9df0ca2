/*
 * Runs the application's main MDI window. Its menu opens child windows, writes three PDF reports
 * from the SQLite database, shows program info and starts the update check. Child windows are
 * parented to the shared App.frmMDI. The main child lives in App.frmMain, and most menu handlers
 * close and dispose it before showing their own form. Each report handler builds an A4 PDF in a
 * temporary file with iTextSharp, fills a borderless table row by row from an App.SQL reader, then
 * hands the file to the shell to open. On closing, App.SQL is optimised, closed and set to null.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Data.SQLite;

using iTextSharp.text;
using iTextSharp.text.pdf;


using ICSharpCode.SharpZipLib.Zip;

namespace MainProject
{
	///<summary>
	/// Main Form.
	///</summary>
	public class MDIForm : Form
	{
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem impostazioniToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tsImpostazioniDocumenti;
		private System.Windows.Forms.ToolStripMenuItem tsImpostazioniAbbonamenti;
		private System.Windows.Forms.ToolStripMenuItem stampeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aiutoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tsAiutoAggiorna;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem tsAiutoInfoSu;
		private System.Windows.Forms.ToolStripMenuItem visualizzaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tsVisualizzaUtenti;
		private System.Windows.Forms.ToolStripMenuItem tsVisualizzaCassa;
		private System.Windows.Forms.ToolStripMenuItem utentiToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tsStampaUtentiIndirizzi;
		private System.Windows.Forms.ToolStripMenuItem tsStampaUtentiTelefoni;
		private System.Windows.Forms.ToolStripMenuItem abbonamentiToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tsStampaAbbonamentiInscadenza;
		private System.Windows.Forms.ToolStripMenuItem tsVisualizzaFotoalbum;
		/// <summary>
		/// Disposed in Dispose; InitializeComponent never assigns it, so it holds a value only if
		/// set elsewhere.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public MDIForm()
		{
			InitializeComponent();
		}
		
		#region Event Handlers

		/// <summary>
		/// Puts the product version in the window title and opens MainForm(0) as the first child.
		/// The child is parented to App.frmMDI, which is set outside this class, not to this.
		/// </summary>
		private void MDIFormLoad(object sender, EventArgs e)
		{
			this.Text = "Gymmi v" + Application.ProductVersion;
					
			App.frmMain = new MainForm(0);
			App.frmMain.MdiParent = App.frmMDI;
			App.frmMain.Show();			
		}
		
		private void TsImpostazioniDocumentiClick(object sender, EventArgs e)
		{
			// The first advanced permission of the current user gates both settings windows.
			// Without it only an error box appears, and the main child stays open.
			if (! App.User.PermAdv[0])
				App.ShowError("Autorizzazione", "Permesso negato.");
			else
			{
				// The main child is closed and disposed so that the settings window takes its
				// place in the MDI area.
				if (App.frmMain != null)
				{
					App.frmMain.Close();
					App.frmMain.Dispose();
				}

				frmImpostazioniDocumenti f = new frmImpostazioniDocumenti();
				f.MdiParent = App.frmMDI;
				f.Show();
			}
		}
		
		/// <summary>
		/// Same permission check and replacement steps as the document settings handler, for the
		/// subscription settings window.
		/// </summary>
		void TsImpostazioniAbbonamentiClick(object sender, EventArgs e)
		{
			if (! App.User.PermAdv[0])
				App.ShowError("Autorizzazione", "Permesso negato.");
			else
			{
				if (App.frmMain != null)
				{
					App.frmMain.Close();
					App.frmMain.Dispose();
				}

				frmImpostazioniAbbonamenti f = new frmImpostazioniAbbonamenti();
				f.MdiParent = App.frmMDI;
				f.Show();
			}
		}
		
		/// <summary>
		/// Replaces the main child with a fresh MainForm(0), the same form opened at load. It is
		/// stored back in App.frmMain so later handlers can close it.
		/// </summary>
		void TsVisualizzaUtentiClick(object sender, EventArgs e)
		{
			if (App.frmMain != null)
			{
				App.frmMain.Close();
				App.frmMain.Dispose();
			}

			App.frmMain = new MainForm(0);
			App.frmMain.MdiParent = App.frmMDI;
			App.frmMain.Show();				
		}
		
		void TsAiutoInfoSuClick(object sender, EventArgs e)
		{
			string Messaggio = "Gymmi v" + Application.ProductVersion + Environment.NewLine +
							   "Sviluppato da Mario Rossi" + Environment.NewLine +
							   "Contatto: software@vendor.example";
			
			App.ShowInfo("Info", Messaggio);
		}
		
		/// <summary>
		/// Closes the main child and shows the cash window. The new form is not stored in
		/// App.frmMain, so the handlers here never close it.
		/// </summary>
		void TsVisualizzaCassaClick(object sender, EventArgs e)
		{
			if (App.frmMain != null)
			{
				App.frmMain.Close();
				App.frmMain.Dispose();
			}
					
			frmCassa f = new frmCassa();
			f.MdiParent = App.frmMDI;
			f.Show();				
		}
		
		void TsStampaUtentiIndirizziClick(object sender, EventArgs e)
		{
			// Lets pending messages, such as the repaint after the menu closes, run before the
			// report work holds the thread.
			Application.DoEvents();
			
			SQLiteDataReader MyReader = null;
			string myFileName = App.GetTempFileName("Stampa", ".pdf");
			
			using (var MyFs = new FileStream(myFileName, FileMode.OpenOrCreate))
			{
				// A4 page with 20-point margins on every side.
				var MyPdf = new Document(PageSize.A4, 20, 20, 20, 20);
				var MyWriter = PdfWriter.GetInstance(MyPdf, MyFs);
				
				MyPdf.AddCreator("Gymmi v" + Application.ProductVersion);
				MyPdf.AddTitle("Utenti con indirizzi");
				
				// Creator and title are added before Open, because the document information is
				// fixed once the document is open.
				MyPdf.Open();
						
				Font MyFontBigBold = FontFactory.GetFont("Arial", 12, iTextSharp.text.Font.BOLD);
				Font MyFont = FontFactory.GetFont("Arial", 10, iTextSharp.text.Font.NORMAL);

				MyPdf.NewPage();
				MyPdf.Add(new Paragraph("Elenco degli utenti con indirizzi" + Environment.NewLine + Environment.NewLine, MyFontBigBold));

				var MyTable = new PdfPTable(3);
				// The widths are absolute points; 220 + 220 + 130 = 570. Against the 595-point A4
				// width this gives a width percentage of about 95.8%, with columns in that
				// 220:220:130 ratio.
				MyTable.SetWidthPercentage(new float[] {220, 220, 130}, PageSize.A4);
				MyTable.DefaultCell.Border = Rectangle.NO_BORDER;
				
				// Only rows with Visibile=1, sorted by surname then name. Name and address parts
				// are joined in SQL with a single space.
				string myQuery = "SELECT IDUtente, Cognome || ' ' || Nome AS MYNOME, Via || ' ' || Civico AS INDIRIZZO, Citta FROM Utenti WHERE Visibile=1 ORDER BY Cognome, Nome";
				
				// GetReader fills MyReader through the ref argument. Its return value is what the
				// using block disposes.
				using (App.SQL.GetReader(myQuery, ref MyReader))
				{
					while (MyReader.Read())
					{
						// Three cells per record fill exactly one table row, so the cell order
						// must match the column widths above.
						MyTable.NewCell(MyReader.GetS("MYNOME"), MyFont);
						MyTable.NewCell(MyReader.GetS("INDIRIZZO"), MyFont);
						MyTable.NewCell(MyReader.GetS("CITTA"), MyFont);
					}
					MyReader.Close();
				}

				// The table is added once, after every row is read. Closing the document before
				// the writer and stream completes the file before it is opened below.
				MyPdf.Add(MyTable);				
				MyPdf.Close();
				MyWriter.Close();
				MyFs.Close();
			}
			
			// Opens the finished PDF with the program the system associates with the file.
			Process.Start(myFileName);
		}
		
		void TsStampaUtentiTelefoniClick(object sender, EventArgs e)
		{
			Application.DoEvents();
			
			SQLiteDataReader MyReader = null;
			string myFileName = App.GetTempFileName("Stampa", ".pdf");
			
			using (var MyFs = new FileStream(myFileName, FileMode.OpenOrCreate))
			{
				var MyPdf = new Document(PageSize.A4, 20, 20, 20, 20);
				var MyWriter = PdfWriter.GetInstance(MyPdf, MyFs);
				
				MyPdf.AddCreator("Gymmi v" + Application.ProductVersion);
				MyPdf.AddTitle("Utenti con telefoni");
				
				MyPdf.Open();
						
				Font MyFontBigBold = FontFactory.GetFont("Arial", 12, iTextSharp.text.Font.BOLD);
				Font MyFont = FontFactory.GetFont("Arial", 10, iTextSharp.text.Font.NORMAL);

				MyPdf.NewPage();
				MyPdf.Add(new Paragraph("Elenco degli utenti con telefoni" + Environment.NewLine + Environment.NewLine, MyFontBigBold));

				var MyTable = new PdfPTable(4);
				// 210 + 120 + 120 + 120 = 570 points, the same total width as the address report.
				MyTable.SetWidthPercentage(new float[] {210, 120, 120, 120}, PageSize.A4);
				MyTable.DefaultCell.Border = Rectangle.NO_BORDER;
				
				string myQuery = "SELECT IDUtente, Cognome || ' ' || Nome AS MYNOME, Cell1, Cell2, Tel FROM Utenti WHERE Visibile=1 ORDER BY Cognome, Nome";

				using (App.SQL.GetReader(myQuery, ref MyReader))
				{
					while (MyReader.Read())
					{
						MyTable.NewCell(MyReader.GetS("MYNOME"), MyFont);
						MyTable.NewCell(MyReader.GetS("CELL1"), MyFont);
						MyTable.NewCell(MyReader.GetS("CELL2"), MyFont);
						MyTable.NewCell(MyReader.GetS("TEL"), MyFont);
					}
					MyReader.Close();
				}

				MyPdf.Add(MyTable);				
				MyPdf.Close();
				MyWriter.Close();
				MyFs.Close();
			}
			
			Process.Start(myFileName);
		}

		void TsStampaAbbonamentiInscadenzaClick(object sender, EventArgs e)
		{
			Application.DoEvents();
			
			SQLiteDataReader MyReader = null;		
			string myFileName = App.GetTempFileName("Stampa", ".pdf");
				
			using (var MyFs = new FileStream(myFileName, FileMode.OpenOrCreate))
			{
				var MyPdf = new Document(PageSize.A4, 20, 20, 20, 20);
				var MyWriter = PdfWriter.GetInstance(MyPdf, MyFs);
				
				MyPdf.AddCreator("Gymmi v" + Application.ProductVersion);
				MyPdf.AddTitle("Abbonamenti in scadenza nei prossimi 15 giorni");
				
				MyPdf.Open();
						
				Font MyFontBigBold = FontFactory.GetFont("Arial", 12, iTextSharp.text.Font.BOLD);
				Font MyFont = FontFactory.GetFont("Arial", 10, iTextSharp.text.Font.NORMAL);

				MyPdf.NewPage();
				MyPdf.Add(new Paragraph("Abbonamenti in scadenza nei prossimi 15 gg" + Environment.NewLine + Environment.NewLine, MyFontBigBold));

				var MyTable = new PdfPTable(3);
				// 210 + 240 + 120 = 570 points again, with the widest column for the subscription
				// description.
				MyTable.SetWidthPercentage(new float[] {210, 240, 120}, PageSize.A4);
				MyTable.DefaultCell.Border = Rectangle.NO_BORDER;

				// Joins subscriptions to users and subscription types and groups per user and
				// description. It keeps groups whose end date falls between now and 15 days ahead
				// in local time, earliest first. For example, a subscription ending tomorrow is
				// listed; one ending in 20 days or yesterday is not. The date is formatted as
				// dd-mm-yyyy in SQL.
				string MyQuery = @"SELECT COGNOME || ' ' || NOME AS MYUTENTE, DESC, strftime('%d-%m-%Y', Max(DATA_FINE)) AS MYSCADENZA
							FROM (ABBONAMENTI INNER JOIN Utenti ON ABBONAMENTI.IDUTENTE = UTENTI.IDUTENTE) 
				   	INNER JOIN PROG_ABBONAMENTI ON ABBONAMENTI.IDABBONAMENTO = PROG_ABBONAMENTI.IDABBONAMENTO
					GROUP BY Abbonamenti.IDUtente, Cognome, Nome, Desc
					HAVING ABBONAMENTI.DATA_FINE = MAX(ABBONAMENTI.DATA_FINE)
					AND DATA_FINE >= datetime('now', 'localtime') AND DATA_FINE <= datetime('now', 'localtime', '+15 days')
					ORDER BY DATA_FINE
					";
					
					using (App.SQL.GetReader(MyQuery, ref MyReader))
					{
						while (MyReader.Read())
						{
							MyTable.NewCell(MyReader.GetS("MYUTENTE"), MyFont);
							MyTable.NewCell(MyReader.GetS("DESC"), MyFont);
							MyTable.NewCell(MyReader.GetS("MYSCADENZA"), MyFont);
						}
						MyReader.Close();
					}

					MyPdf.Add(MyTable);				
					MyPdf.Close();
					MyWriter.Close();
					MyFs.Close();
			}
			
			Process.Start(myFileName);
		}

		void MDIFormFormClosing(object sender, FormClosingEventArgs e)
		{
			App.SQL.Execute("ANALYZE");
			App.SQL.Execute("PRAGMA optimize");
			App.SQL.Close();			
			App.SQL = null;	
		}
		
		void TsAiutoAggiornaClick(object sender, EventArgs e)
		{
			// The wait cursor is set and messages are pumped so the cursor shows while
			// AggiornaSoftware(true) runs. The default cursor is restored afterwards.
			Cursor.Current = Cursors.WaitCursor;
			Application.DoEvents();
			
			App.AggiornaSoftware(true);
					
			Cursor.Current = Cursors.Default;
		}
		
		/// <summary>
		/// Same steps as the cash window: closes the main child and shows the photo album, which is
		/// not kept in App.frmMain.
		/// </summary>
		void TsVisualizzaFotoalbumClick(object sender, EventArgs e)
		{
			if (App.frmMain != null)
			{
				App.frmMain.Close();
				App.frmMain.Dispose();
			}
					
			frmFotoAlbum f = new frmFotoAlbum();
			f.MdiParent = App.frmMDI;
			f.Show();				
		}

		#endregion
				
		#region Inizializzazione (non modificare il codice manualmente)

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is released only on explicit disposal, not from
			// finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Inizializza i controlli.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIForm));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.visualizzaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsVisualizzaUtenti = new System.Windows.Forms.ToolStripMenuItem();
			this.tsVisualizzaCassa = new System.Windows.Forms.ToolStripMenuItem();
			this.impostazioniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsImpostazioniDocumenti = new System.Windows.Forms.ToolStripMenuItem();
			this.tsImpostazioniAbbonamenti = new System.Windows.Forms.ToolStripMenuItem();
			this.stampeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.utentiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsStampaUtentiIndirizzi = new System.Windows.Forms.ToolStripMenuItem();
			this.tsStampaUtentiTelefoni = new System.Windows.Forms.ToolStripMenuItem();
			this.abbonamentiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsStampaAbbonamentiInscadenza = new System.Windows.Forms.ToolStripMenuItem();
			this.aiutoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsAiutoAggiorna = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsAiutoInfoSu = new System.Windows.Forms.ToolStripMenuItem();
			this.tsVisualizzaFotoalbum = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.visualizzaToolStripMenuItem,
									this.impostazioniToolStripMenuItem,
									this.stampeToolStripMenuItem,
									this.aiutoToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(284, 24);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// visualizzaToolStripMenuItem
			// 
			this.visualizzaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsVisualizzaUtenti,
									this.tsVisualizzaCassa,
			this.tsVisualizzaFotoalbum});
			this.visualizzaToolStripMenuItem.Name = "visualizzaToolStripMenuItem";
			this.visualizzaToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
			this.visualizzaToolStripMenuItem.Text = "Visualizza";
			// 
			// tsVisualizzaUtenti
			// 
			this.tsVisualizzaUtenti.Name = "tsVisualizzaUtenti";
			this.tsVisualizzaUtenti.Size = new System.Drawing.Size(152, 22);
			this.tsVisualizzaUtenti.Text = "Utenti";
			this.tsVisualizzaUtenti.Click += new System.EventHandler(this.TsVisualizzaUtentiClick);
			// 
			// tsVisualizzaCassa
			// 
			this.tsVisualizzaCassa.Name = "tsVisualizzaCassa";
			this.tsVisualizzaCassa.Size = new System.Drawing.Size(152, 22);
			this.tsVisualizzaCassa.Text = "Cassa";
			this.tsVisualizzaCassa.Click += new System.EventHandler(this.TsVisualizzaCassaClick);
			// 
			// impostazioniToolStripMenuItem
			// 
			this.impostazioniToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsImpostazioniDocumenti,
									this.tsImpostazioniAbbonamenti});
			this.impostazioniToolStripMenuItem.Name = "impostazioniToolStripMenuItem";
			this.impostazioniToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
			this.impostazioniToolStripMenuItem.Text = "Impostazioni";
			// 
			// tsImpostazioniDocumenti
			// 
			this.tsImpostazioniDocumenti.Name = "tsImpostazioniDocumenti";
			this.tsImpostazioniDocumenti.Size = new System.Drawing.Size(147, 22);
			this.tsImpostazioniDocumenti.Text = "Documenti";
			this.tsImpostazioniDocumenti.Click += new System.EventHandler(this.TsImpostazioniDocumentiClick);
			// 
			// tsImpostazioniAbbonamenti
			// 
			this.tsImpostazioniAbbonamenti.Name = "tsImpostazioniAbbonamenti";
			this.tsImpostazioniAbbonamenti.Size = new System.Drawing.Size(147, 22);
			this.tsImpostazioniAbbonamenti.Text = "Abbonamenti";
			this.tsImpostazioniAbbonamenti.Click += new System.EventHandler(this.TsImpostazioniAbbonamentiClick);
			// 
			// stampeToolStripMenuItem
			// 
			this.stampeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.utentiToolStripMenuItem,
									this.abbonamentiToolStripMenuItem});
			this.stampeToolStripMenuItem.Name = "stampeToolStripMenuItem";
			this.stampeToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
			this.stampeToolStripMenuItem.Text = "Stampe";
			// 
			// utentiToolStripMenuItem
			// 
			this.utentiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsStampaUtentiIndirizzi,
									this.tsStampaUtentiTelefoni});
			this.utentiToolStripMenuItem.Name = "utentiToolStripMenuItem";
			this.utentiToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.utentiToolStripMenuItem.Text = "Utenti";
			// 
			// tsStampaUtentiIndirizzi
			// 
			this.tsStampaUtentiIndirizzi.Name = "tsStampaUtentiIndirizzi";
			this.tsStampaUtentiIndirizzi.Size = new System.Drawing.Size(117, 22);
			this.tsStampaUtentiIndirizzi.Text = "Indirizzi";
			this.tsStampaUtentiIndirizzi.Click += new System.EventHandler(this.TsStampaUtentiIndirizziClick);
			// 
			// tsStampaUtentiTelefoni
			// 
			this.tsStampaUtentiTelefoni.Name = "tsStampaUtentiTelefoni";
			this.tsStampaUtentiTelefoni.Size = new System.Drawing.Size(117, 22);
			this.tsStampaUtentiTelefoni.Text = "Telefoni";
			this.tsStampaUtentiTelefoni.Click += new System.EventHandler(this.TsStampaUtentiTelefoniClick);
			// 
			// abbonamentiToolStripMenuItem
			// 
			this.abbonamentiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsStampaAbbonamentiInscadenza});
			this.abbonamentiToolStripMenuItem.Name = "abbonamentiToolStripMenuItem";
			this.abbonamentiToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.abbonamentiToolStripMenuItem.Text = "Abbonamenti";
			// 
			// tsStampaAbbonamentiInscadenza
			// 
			this.tsStampaAbbonamentiInscadenza.Name = "tsStampaAbbonamentiInscadenza";
			this.tsStampaAbbonamentiInscadenza.Size = new System.Drawing.Size(135, 22);
			this.tsStampaAbbonamentiInscadenza.Text = "In scadenza";
			this.tsStampaAbbonamentiInscadenza.Click += new System.EventHandler(this.TsStampaAbbonamentiInscadenzaClick);
			// 
			// aiutoToolStripMenuItem
			// 
			this.aiutoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsAiutoAggiorna,
									this.toolStripMenuItem1,
									this.tsAiutoInfoSu});
			this.aiutoToolStripMenuItem.Name = "aiutoToolStripMenuItem";
			this.aiutoToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.aiutoToolStripMenuItem.Text = "Aiuto";
			// 
			// tsAiutoAggiorna
			// 
			this.tsAiutoAggiorna.Name = "tsAiutoAggiorna";
			this.tsAiutoAggiorna.Size = new System.Drawing.Size(132, 22);
			this.tsAiutoAggiorna.Text = "Aggiorna...";
			this.tsAiutoAggiorna.Click += new System.EventHandler(this.TsAiutoAggiornaClick);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(129, 6);
			// 
			// tsAiutoInfoSu
			// 
			this.tsAiutoInfoSu.Name = "tsAiutoInfoSu";
			this.tsAiutoInfoSu.Size = new System.Drawing.Size(132, 22);
			this.tsAiutoInfoSu.Text = "Info su...";
			this.tsAiutoInfoSu.Click += new System.EventHandler(this.TsAiutoInfoSuClick);
			// 
			// tsVisualizzaFotoalbum
			// 
			this.tsVisualizzaFotoalbum.Name = "tsVisualizzaFotoalbum";
			this.tsVisualizzaFotoalbum.Size = new System.Drawing.Size(152, 22);
			this.tsVisualizzaFotoalbum.Text = "Foto album";
			this.tsVisualizzaFotoalbum.Click += new System.EventHandler(this.TsVisualizzaFotoalbumClick);
			// 
			// MDIForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Controls.Add(this.menuStrip1);
			this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MDIForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MDIForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDIFormFormClosing);
			this.Load += new System.EventHandler(this.MDIFormLoad);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
