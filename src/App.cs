/*
 * Static helpers shared across a Windows Forms program, built on one SQLite connection held in SQL
 * plus the logged-in operator in User, both of which must be assigned before any database or cash
 * method runs. They cover per-user folders under the executable's data directory, message and
 * input dialogs, combo box filling, and money movements. A charge either goes to the Cassa table
 * or, for the prepaid payment type, is spread across the user's Borsellini rows. They also derive
 * a machine serial for activation checks and download and launch a newer setup when the remote
 * version string differs.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace MainProject
{
    public static class App
    {
        /// <summary>
        /// Payment type codes stored in Cassa.Tipo_Pagamento; only TPAG_BORSELLINO changes the path
        /// Cassa_Movimento takes.
        /// </summary>
        public const long TPAG_CONTANTE = 1;
        public const long TPAG_BANCOMAT = 2;
        public const long TPAG_ASSEGNO = 3;
        public const long TPAG_BORSELLINO = 4;

        /// <summary>
        /// Only declared here; nothing in this class reads it.
        /// </summary>
        public static bool Debug = false;
        // intero programma
        public static cSQLite SQL = null;
        /// <summary>
        /// Cassa_Movimento writes User.Name into op_umod, so it must be non-null for any
        /// non-prepaid movement.
        /// </summary>
        public static Operatore User = null;
        public static Form frmMain = null;
        public static Form frmMDI = null;


        // memorizza la lista di foto utenti per permettere il passaggio da una scheda utente all'altra
        public static Dictionary<long, stFaUtente> FaListaFoto = new Dictionary<long, stFaUtente>();
        /// <summary>
        /// Flag paired with FaListaFoto; no method here reads or resets it.
        /// </summary>
        public static bool FaListaRigenera = true;


        // controlla che la cartella dell'utente sia presente (eventualmente la crea)
        public static void CheckUserPath(long idUtente)
        {
            // The id is zero-padded to seven digits, so user 42 maps to data\0000042 under the
            // startup folder.
            string path = Path.Combine(Application.StartupPath, @"data\" + idUtente.ToString("0000000"));
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
        }

        // cartella documenti utenti
        // se non esiste la crea
        public static string DocPath(long idUtente, long idDoc)
        {
            // Nests the document id the same way, e.g. user 42 and document 5 give
            // data\0000042\0000005; CreateDirectory also creates the missing user folder.
            string path = Path.Combine(Application.StartupPath, @"data\" + idUtente.ToString("0000000") + @"\" + idDoc.ToString("0000000"));
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
            return path;
        }

        public static string PhotoPath(long idUtente)
        {
            // Unlike DocPath, this only builds the path and neither creates the folder nor checks
            // that the file exists.
            return Path.Combine(Application.StartupPath, @"data\" + idUtente.ToString("0000000") + @"\foto.jpg");
        }

        /// <summary>
        /// Cancelling the dialog and confirming an empty box both return String.Empty, so callers
        /// cannot tell them apart.
        /// </summary>
        public static string ShowInput(string title, string message, string startValue = "")
        {
            using (var x = new SimpleInputBox(title, message, startValue))
            {
                x.ShowDialog();
                if (x != null && x.isOK)
                    return x.Testo.Text;
            }
            return String.Empty;
        }

        public static void ShowInfo(string title, string message)
        {
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowError(string title, string message)
        {
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static bool ShowQuestion(string title, string message)
        {
            return MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        // generatore nome temporaneo con un'estensione diversa dal .TMP
        public static string GetTempFileName(string prefix = "", string extension = ".tmp")
        {
            // Only the default arguments fall back to the system call, which creates a zero-byte
            // file; the custom branch just returns a free name and creates nothing.
            if ((prefix == "") && (extension == ".tmp")) return Path.GetTempFileName();
            else
            {
                string path = Path.GetTempPath();
                long i = 0;
                string result = Path.Combine(path, prefix + "_" + i.ToString("00000") + extension);
                // Probes upward from zero: with prefix "rep" and ".pdf", if rep_00000.pdf exists
                // the result becomes rep_00001.pdf, and so on.
                while (File.Exists(result))
                {
                    i++;
                    result = Path.Combine(path, prefix + "_" + i.ToString("00000") + extension);
                }
                return result;
            }
        }

        public static string MD5(string input)
        {
            // Create a new instance of the MD5CryptoServiceProvider object.
            System.Security.Cryptography.MD5 md5Hasher = System.Security.Cryptography.MD5.Create();
            // Convert the input string to a byte array and compute the hash.
            byte[] data = Encoding.ASCII.GetBytes(input);
            // Create a new Stringbuilder to collect the bytes and create a string.
            byte[] hash = md5Hasher.ComputeHash(data);
            // Loop through each byte of the hashed data and format each one as a hexadecimal string.
            StringBuilder sBuilder = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sBuilder.Append(hash[i].ToString("X2"));
            }
            // Return the hexadecimal string.
            return sBuilder.ToString().ToLower();
        }

        /// <summary>
        /// The query must return an integer id in column 0 and a string label in column 1; the
        /// optional first item takes id 0, so idSelected 0 selects it.
        /// </summary>
        public static void FillCombo(string command, ComboBox cbo, string firstItem = "", long idSelected = -1)
        {
            SQLiteDataReader rs = null;
            cbo.Items.Clear();
            if (firstItem != "")
            {
                cbo.Items.Add(new cboItem(0, firstItem));
                if (idSelected == 0)
                    cbo.SelectedIndex = cbo.Items.Count - 1;
            }
            using (SQL.GetReader(command, ref rs))
            {
                while (rs.Read())
                {
                    cbo.Items.Add(new cboItem(rs.GetInt64(0), rs.GetString(1)));
                    // Selection follows the row just added; if several rows share idSelected, the
                    // last one stays selected.
                    if (rs.GetInt64(0) == idSelected)
                        cbo.SelectedIndex = cbo.Items.Count - 1;
                }
                rs.Close();
            }
        }

        public static float Borsellino_Residuo(long idUtente)
        {
            // Only balances above 0.001 count, so leftover fractions are ignored; a user with no
            // such rows gets whatever GetF returns for a NULL sum.
            return SQL.GetF("SELECT SUM(Saldo) FROM Borsellini WHERE Saldo > 0.001 AND idUtente=@id ", new SQLiteParameter("id", idUtente), new SQLiteParameter("data", DateTime.Now));
        }

        public static bool Borsellino_Addebita(long idUtente, float costo, string causale)
        {
            // Refuses the whole charge up front when the total balance is short, so no wallet is
            // touched on failure.
            if (Borsellino_Residuo(idUtente) < costo)
                return false;
            int tentativi = 100;
            // Drains one wallet per pass, at most 100 passes. Example: cost 30 with balances 20
            // and 15 records 20 and zeroes that wallet, leaving 10, then records 10 on the other,
            // leaving it at 5.
            while ((costo > 0) && (tentativi > 0))
            {
                // The query has no ORDER BY, so which positive wallet is drained first is left to
                // SQLite.
                long idBorsellino = SQL.GetL("SELECT IDBorsellino FROM Borsellini WHERE idUtente=@id AND Saldo > 0.001", new SQLiteParameter("id", idUtente));
                float importo = SQL.GetF("SELECT Saldo FROM Borsellini WHERE idBorsellino=@id", new SQLiteParameter("id", idBorsellino));
                if (importo >= costo)
                {
                    SQL.Execute("INSERT INTO Borsellini_Mov (IDBorsellino, Importo, Causale, Data) VALUES (@id, @importo, @causale, @data)", new SQLiteParameter("id", idBorsellino), new SQLiteParameter("importo", costo), new SQLiteParameter("causale", causale), new SQLiteParameter("data", DateTime.Now));
                    SQL.Execute("UPDATE Borsellini SET Saldo = Saldo - @costo WHERE idBorsellino=@id", new SQLiteParameter("id", idBorsellino), new SQLiteParameter("costo", costo));
                    costo = 0;
                }
                else
                {
                    SQL.Execute("INSERT INTO Borsellini_Mov (IDBorsellino, Importo, Causale, Data) VALUES (@id, @importo, @causale, @data)", new SQLiteParameter("id", idBorsellino), new SQLiteParameter("importo", importo), new SQLiteParameter("causale", causale), new SQLiteParameter("data", DateTime.Now));
                    SQL.Execute("UPDATE Borsellini SET Saldo = 0 WHERE idBorsellino=@id", new SQLiteParameter("id", idBorsellino));
                    // The movement records the whole remaining balance, which is then zeroed,
                    // before the loop moves to the next wallet.
                    costo -= importo;
                }
                tentativi--;
            }
            return true;
        }

        public static bool Cassa_Movimento(float importo, string causale, DateTime data, long tipoPagamento = App.TPAG_CONTANTE, long idUtente = 0)
        {
            // Prepaid payments write only wallet movements and no Cassa row, and they ignore the
            // data argument; the balance is checked here and again inside Borsellino_Addebita.
            if (tipoPagamento == TPAG_BORSELLINO)
            {
                if (Borsellino_Residuo(idUtente) < importo)
                    return false;
                Borsellino_Addebita(idUtente, importo, causale);
            }
            else
                SQL.Execute("INSERT INTO Cassa (Importo, Causale, Data, Tipo_Pagamento, idUtente, data_umod, op_umod) VALUES (@importo, @causale, @data, @pag, @idutente, datetime('now', 'localtime'), @op)",
                new SQLiteParameter("importo", importo), new SQLiteParameter("causale", causale), new SQLiteParameter("data", data), new SQLiteParameter("pag", tipoPagamento), new SQLiteParameter("idutente", idUtente),
                new SQLiteParameter("op", User.Name));
            return true;
        }

        public static string GetMacAddress()
        {
            // The GUID is the fallback and is new on every call, so a machine with no qualifying
            // adapter gets a different serial each time.
            string result = Guid.NewGuid().ToString();
            long speed = -1;
            // cerco la scheda di rete più veloce
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                string mac = nic.GetPhysicalAddress().ToString();
                // Keeps the adapter with the highest reported speed whose address string has at
                // least 12 characters; on ties the first one found stays.
                if (nic.Speed > speed && !string.IsNullOrEmpty(mac) && mac.Length >= 12)
                {
                    speed = nic.Speed;
                    result = mac;
                }
            }
            return result;
        }

        public static string GetSerialCode()
        {
            System.Diagnostics.FileVersionInfo fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
            // Machine name, product major version and adapter address joined by underscores, so a
            // major version change or a different fastest adapter changes the serial.
            return System.Environment.MachineName + "_" + fileVersionInfo.ProductMajorPart + "_" + GetMacAddress();
        }

        public static bool ValidateActivationCode(string code)
        {
            string hash = MD5(GetSerialCode());
            // The computed hash is lowercase, but the comparison ignores case, so an uppercase
            // code is also accepted.
            return hash.Equals(code, StringComparison.InvariantCultureIgnoreCase);
        }


        public static void AggiornaSoftware(bool mostraNotifica)
        {
            string urlVersione = "https://updates.example/dl/gymmi/ver.txt";
            string urlSetup = "https://updates.example/dl/gymmi/Setup_Gymmi.exe";

            try
            {
                cLog.AddLine("UPDATE: controllo", "");
                using (System.Net.WebClient client = new System.Net.WebClient())
                {
                    string ver = client.DownloadString(urlVersione).Trim();
                    // Any mismatch with the remote string, including a lower version, leads to the
                    // download branch.
                    if (Application.ProductVersion.Equals(ver, StringComparison.InvariantCultureIgnoreCase))
                        // stessa versione => nessun aggiornamento
                    {
                        if (mostraNotifica)
                        {
                            ShowInfo("Aggiornamento", "Nessun aggiornamento disponibile.");
                        }
                    }
                    else
                    {
                        cLog.AddLine("UPDATE: elimino i file locali", "");
                        // scarico il nuovo file
                        string localFile = Path.Combine(Path.GetTempPath(), "Setup_Gymmi.exe");
                        // Removes an older downloaded setup first so DownloadFile writes a fresh
                        // copy to the same temp path.
                        if (File.Exists(localFile)) File.Delete(localFile);
                        cLog.AddLine("UPDATE: scarico aggiornamento", "");
                        client.DownloadFile(urlSetup, localFile);
                        cLog.AddLine("UPDATE: completato", "");

                        // lancio l'aggiornamento
                        System.Diagnostics.Process.Start(localFile);
                        // Exits right after starting the installer so it can replace the program's
                        // files.
                        Application.Exit();
                    }
                }
            }
            catch (Exception e)
            {
                // The caller's flag controls how errors surface: a dialog when it is true,
                // otherwise only a log line, so a silent check never interrupts the user.
                if (mostraNotifica)
                {
                    ShowError("Aggiornamento", e.Message);
                }
                else
                    cLog.AddLine("UPDATE:" + e.Message, "");
            }
        }
    }
}
