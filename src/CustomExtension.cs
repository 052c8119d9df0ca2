using System;
using System.Data.SQLite;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace MainProject
{
	/// <summary>
	/// Metodi di estensione usati dai form: lettura dei campi per nome, formati, combo, stampe
	/// e registrazione delle funzioni SQLite.
	/// </summary>
	public static class CustomExtension
	{
		// lettura dei campi per nome di colonna; NULL restituisce "" / 0 / MinValue
		public static string GetS(this SQLiteDataReader dr, string nome)
		{
			int i = dr.GetOrdinal(nome);
			return dr.IsDBNull(i) ? String.Empty : Convert.ToString(dr.GetValue(i));
		}

		public static long GetL(this SQLiteDataReader dr, string nome)
		{
			int i = dr.GetOrdinal(nome);
			return dr.IsDBNull(i) ? 0 : Convert.ToInt64(dr.GetValue(i));
		}

		public static int GetI(this SQLiteDataReader dr, string nome)
		{
			int i = dr.GetOrdinal(nome);
			return dr.IsDBNull(i) ? 0 : Convert.ToInt32(dr.GetValue(i));
		}

		public static double GetF(this SQLiteDataReader dr, string nome)
		{
			int i = dr.GetOrdinal(nome);
			return dr.IsDBNull(i) ? 0 : Convert.ToDouble(dr.GetValue(i));
		}

		public static DateTime GetDt(this SQLiteDataReader dr, string nome)
		{
			int i = dr.GetOrdinal(nome);
			return dr.IsDBNull(i) ? DateTime.MinValue : dr.GetDateTime(i);
		}

		// importi a due decimali
		public static string Fmt2D(this float valore)
		{
			return valore.ToString("0.00");
		}

		public static string Fmt2D(this double valore)
		{
			return valore.ToString("0.00");
		}

		// ID del cboItem selezionato, 0 se non c'è selezione
		public static long GetId(this ComboBox cbo)
		{
			return cbo.SelectedItem == null ? 0 : ((cboItem)cbo.SelectedItem).ID;
		}

		// elemento all'indice dato, stringa vuota se l'indice è fuori elenco
		public static string Choose(this string[] elenco, int indice)
		{
			return (indice >= 0 && indice < elenco.Length) ? elenco[indice] : String.Empty;
		}

		// cella con le impostazioni di DefaultCell della tabella
		public static void NewCell(this PdfPTable tabella, string testo, Font font)
		{
			tabella.AddCell(new Phrase(testo, font));
		}

		// registra la funzione sulla connessione con il nome del suo attributo [SQLiteFunction]
		public static void BindFunction(SQLiteConnection cn, SQLiteFunction funzione)
		{
			var attr = (SQLiteFunctionAttribute)Attribute.GetCustomAttribute(funzione.GetType(), typeof(SQLiteFunctionAttribute));
			cn.BindFunction(attr, funzione);
		}
	}
}
