/*
 * Checks that TextBoxEx filters keys by its DataType and reformats a number with NumberFormat when
 * focus leaves. The protected handlers are called through reflection, so no form or focus is
 * needed.
 */
using System.Reflection;
using System.Windows.Forms;
using MainProject.Controls;
using Xunit;

namespace Gymmi.Tests
{
	/// <summary>Caselle di testo tipizzate.</summary>
	public class ControlliTests
	{
		/// <summary>
		/// Returns true when OnKeyPress marked the key Handled, meaning the box swallowed it. A new
		/// KeyPressEventArgs starts with Handled false.
		/// </summary>
		static bool Rifiuta(TextBoxEx box, char c)
		{
			var e = new KeyPressEventArgs(c);
			typeof(TextBoxEx).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
			return e.Handled;
		}

		[Fact]
		public void Number_e_OnlyNumber_accettano_solo_quello_che_il_tipo_permette()
		{
			var numero = new TextBoxEx { DataType = TextBoxEx.DataTypeEnum.Number, NumberFormat = "#0.00" };
			var intero = new TextBoxEx { DataType = TextBoxEx.DataTypeEnum.OnlyNumber, NumberFormat = "#0" };
			var testo = new TextBoxEx { DataType = TextBoxEx.DataTypeEnum.Generic };
			foreach (char c in "12.5-")
				Assert.False(Rifiuta(numero, c));
			Assert.True(Rifiuta(numero, 'a'));
			Assert.True(Rifiuta(intero, 'a'));
			Assert.True(Rifiuta(intero, '.'));
			Assert.False(Rifiuta(intero, '7'));
			Assert.False(Rifiuta(numero, '\b'));
			Assert.False(Rifiuta(testo, 'a'));

			numero.Text = "12.5";
			// Calling Control.OnLeave through reflection still runs TextBoxEx's override, because
			// reflection dispatches virtual methods. With "#0.00", "12.5" becomes "12.50".
			typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(numero, new object[] { System.EventArgs.Empty });
			Assert.Equal("12.50", numero.Text);
		}
	}
}
