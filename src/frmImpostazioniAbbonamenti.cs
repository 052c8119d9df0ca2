/*
 * Maintains the subscription list in Prog_Abbonamenti: a list view shows the visible rows, and
 * selecting one fills the edit fields below it. Load sets up the columns and unit choices, then
 * CaricaElencoAbbonamenti fills the list. Each button handler writes to the table and then calls
 * it again, passing the id of the row to reselect. Each list item carries its row id in Tag, which
 * the handlers read back to know which row to query, update or hide.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace MainProject
{
	/// <summary>
	/// Description of frmImpostazioniAbbonamenti.
	/// </summary>
	public partial class frmImpostazioniAbbonamenti : Form
	{
		public frmImpostazioniAbbonamenti()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		void FrmImpostazioniAbbonamentiLoad(object sender, EventArgs e)
		{
			this.lvAbbo.Columns.Add("Descrizione", 600);
			this.lvAbbo.Columns.Add("Durata", 100);
			this.lvAbbo.Columns.Add("Costo", 100);
            
            // The ids 0, 1 and 2 match the insertion order, so a stored Durata_UM value can be
            // used directly as SelectedIndex when a row is shown, and on save the combo's GetId
            // value goes back into Durata_UM.
            this.cboDurataUm.Items.Add(new cboItem(0, "giorni"));
            this.cboDurataUm.Items.Add(new cboItem(1, "mesi"));
            this.cboDurataUm.Items.Add(new cboItem(2, "anni"));

            this.CaricaElencoAbbonamenti();
		}
        
        /// <summary>
        /// Rebuilds the list from scratch and selects the row whose id equals the argument. When no
        /// row matches, as with the default 0 unless a row has that id, the first row is selected
        /// instead, so after a reload of a non-empty list the edit fields always follow a row.
        /// </summary>
        private void CaricaElencoAbbonamenti(long id = 0)
        {
            SQLiteDataReader rd = null;
            this.lvAbbo.BeginUpdate();
            this.lvAbbo.Items.Clear();
            
            string cmd = "SELECT IDAbbonamento, Desc, Costo, Durata, Durata_UM FROM Prog_Abbonamenti " +
                "WHERE Visibile=1 ORDER BY Desc";

            using (App.SQL.GetReader(cmd, ref rd))
            {
                while (rd.Read())
                {
                    ListViewItem lvi = this.lvAbbo.Items.Add(rd.GetS("DESC"));
                    // Durata_UM picks one of the same three labels the combo box holds, e.g.
                    // Durata 12 with Durata_UM 1 shows as "12 mesi".
                    lvi.SubItems.Add(rd.GetI("DURATA") + " " + new string[] { "giorni", "mesi", "anni" }.Choose(rd.GetI("DURATA_UM")));
                    lvi.SubItems.Add(rd.GetF("COSTO").Fmt2D() + " €");

                    // Stored as a boxed long; the handlers unbox it with a (long) cast, which
                    // would throw if another numeric type were stored here.
                    lvi.Tag = rd.GetInt64(0);

                    // Selecting an item raises SelectedIndexChanged, so the edit fields are filled
                    // from the matching row.
                    lvi.Selected = id == rd.GetInt64(0);
                }

                rd.Close();
            }

            if (this.lvAbbo.Items.Count > 0 && this.lvAbbo.SelectedItems.Count == 0)
                this.lvAbbo.Items[0].Selected = true;

            this.lvAbbo.EndUpdate();
        }

        /// <summary>
        /// Fills the edit fields by querying the selected row by id rather than reading the
        /// formatted list cells; if no visible row is found, the fields keep their previous values.
        /// </summary>
        void LvAbboSelectedIndexChanged(object sender, EventArgs e)
        {
            SQLiteDataReader rd = null;

            if (this.lvAbbo.SelectedItems.Count == 0) return;
            
            long id = (long)this.lvAbbo.SelectedItems[0].Tag;

            using (App.SQL.GetReader(
                      "SELECT idAbbonamento, Desc, Costo, Durata, Durata_UM FROM Prog_Abbonamenti " +
                      "WHERE Visibile = 1 AND idAbbonamento = @id",
                      ref rd,
                      new SQLiteParameter("id", id)))
            {
                if (rd.Read())
                {
                    this.txtDesc.Text = rd.GetS("DESC");
                    this.txtCosto.Text = rd.GetF("COSTO").Fmt2D();
                    this.txtDurata.Text = rd.GetI("DURATA").ToString();
                    // A Durata_UM outside 0-2 would make this assignment throw
                    // ArgumentOutOfRangeException.
                    this.cboDurataUm.SelectedIndex = rd.GetI("DURATA_UM");
                }

                rd.Close();
            }
        }
        
        /// <summary>
        /// Inserts a visible row with placeholder values (empty description, cost 10, duration 12
        /// with unit 1, shown as mesi), stamped with the current user and local time. It then
        /// reloads with the value GetL returns, so that row is preselected for editing.
        /// </summary>
        void BtnNuovoClick(object sender, EventArgs e)
        {
            long lastID = App.SQL.GetL("INSERT INTO Prog_Abbonamenti (Desc, Costo, Durata, Durata_UM, Visibile, data_umod, op_umod) " +
                "VALUES (@desc, @costo, @durata, @durataum, 1, datetime('now', 'localtime'), @op)",
                new SQLiteParameter("desc", string.Empty),
                new SQLiteParameter("costo", 10.0f),
                new SQLiteParameter("durata", 12),
                new SQLiteParameter("durataum", 1),
                new SQLiteParameter("op", App.User.Name));

            this.CaricaElencoAbbonamenti(lastID);
        }

        /// <summary>
        /// Deletion keeps the row and sets Visibile=0; because both SELECTs filter on Visibile=1,
        /// the row drops out of the list, and the reload passes no id, so the first row becomes
        /// selected.
        /// </summary>
        void BtnEliminaClick(object sender, EventArgs e)
        {
            if (this.lvAbbo.SelectedItems.Count == 0)
            {
                MessageBox.Show("Nessun abbonamento selezionato.", "Selezione");
                return;
            }

            long id = (long)this.lvAbbo.SelectedItems[0].Tag;
            string desc = App.SQL.GetS("SELECT Desc FROM Prog_Abbonamenti WHERE idAbbonamento=@id", new SQLiteParameter("id", id));

            var res = MessageBox.Show("Sei sicuro di voler eliminare l'Abbonamento '" + desc + "'?", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (res == DialogResult.No) return;

            App.SQL.Execute("UPDATE Prog_Abbonamenti SET Visibile=0, data_umod=datetime('now', 'localtime'), op_umod=@op WHERE IDAbbonamento=@id",
                new SQLiteParameter("id", id),
                new SQLiteParameter("op", App.User.Name));

            this.CaricaElencoAbbonamenti();
        }
        
		/// <summary>
		/// Validates cost, then duration, by parsing with the current culture; either failure shows
		/// an error and writes nothing. On success it overwrites every editable column of the
		/// selected row and reloads with the same id, so the row stays selected and the fields are
		/// refilled from the stored values.
		/// </summary>
		void BtnSalvaClick(object sender, EventArgs e)
        {
            if (this.lvAbbo.SelectedItems.Count == 0)
            {
                MessageBox.Show("Nessun abbonamento selezionato.", "Selezione");
                return;
            }

            float costDec = 0;

            if (!float.TryParse(this.txtCosto.Text, out costDec)) { App.ShowError("Costo", "Costo non valido."); return; }

            int durata = 0;

            if (!int.TryParse(this.txtDurata.Text, out durata)) { App.ShowError("Durata", "Durata non valida."); return; }

            long id = (long)this.lvAbbo.SelectedItems[0].Tag;

            string cmd = "UPDATE Prog_Abbonamenti SET Desc=@desc, Costo=@costo, Durata=@durata, Durata_UM=@durataum, " +
                "data_umod=datetime('now', 'localtime'), op_umod=@op " +
                "WHERE idAbbonamento=@id";

            App.SQL.Execute(cmd,
                            new SQLiteParameter("desc", this.txtDesc.Text),
                            new SQLiteParameter("costo", costDec),
                            new SQLiteParameter("durata", durata),
                            new SQLiteParameter("durataum", this.cboDurataUm.GetId()),
                            new SQLiteParameter("id", id),
                            new SQLiteParameter("op", App.User.Name));

            this.CaricaElencoAbbonamenti(id);
		}
	}
}
