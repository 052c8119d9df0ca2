using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MainProject;
using Xunit;

// App, cSQLite e i form condividono stato statico: i test girano uno alla volta
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gymmi.Tests
{
	/// <summary>
	/// Prepara il processo dei test come quello di Gymmi.exe: cartella di avvio, Log, cultura,
	/// database nuovo dallo schema che accompagna il programma.
	/// </summary>
	public static class Ambiente
	{
		[DllImport("__Internal")]
		static extern int mono_runtime_set_main_args(int argc, string[] argv);

		static Ambiente()
		{
			// il processo è testhost.exe di dotnet: Application.StartupPath diventa la cartella dei test
			mono_runtime_set_main_args(1, new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Gymmi.exe") });
			Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Log"));
			CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");
			CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("en-US");
		}

		public static readonly Type Programma = typeof(App).Assembly.GetType("MainProject.Program");

		/// <summary>Application.ProductVersion come la vede il codice di Gymmi.</summary>
		public static readonly string Versione = typeof(App).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

		public static string Cartella { get { return Application.StartupPath; } }

		public static string Log { get { return Path.Combine(Cartella, "Log", "application.txt"); } }

		/// <summary>Un database a versione 0 creato dallo schema del programma.</summary>
		public static string NuovoDatabase(string file)
		{
			File.Delete(file);
			SQLiteConnection.CreateFile(file);
			using (var cn = new SQLiteConnection("Data Source=" + file))
			{
				cn.Open();
				using (var cmd = new SQLiteCommand(File.ReadAllText(Path.Combine(Cartella, "schema.sql")), cn))
					cmd.ExecuteNonQuery();
			}
			return file;
		}

		/// <summary>Apre un database nuovo come fa Program.Main prima del login.</summary>
		public static void Avvia(long permAdv = 1)
		{
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			Apri(NuovoDatabase(Path.Combine(Cartella, "prova.sqlite")));
			App.User = new Operatore(1, "admin", 1, permAdv);
		}

		/// <summary>Connessione, impostazioni e aggiornamento dello schema, come all'avvio.</summary>
		public static void Apri(string file)
		{
			App.SQL = new cSQLite();
			Assert.True(App.SQL.Connect(file));
			App.SQL.SessionLoad();
			Privato(Programma, null, "AggiornaStrutturaDatabase");
		}

		public static object Privato(Type tipo, object istanza, string metodo, params object[] argomenti)
		{
			try
			{
				return tipo.GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance).Invoke(istanza, argomenti);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		/// <summary>Il controllo privato di un form, per nome.</summary>
		public static T Campo<T>(object form, string nome)
		{
			return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
		}

		/// <summary>I testi delle righe di un elenco, colonna per colonna.</summary>
		public static string[][] Righe(ListView lista)
		{
			return lista.Items.Cast<ListViewItem>()
				.Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
		}
	}

	/// <summary>
	/// Risponde alle finestre di messaggio mentre un form modale è aperto e le annota;
	/// Passo agisce sugli altri form aperti a ogni giro.
	/// </summary>
	public sealed class Pilota : IDisposable
	{
		public readonly List<string> Messaggi = new List<string>();
		public DialogResult Risposta = DialogResult.Yes;
		public Func<Form, bool> Passo;
		private readonly Timer timer = new Timer { Interval = 50 };

		public Pilota()
		{
			timer.Tick += Giro;
			timer.Start();
		}

		void Giro(object sender, EventArgs e)
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
			{
				if (f.GetType().Name == "MessageBoxForm")
				{
					Messaggi.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
					f.DialogResult = Risposta;
					return;
				}
			}
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				if (Passo != null && Passo(f)) return;
		}

		public void Dispose()
		{
			timer.Stop();
			timer.Dispose();
		}
	}

	/// <summary>
	/// La finestra principale aperta come dopo il login, su un database nuovo.
	/// </summary>
	public abstract class ProvaForm : IDisposable
	{
		protected readonly Pilota pilota;

		protected ProvaForm() : this(1) { }

		protected ProvaForm(long permAdv)
		{
			Ambiente.Avvia(permAdv);
			pilota = new Pilota();
			App.frmMDI = new MDIForm();
			App.frmMDI.Show();
			Application.DoEvents();
		}

		protected MainForm Utenti { get { return (MainForm)App.frmMain; } }

		protected static void Clic(object form, string pulsante)
		{
			Ambiente.Campo<Button>(form, pulsante).PerformClick();
			Application.DoEvents();
		}

		protected static void Menu(string voce)
		{
			Ambiente.Campo<ToolStripMenuItem>(App.frmMDI, voce).PerformClick();
			Application.DoEvents();
		}

		protected static T Figlio<T>() where T : Form
		{
			return App.frmMDI.MdiChildren.OfType<T>().Last();
		}

		public virtual void Dispose()
		{
			pilota.Dispose();
			foreach (Form f in App.frmMDI.MdiChildren) f.Dispose();
			App.frmMDI.Close();
			App.frmMDI.Dispose();
			App.frmMain = null;
		}
	}
}
