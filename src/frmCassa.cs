/*
 * Shows cash movements stored in the Cassa table, with their total, and lets the user add and
 * delete them. On load the form sets up the list columns and a date range covering today, fills
 * both payment-type combos, and then calls CaricaElencoMovimenti. That method rebuilds the list
 * from the current filters. Inserting or deleting a row writes to the database and then calls it
 * again, so the list and total always come from a fresh query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;


namespace MainProject
{
    public partial class frmCassa : Form
    {
        public frmCassa()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        
        void FrmCassaLoad(object sender, EventArgs e)
        {
            lvCassa.Columns.Add("Data",200);
            lvCassa.Columns.Add("Causale",300);
            lvCassa.Columns.Add("Movimento",200);
            lvCassa.Columns.Add("Pagamento",200);
            DateTime d = DateTime.Now;
            // The filter runs from 00:00:00 to 23:59:59 of the current day, so only today's
            // movements show at first.
            dtDal.Value = new DateTime(d.Year,d.Month,d.Day,0,0,0);
            dtAl.Value = new DateTime(d.Year,d.Month,d.Day,23,59,59);
            App.FillCombo("SELECT IDTipoPag, Desc FROM Prog_Tipi_Pagamenti ORDER BY Desc", cboPagamento, "Qualsiasi", 0);
            App.FillCombo("SELECT IDTipoPag, Desc FROM Prog_Tipi_Pagamenti ORDER BY Desc", cboInsPagamento, "", App.TPAG_CONTANTE);
            CaricaElencoMovimenti();
        }
        
        
        /// <summary>
        /// id is the _rowid_ of the row to select after loading; when no row matches, the first row
        /// is selected instead.
        /// </summary>
        void CaricaElencoMovimenti(long id = 0)
        {
            SQLiteDataReader RS = null;
            lvCassa.BeginUpdate();
            lvCassa.Items.Clear();
            string sql = "SELECT Cassa._rowid_, Data, Causale,Importo, DESC FROM Cassa INNER JOIN PROG_Tipi_Pagamenti ON Cassa.Tipo_Pagamento = Prog_Tipi_Pagamenti.IdTipoPag ";
            sql += " WHERE data >= @inizio AND data <= @fine ";
            // A payment id of 0 or less adds no payment condition.
            if (cboPagamento.GetId() > 0)
            	sql += " AND Tipo_Pagamento=" + cboPagamento.GetId() + " ";
            // The text goes to LIKE unchanged, so it matches partially only if the user types
            // wildcards such as %.
            if (!string.IsNullOrWhiteSpace(txtCausale.Text)) sql += " AND Causale LIKE @causale ";
            sql += " ORDER BY Data ";
            double tot = 0.0;
            // The causale parameter is always passed, even when the query does not use it.
            using (App.SQL.GetReader(sql, ref RS,
                                                       new SQLiteParameter("inizio", dtDal.Value),
                                                       new SQLiteParameter("fine", dtAl.Value),
                                                       new SQLiteParameter("causale", txtCausale.Text)))
            {
                while (RS.Read())
                {
                    // Column 1 is Data and column 0 is the _rowid_; the row id is kept in Tag for
                    // deletion.
                    ListViewItem it = lvCassa.Items.Add(RS.GetDateTime(1).ToString("dd/MM/yyyy"));
                    it.SubItems.Add(RS.GetS("CAUSALE"));
                    it.SubItems.Add(RS.GetF("IMPORTO").Fmt2D() + " €");
                    it.SubItems.Add(RS.GetS("DESC"));
                    it.Tag = RS.GetInt64(0);
                    it.Selected = id == RS.GetInt64(0);
                    // Each amount is rounded before it is summed, so 10.004 plus 5.003 gives a
                    // total of 15.00.
                    tot += Math.Round(RS.GetF("IMPORTO"),2);
                }
                RS.Close();
            }
            if (lvCassa.Items.Count > 0 && lvCassa.SelectedItems.Count == 0)
                lvCassa.Items[0].Selected = true;
            lvCassa.EndUpdate();
            lblTotale.Text = tot.Fmt2D() + " €";
        }
        
        void BtnAggiornaClick(object sender, EventArgs e)
        {
            CaricaElencoMovimenti();
        }
        
        void BtnInserisciClick(object sender, EventArgs e)
        {
            double importo = 0;
            // Parsing uses the current culture's decimal separator.
            if (!double.TryParse(txtInsImporto.Text, out importo))
            {
                App.ShowError("Importo", "Importo non valido");
                return;
            }
            if (string.IsNullOrWhiteSpace(txtInsCausale.Text))
            {
                App.ShowError("Causale", "Inserire il testo della causale");
                return;
            }
            // IDUtente is always 0; the operator's name and local time are recorded as the
            // last-change fields.
            App.SQL.Execute("INSERT INTO Cassa (Importo, Causale, Data, IDUtente, Tipo_Pagamento, Data_Umod, Op_Umod) VALUES (@importo, @causale, @data, 0, @pagamento, datetime('now', 'localtime'), @op)",
                           new SQLiteParameter("importo", importo),
                           new SQLiteParameter("causale", txtInsCausale.Text),
                           new SQLiteParameter("data", dtInsData.Value),
                           new SQLiteParameter("pagamento", cboInsPagamento.GetId()),
                           new SQLiteParameter("op", App.User.Name));
            txtInsCausale.Text = "";
            txtInsImporto.Text = "";
            // No id is passed, so after reload the first row is selected rather than the new one.
            CaricaElencoMovimenti();
        }
        
        /// <summary>
        /// Double-clicking the list also runs this handler.
        /// </summary>
        void BtnEliminaMovimentoClick(object sender, EventArgs e)
        {
        	if (lvCassa.SelectedItems.Count == 0) return;
            if (!App.ShowQuestion("Elimina", "Sei sicuro di voler eliminare questo movimento di cassa?"))
            	return;
            App.SQL.Execute("DELETE FROM Cassa WHERE _rowid_ = @id",
                           new SQLiteParameter("id", (long)lvCassa.SelectedItems[0].Tag));
            CaricaElencoMovimenti();
        }
    }
}
