using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using MainProject;
using Xunit;
using static Gymmi.Tests.Ambiente;

namespace Gymmi.Tests
{
	/// <summary>Avvio del programma, login, aggiornamento dello schema, pulizia, impostazioni e log.</summary>
	[Trait("Category", "Database")]
	public class AvvioTests
	{
		static string Dati { get { return Path.Combine(Environment.CurrentDirectory, "data.sqlite"); } }

		/// <summary>Program.Main sul data.sqlite della cartella di lavoro; il pilota guida il login.</summary>
		static Pilota Main(Func<Form, Pilota, int, bool> passo)
		{
			App.User = null;
			var pilota = new Pilota();
			int giro = 0;
			pilota.Passo = f => passo(f, pilota, giro++);
			try
			{
				Privato(Programma, null, "Main", new object[] { new string[0] });
			}
			finally
			{
				pilota.Dispose();
				if (App.SQL != null) App.SQL.Close();
			}
			return pilota;
		}

		static bool Accedi(Form f, string password)
		{
			Campo<ComboBox>(f, "cboOperatore").Text = "admin";
			Campo<TextBox>(f, "txtPassword").Text = password;
			f.BeginInvoke(new Action(() => Campo<Button>(f, "btnAccedi").PerformClick()));
			return true;
		}

		[Fact]
		public void Login_giusto_apre_la_finestra_principale_con_gli_utenti()
		{
			NuovoDatabase(Dati);
			bool elencoUtenti = false;
			Main((f, p, giro) =>
			{
				if (f is frmLogin) return Accedi(f, "admin");
				if (!(f is MDIForm)) return false;
				elencoUtenti = App.frmMain is MainForm && App.frmMain.Visible;
				f.Close();
				return true;
			});

			Assert.True(elencoUtenti);
			Assert.Equal("admin", App.User.Name);
			Assert.True(App.User.Admin);
			Assert.True(App.User.PermAdv[0]);
		}

		[Fact]
		public void Login_sbagliato_resta_sul_form_e_Annulla_chiude_il_programma()
		{
			NuovoDatabase(Dati);
			bool mdi = false;
			var pilota = Main((f, p, giro) =>
			{
				if (f is MDIForm) { mdi = true; f.Close(); return true; }
				if (!(f is frmLogin)) return false;
				if (p.Messaggi.Count == 0) return giro == 0 && Accedi(f, "sbagliata");
				// dopo l'errore il form è ancora aperto
				f.BeginInvoke(new Action(() => Campo<Button>(f, "btnAnnulla").PerformClick()));
				return true;
			});

			Assert.Equal(new[] { "Accesso: Operatore o password non validi." }, pilota.Messaggi);
			Assert.Null(App.User);
			Assert.False(mdi);
		}

		[Fact]
		public void Aggiornamento_dello_schema_una_volta_sola()
		{
			Avvia();
			Assert.Equal(2, App.SQL.GetL("SELECT LNG FROM Sessione WHERE Nome='DatabaseVer'"));
			App.SQL.Execute("INSERT INTO Utenti (Cognome, Nome, Visibile, Genere) VALUES ('Rossi', 'Anna', 1, 'F')");
			App.SQL.Execute("INSERT INTO Prog_Abbonamenti (Desc, Costo, Durata, Durata_Um, Visibile) VALUES ('Annuale', 300, 1, 2, 1)");
			App.SQL.Execute("INSERT INTO Utenti_Ft(Utenti_Ft) VALUES ('rebuild')");
			string file = App.SQL.cn.FileName;
			App.SQL.Close();

			// secondo avvio sullo stesso database
			File.Delete(Log);
			Apri(file);

			Assert.Equal("F", App.SQL.GetS("SELECT Genere FROM Utenti"));
			Assert.Equal(2, App.SQL.GetL("SELECT Durata_Um FROM Prog_Abbonamenti"));
			Assert.Equal(1, App.SQL.GetL("SELECT COUNT(*) FROM Utenti_Ft WHERE Utenti_Ft MATCH 'Rossi'"));
			Assert.False(File.Exists(Log));
		}

		[Theory]
		[InlineData(6, 1, 1)]
		[InlineData(0, 2, 2)]
		public void Pulizia_allavvio_di_abbonamenti_e_movimenti_vecchi(long mesi, long abbonamenti, long movimenti)
		{
			NuovoDatabase(Dati);
			using (var cn = new SQLiteConnection("Data Source=" + Dati))
			{
				cn.Open();
				foreach (int fa in new[] { -8, -1 })
				{
					var data = new SQLiteParameter("d", DateTime.Now.AddMonths(fa));
					new SQLiteCommand("INSERT INTO Abbonamenti (IDUtente, IDAbbonamento, Data_Fine) VALUES (1, 1, @d)", cn) { Parameters = { data } }.ExecuteNonQuery();
					new SQLiteCommand("INSERT INTO Cassa (Importo, Causale, Data, Tipo_Pagamento) VALUES (1, 'x', @d, 1)", cn) { Parameters = { new SQLiteParameter("d", data.Value) } }.ExecuteNonQuery();
				}
				if (mesi > 0)
					new SQLiteCommand("INSERT INTO Sessione (Nome, LNG) VALUES ('DeleteSubscriptions', " + mesi + "), ('DeleteCashMovements', " + mesi + ")", cn).ExecuteNonQuery();
			}
			// nella cartella temporanea: una stampa della sessione precedente e il PDF di un altro programma
			string stampa = Path.Combine(Path.GetTempPath(), "Stampa_00042.pdf"), altro = Path.Combine(Path.GetTempPath(), "altro_programma.pdf");
			File.WriteAllText(stampa, "%PDF");
			File.WriteAllText(altro, "%PDF");

			Main((f, p, giro) =>
			{
				if (!(f is frmLogin)) return false;
				f.BeginInvoke(new Action(() => Campo<Button>(f, "btnAnnulla").PerformClick()));
				return true;
			});

			using (var cn = new SQLiteConnection("Data Source=" + Dati))
			{
				cn.Open();
				Assert.Equal(abbonamenti, new SQLiteCommand("SELECT COUNT(*) FROM Abbonamenti", cn).ExecuteScalar());
				Assert.Equal(movimenti, new SQLiteCommand("SELECT COUNT(*) FROM Cassa", cn).ExecuteScalar());
			}
			Assert.False(File.Exists(stampa));
			Assert.True(File.Exists(altro));
			File.Delete(altro);
		}

		[Fact]
		public void Funzioni_SQL_registrate_sulla_connessione()
		{
			Avvia();
			Assert.Equal(1, App.SQL.GetL("SELECT 'Gymmi 2026' REGEXP '^G.*[0-9]+$'"));
			Assert.Equal(0, App.SQL.GetL("SELECT CONTAINS('gym', 'Gymmi')"));
			Assert.Equal(1, App.SQL.GetL("SELECT CONTAINS('ymm', 'Gymmi')"));
			Assert.Equal("foto.jpg", App.SQL.GetS("SELECT GetFileName('data/0000001/foto.jpg')"));
			Assert.Equal("foto", App.SQL.GetS("SELECT GetFileNameWithoutExt('data/0000001/foto.jpg')"));
		}

		[Fact]
		public void Impostazioni_salvate_per_tipo_ed_errori_nel_log()
		{
			Avvia();
			App.SQL.SessionUpdateStr("Testo", "ciao");
			App.SQL.SessionUpdateInt("Intero", 7);
			App.SQL.SessionUpdateBool("Vero", true);
			App.SQL.SessionUpdateDbl("Reale", 2.5, true);
			App.SQL.SessionLoad();
			Assert.Equal("ciao", App.SQL.SessionGetStr("Testo", ""));
			Assert.Equal(7, App.SQL.SessionGetInt("Intero", 0));
			Assert.True(App.SQL.SessionGetBool("Vero", false));
			Assert.Equal(2.5, App.SQL.SessionGetDbl("Reale", 0));
			Assert.Equal(0, App.SQL.SessionGetLong("Testo", 0));

			File.Delete(Log);
			Assert.False(App.SQL.Execute("SELECT * FROM TabellaCheNonEsiste"));
			Assert.Contains("TabellaCheNonEsiste", File.ReadAllText(Log));

			// senza la tabella Sessione restano i valori predefiniti
			App.SQL.Execute("DROP TABLE Sessione");
			App.SQL.SessionLoad();
			Assert.Equal("", App.SQL.SessionGetStr("Testo", ""));
			Assert.Contains("Sessione", File.ReadAllText(Log));
		}
	}
}
