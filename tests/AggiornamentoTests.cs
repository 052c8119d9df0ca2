using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MainProject;
using Xunit;
using static Gymmi.Tests.Ambiente;

namespace Gymmi.Tests
{
	/// <summary>Aiuto > Aggiorna... contro il server di aggiornamento sostitutivo di stubs/update-server.</summary>
	[Trait("Category", "Database")]
	public class AggiornamentoTests : ProvaForm
	{
		static readonly string server = Path.GetFullPath(Path.Combine(Cartella, "..", "..", "..", "..", "stubs", "update-server"));
		static readonly string versione = Path.Combine(server, "www", "dl", "gymmi", "ver.txt");
		static readonly string scaricato = Path.Combine(Path.GetTempPath(), "Setup_Gymmi.exe");
		readonly string offerta;

		static void Server(string comando)
		{
			using (var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(server, "server.sh") + " " + comando) { UseShellExecute = false }))
			{
				p.WaitForExit();
				Assert.Equal(0, p.ExitCode);
			}
		}

		public AggiornamentoTests()
		{
			offerta = File.ReadAllText(versione);
			Server("start");
			File.Delete(scaricato);
		}

		public override void Dispose()
		{
			Server("stop");
			File.WriteAllText(versione, offerta);
			base.Dispose();
		}

		[Fact]
		public void Stessa_versione_nessun_aggiornamento()
		{
			File.WriteAllText(versione, Versione + "\n");
			Menu("tsAiutoAggiorna");
			Assert.Equal(new[] { "Aggiornamento: Nessun aggiornamento disponibile." }, pilota.Messaggi);
			Assert.False(File.Exists(scaricato));
		}

		[Fact]
		public void Altra_versione_scarica_il_setup()
		{
			File.WriteAllText(versione, "99.0.0");
			Menu("tsAiutoAggiorna");
			Assert.Equal(File.ReadAllBytes(Path.Combine(server, "www", "dl", "gymmi", "Setup_Gymmi.exe")), File.ReadAllBytes(scaricato));
			// il setup sostitutivo è avviato e il programma si chiude per lasciargli il posto
			Assert.Empty(pilota.Messaggi);
			Assert.True(App.frmMDI.IsDisposed);
			Assert.Empty(Application.OpenForms);
		}

		[Fact]
		public void Server_fermo_errore_nel_log_o_mostrato()
		{
			Server("stop");
			File.Delete(Log);
			App.AggiornaSoftware(false);
			Assert.StartsWith("UPDATE: controllo\r\nUPDATE:", File.ReadAllText(Log));
			Assert.Empty(pilota.Messaggi);

			Menu("tsAiutoAggiorna");
			Assert.StartsWith("Aggiornamento: ", pilota.Messaggi.Single());
		}
	}
}
