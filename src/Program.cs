using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data.SQLite;
using System.Threading;
using System.Diagnostics;
using System.Globalization;

namespace MainProject
{
    sealed class Program
    {
        /// <summary>
        /// Application's main entry point.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Impostazione formati di data e numeri
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // Setting both the current thread and the default for new threads keeps dates and
            // numbers in en-US format everywhere, including worker threads started later.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");
            CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("en-US");
            // Scrittura del file "ver.txt", usato per la creazione del setup tramite NSIS
            String setupPath = Path.Combine(Application.StartupPath, "..\\..\\..\\nsis_setup");
            // The version file is written only under a debugger and only when the setup folder
            // exists three levels up, so installed copies never touch it.
            if (Debugger.IsAttached && Directory.Exists(setupPath))
                File.WriteAllText(Path.Combine(setupPath, "ver.txt"), Application.ProductVersion);
            App.Debug = args.Contains("--debug");
            String[] files;
            // Pulizia della cartella temporanea con le stampe PDF della sessione precedente
            files = Directory.GetFiles(Path.GetTempPath(), "Stampa_*.pdf");
            // Only the prints this program names Stampa_00000.pdf, Stampa_00001.pdf... are removed;
            // files still locked by another process are skipped silently.
            foreach (var s in files)
            {
                try { File.Delete(s); }
                catch { }
            }
            // Pulizia della cartella temporanea con il backup temporaneo
            files = Directory.GetFiles(Path.GetTempPath(), "*.tmp");
            foreach (var s in files)
            {
                try { File.Delete(s); }
                catch { }
            }
            // Apertura del database locale
            App.SQL = new cSQLite();
            // The relative path resolves against the current working directory, so launching from
            // another folder opens a different file.
            App.SQL.Connect("data.sqlite");
            // Caricamento dati di sessione
            App.SQL.SessionLoad();
            // Aggiornamento del database, se necessario
            AggiornaStrutturaDatabase();
            // Cancellazione abbonamenti
            if (App.SQL.SessionGetLong("DeleteSubscriptions", 0) > 0)
            {
                // The setting counts months; for example a value of 6 deletes subscriptions that
                // ended more than six months before now.
                Int32 v = (Int32)App.SQL.SessionGetLong("DeleteSubscriptions", 0);
                App.SQL.Execute("DELETE FROM Abbonamenti WHERE Data_Fine < @data", new SQLiteParameter("data", DateTime.Now.AddMonths(-v)));
            }
            // Cancellazione movimenti di cassa
            if (App.SQL.SessionGetLong("DeleteCashMovements", 0) > 0)
            {
                Int32 v = (Int32)App.SQL.SessionGetLong("DeleteCashMovements", 0);
                App.SQL.Execute("DELETE FROM Cassa WHERE Data < @data", new SQLiteParameter("data", DateTime.Now.AddMonths(-v)));
            }
            // Visual styles must be enabled before the first form is created, so this comes after
            // the database work but before the login form.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Avvio login
            frmLogin frm_login = new frmLogin();
            frm_login.ShowDialog();
            frm_login.Dispose();
            // The login form is expected to set App.User only on success; closing it otherwise
            // ends the program.
            if (App.User == null)
                // Login fallito
                return;
            // Avvio main
            App.frmMDI = new MDIForm();
            Application.Run(App.frmMDI);
        }

        /// <summary>
        /// Aggiorna la struttura del database locale, se necessario
        /// </summary>
        private static void AggiornaStrutturaDatabase()
        {
            // Controlla la versione del database, se necessario, fa l'aggiornamento
            if (App.SQL.SessionGetLong("DatabaseVer", 0) == 0)
            {
                // Aggiunta colonna DURATA_UM
                App.SQL.Execute("ALTER TABLE Prog_Abbonamenti ADD COLUMN DURATA_UM INTEGER DEFAULT 1");
                // Each step reads the stored version and bumps it at the end, so steps run in
                // order and each runs once.
                App.SQL.Execute("UPDATE Prog_Abbonamenti SET Durata_Um = 1");
                App.SQL.SessionUpdateLong("DatabaseVer", 1, true);
            }
            if (App.SQL.SessionGetLong("DatabaseVer", 0) == 1)
            {
                // Aggiunta colonna GENERE
                App.SQL.Execute("ALTER TABLE Utenti ADD COLUMN GENERE TEXT DEFAULT 'M'");
                App.SQL.Execute("UPDATE Utenti SET GENERE = 'M'");
                // Aggiunta tabella FTS per ricerca utenti
                App.SQL.Execute("CREATE VIRTUAL TABLE UTENTI_FT USING fts4 (content='UTENTI', cognome, nome, genere, via, cap, citta, prov, data_nascita, codfisc, tel, cell1, cell2, email, attr01, attr02, attr03, attr04, attr05, attr06, attr07, attr08)");
                // A content-linked FTS table starts empty; rebuild fills it from existing Utenti
                // rows.
                App.SQL.Execute("INSERT INTO UTENTI_FT(UTENTI_FT) VALUES ('rebuild')");
                App.SQL.SessionUpdateLong("DatabaseVer", 2, true);
            }
        }
    }
}
