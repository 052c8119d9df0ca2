using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace MainProject
{
	/// <summary>
	/// Accesso dell'operatore: imposta App.User solo con nome e password corretti.
	/// </summary>
	public partial class frmLogin : Form
	{
		public frmLogin()
		{
			InitializeComponent();
		}

		void FrmLoginLoad(object sender, EventArgs e)
		{
			App.FillCombo("SELECT IDOperatore, Nome FROM Operatori ORDER BY Nome", cboOperatore);
		}

		void BtnAccediClick(object sender, EventArgs e)
		{
			long[] op = App.SQL.GetML("SELECT IDOperatore, Perm, PermAdv FROM Operatori WHERE Nome=@nome AND Password=@pwd",
				new SQLiteParameter("nome", cboOperatore.Text),
				new SQLiteParameter("pwd", App.MD5(txtPassword.Text)));
			// senza riga trovata l'ID resta 0
			if (cboOperatore.Text == "" || txtPassword.Text == "" || op[0] == 0)
			{
				App.ShowError("Accesso", "Operatore o password non validi.");
				return;
			}
			App.User = new Operatore(op[0], cboOperatore.Text, op[1], op[2]);
			Close();
		}

		void BtnAnnullaClick(object sender, EventArgs e)
		{
			Close();
		}
	}
}
