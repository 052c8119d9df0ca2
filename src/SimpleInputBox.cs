using System;
using System.Windows.Forms;

namespace MainProject
{
	/// <summary>
	/// Richiesta di un testo: isOK è vero solo se l'operatore conferma con OK.
	/// </summary>
	public partial class SimpleInputBox : Form
	{
		public bool isOK = false;

		public SimpleInputBox(string title, string message, string startValue)
		{
			InitializeComponent();
			Text = title;
			lblMessaggio.Text = message;
			Testo.Text = startValue;
		}

		void BtnOKClick(object sender, EventArgs e)
		{
			isOK = true;
			Close();
		}

		void BtnAnnullaClick(object sender, EventArgs e)
		{
			Close();
		}
	}
}
