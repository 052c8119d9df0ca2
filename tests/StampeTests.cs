/*
 * Prints the user lists and the expiring subscriptions through the menu and reads page one of each
 * PDF back with TextExtractor. It also checks the About message. Stampa expects every report at
 * the same temp path, so each PDF is read and deleted before the next report is printed.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using MainProject;
using Xunit;
using static Gymmi.Tests.Ambiente;

namespace Gymmi.Tests
{
	/// <summary>Stampe PDF degli utenti e degli abbonamenti in scadenza, lette con TextExtractor; Info su.</summary>
	[Trait("Category", "Database")]
	public class StampeTests : ProvaForm
	{
		/// <summary>La stampa scelta dal menu, letta dal PDF nella cartella temporanea.</summary>
		static string[] Stampa(string voce)
		{
			// Deleting the file first stops a PDF left by an earlier run from passing for the new
			// one.
			string pdf = Path.Combine(Path.GetTempPath(), "Stampa_00000.pdf");
			File.Delete(pdf);
			// Mono non passa il PDF al visualizzatore (Process.Start: Access denied)
			try { Menu(voce); }
			catch (Win32Exception) { }
			string testo = TextExtractor.GetText(pdf, 1);
			File.Delete(pdf);
			// Each line of the page becomes one entry. The tests skip the title in entry 0 and any
			// blank lines.
			return testo.Split('\n');
		}

		[Fact]
		public void Utenti_con_indirizzi_e_con_telefoni_una_riga_per_utente()
		{
			long rossi = UtentiTests.Utente("Rossi", "Anna");
			UtentiTests.Utente("Bianchi", "Luca");
			// Visibile 0 keeps this user out of both reports.
			UtentiTests.Utente("Nascosto", "Zeno", 0);
			App.SQL.Execute("UPDATE Utenti SET Via='Via Roma', Civico='3', Citta='Como', Cell1='333111', Tel='031222' WHERE IDUtente=@id", new SQLiteParameter("id", rossi));

			var righe = Stampa("tsStampaUtentiIndirizzi");
			Assert.Equal("Elenco degli utenti con indirizzi", righe[0]);
			// Users are listed by surname, one line each, with the address after the name. The
			// user without an address shows only the name.
			Assert.Equal(new[] { "Bianchi Luca", "Rossi Anna Via Roma 3 Como" }, righe.Skip(1).Where(r => r.Trim() != ""));

			righe = Stampa("tsStampaUtentiTelefoni");
			Assert.Equal(new[] { "Bianchi Luca", "Rossi Anna 333111 031222" }, righe.Skip(1).Where(r => r.Trim() != ""));
		}

		[Fact]
		public void Abbonamenti_in_scadenza_nei_prossimi_15_giorni()
		{
			long rossi = UtentiTests.Utente("Rossi", "Anna");
			long verdi = UtentiTests.Utente("Verdi", "Luca");
			App.SQL.Execute("INSERT INTO Prog_Abbonamenti (IDAbbonamento, Desc, Costo, Durata, Durata_Um, Visibile) VALUES (1, 'Mensile', 40, 1, 1, 1)");
			DateTime scade = DateTime.Today.AddDays(5).AddHours(12);
			// Only the first subscription ends within the window, in five days. The others ended
			// 20 days ago or end in 30.
			foreach (var a in new[] { Tuple.Create(rossi, scade), Tuple.Create(verdi, DateTime.Today.AddDays(-20)), Tuple.Create(verdi, DateTime.Today.AddDays(30)) })
				App.SQL.Execute("INSERT INTO Abbonamenti (IDUtente, IDAbbonamento, Data_Inizio, Data_Fine) VALUES (@u, 1, @f, @f)",
					new SQLiteParameter("u", a.Item1), new SQLiteParameter("f", a.Item2));

			var righe = Stampa("tsStampaAbbonamentiInscadenza");
			// Each line holds the name, the plan and the end date as dd-MM-yyyy.
			Assert.Equal(new[] { "Rossi Anna Mensile " + scade.ToString("dd-MM-yyyy") }, righe.Skip(1).Where(r => r.Trim() != ""));
		}

		[Fact]
		public void Info_su_mostra_versione_e_contatto()
		{
			Menu("tsAiutoInfoSu");
			string info = pilota.Messaggi.Single();
			// The message must begin with the Versione value from Ambiente.
			Assert.StartsWith("Info: Gymmi v" + Versione, info);
			Assert.Contains("Contatto: ", info);
		}
	}
}
