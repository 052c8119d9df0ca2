/*
 * Maintains the document types in Prog_Documenti: a list of visible rows sits above edit fields
 * that follow the selected row. Load prepares the columns and unit choices, then
 * CaricaElencoDocumenti fills the list. The new, delete and save handlers each change the table
 * and then call it again, passing the id to reselect. Each row id is kept in its list item's Tag
 * and read back by the handlers; besides cost and duration, each type has an Obbligatorio flag,
 * shown both as a column and as a check box.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace MainProject
{
	/// <summary>
	/// Description of frmImpostazioniDocumenti.
	/// </summary>
	public partial class frmImpostazioniDocumenti : Form
	{
		public frmImpostazioniDocumenti()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		void FrmImpostazioniDocumentiLoad(object sender, EventArgs e)
		{
			this.lvDoc.Columns.Add("Descrizione", 600);
			this.lvDoc.Columns.Add("Durata", 100);
			this.lvDoc.Columns.Add("Costo", 100);
            this.lvDoc.Columns.Add("Obbl.", 100);
            
            // The ids 0, 1 and 2 follow the insertion order, so a stored Durata_UM value doubles
            // as the combo's SelectedIndex, and on save the combo's GetId value is written back to
            // Durata_Um.
            this.cboDurataUm.Items.Add(new cboItem(0, "giorni"));
            this.cboDurataUm.Items.Add(new cboItem(1, "mesi"));
            this.cboDurataUm.Items.Add(new cboItem(2, "anni"));

            this.CaricaElencoDocumenti();
		}
        
        /// <summary>
        /// Clears and refills the list, selecting the row whose id equals the argument. If none
        /// matches, as with the default 0 unless a row has that id, the first row is selected so
        /// the edit fields follow a row whenever the list is not empty.
        /// </summary>
        private void CaricaElencoDocumenti(long id = 0)
        {
            SQLiteDataReader rd = null;
            this.lvDoc.BeginUpdate();
            this.lvDoc.Items.Clear();

            string cmd = "SELECT IDTipoDoc, Desc, Costo, Durata, Durata_UM, Obbligatorio FROM Prog_Documenti " +
                "WHERE Visibile=1 ORDER BY Desc";

            using (App.SQL.GetReader(cmd, ref rd))
            {
                while (rd.Read())
                {
                    ListViewItem lvi = this.lvDoc.Items.Add(rd.GetS("DESC"));

                    // Durata_UM picks one of the three unit labels, e.g. Durata 6 with Durata_UM 0
                    // shows as "6 giorni".
                    lvi.SubItems.Add(rd.GetI("DURATA") + " " + new string[] { "giorni", "mesi", "anni" }.Choose(rd.GetI("DURATA_UM")));
                    lvi.SubItems.Add(rd.GetF("COSTO").Fmt2D() + " €");
                    // Obbligatorio 1 shows "SI" and 0 leaves the cell empty.
                    lvi.SubItems.Add(new string[] { "", "SI" }.Choose(rd.GetI("OBBLIGATORIO")));

                    // Kept as a boxed long because the handlers unbox it with a (long) cast, which
                    // fails for any other stored type.
                    lvi.Tag = rd.GetInt64(0);

                    // Selecting an item raises SelectedIndexChanged, which loads that row into the
                    // edit fields.
                    lvi.Selected = id == rd.GetInt64(0);
                }

                rd.Close();
            }

            if (this.lvDoc.Items.Count > 0 && this.lvDoc.SelectedItems.Count == 0)
                this.lvDoc.Items[0].Selected = true;

            this.lvDoc.EndUpdate();
        }

        /// <summary>
        /// Reads the selected row back from the table by id instead of parsing the formatted cells;
        /// if no visible row matches, the fields are left as they were.
        /// </summary>
        void lvDocSelectedIndexChanged(object sender, EventArgs e)
        {
            SQLiteDataReader rd = null;

            if (this.lvDoc.SelectedItems.Count == 0) return;

            long id = (long)this.lvDoc.SelectedItems[0].Tag;

            using (App.SQL.GetReader(
                      "SELECT idTipoDoc, Desc, Costo, Durata, Durata_Um, Obbligatorio FROM Prog_Documenti " +
                      "WHERE Visibile = 1 AND idTipoDoc = @id",
                      ref rd,
                      new SQLiteParameter("id", id)))
            {
                if (rd.Read())
                {
                    this.txtDesc.Text = rd.GetS("DESC");
                    this.txtCosto.Text = rd.GetF("COSTO").Fmt2D();
                    this.txtDurata.Text = rd.GetI("DURATA").ToString();
                    // A stored unit outside 0-2 would make this assignment throw
                    // ArgumentOutOfRangeException.
                    this.cboDurataUm.SelectedIndex = rd.GetI("DURATA_UM");
                    // Only the value 1 checks the box, and saving writes back 1 or 0.
                    this.chkObbligatorio.Checked = rd.GetI("OBBLIGATORIO") == 1;
                }

                rd.Close();
            }
        }

        /// <summary>
        /// Inserts a visible placeholder row: empty description, cost 10 and duration 12, with unit
        /// 1 (mesi) and Obbligatorio 0 written as literals in the SQL. It then reloads with the
        /// value GetL returns so that row is preselected.
        /// </summary>
        void BtnNuovoClick(object sender, EventArgs e)
        {
            long lastID = App.SQL.GetL("INSERT INTO Prog_Documenti (Desc, Costo, Durata, Durata_Um, Obbligatorio, Visibile, data_umod, op_umod) " +
                "VALUES (@desc, @costo, @durata, 1, 0, 1, datetime('now', 'localtime'), @op)",
                new SQLiteParameter("desc", string.Empty),
                new SQLiteParameter("costo", 10.0f),
                new SQLiteParameter("durata", 12),
                new SQLiteParameter("op", App.User.Name));

            this.CaricaElencoDocumenti(lastID);
        }

        /// <summary>
        /// Hides the row by setting Visibile=0 rather than removing it; both SELECTs filter on
        /// Visibile=1, so the row leaves the list, and the reload without an id selects the first
        /// row.
        /// </summary>
        void BtnEliminaClick(object sender, EventArgs e)
        {
            if (this.lvDoc.SelectedItems.Count == 0)
            {
                MessageBox.Show("Nessun documento selezionato.", "Selezione");
                return;
            }

            long id = (long)this.lvDoc.SelectedItems[0].Tag;
            string desc = App.SQL.GetS("SELECT Desc FROM Prog_Documenti WHERE idTipoDoc=@id", new SQLiteParameter("id", id));

            var res = MessageBox.Show("Sei sicuro di voler eliminare il documento '" + desc + "'?", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (res == DialogResult.No) return;

            App.SQL.Execute("UPDATE Prog_Documenti SET Visibile=0, data_umod=datetime('now', 'localtime'), op_umod=@op WHERE IDTipoDoc=@id",
                new SQLiteParameter("id", id),
                new SQLiteParameter("op", App.User.Name));

            this.CaricaElencoDocumenti();
        }
        
		/// <summary>
		/// Parses cost, then duration, using the current culture; either failure shows an error and
		/// leaves the table unchanged. Otherwise it rewrites every editable column of the selected
		/// row, including the flag, and reloads with the same id to keep it selected.
		/// </summary>
		void BtnSalvaClick(object sender, EventArgs e)
        {
            if (this.lvDoc.SelectedItems.Count == 0)
            {
                MessageBox.Show("Nessun Documento selezionato.", "Selezione");
                return;
            }

            float costDec = 0;

            if (!float.TryParse(this.txtCosto.Text, out costDec)) { App.ShowError("Costo", "Costo non valido."); return; }

            int durata = 0;

            if (!int.TryParse(this.txtDurata.Text, out durata)) { App.ShowError("Duarata", "Durata non valida."); return; }

            long id = (long)this.lvDoc.SelectedItems[0].Tag;

            string cmd = "UPDATE Prog_Documenti SET Desc=@desc, Costo=@costo, Durata=@durata, Durata_Um=@dum, Obbligatorio=@obbl, " +
                "data_umod=datetime('now', 'localtime'), op_umod=@op " +
                "WHERE idTipoDoc=@id";

            App.SQL.Execute(cmd,
                            new SQLiteParameter("desc", this.txtDesc.Text),
                            new SQLiteParameter("costo", costDec),
                            new SQLiteParameter("durata", durata),
                            new SQLiteParameter("dum", this.cboDurataUm.GetId()),
                            new SQLiteParameter("obbl", (this.chkObbligatorio.Checked ? 1 : 0)),
                            new SQLiteParameter("id", id),
                            new SQLiteParameter("op", App.User.Name));

            this.CaricaElencoDocumenti(id);
		}
	}
}
