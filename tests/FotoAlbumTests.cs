/*
 * Fills the photo album with 13 users that have a photo and one that has none, then pages through
 * it twice to show that reopening the album behaves the same. A page holds 12 slots, so the 13th
 * user sits alone on page two.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MainProject;
using Xunit;
using static Gymmi.Tests.Ambiente;

namespace Gymmi.Tests
{
	/// <summary>Foto album: 12 foto a pagina, pagine avanti e indietro, doppio clic apre l'utente.</summary>
	[Trait("Category", "Database")]
	public class FotoAlbumTests : ProvaForm
	{
		readonly long[] utenti;

		public FotoAlbumTests()
		{
			utenti = Enumerable.Range(1, 13).Select(i => UtentiTests.Utente("Utente" + i.ToString("00"), "Foto")).ToArray();
			// This user gets no photo file. Slot 2 of page two later shows "-", so a user without
			// a photo is not listed.
			UtentiTests.Utente("Senza", "Foto");
			foreach (long id in utenti)
			{
				App.CheckUserPath(id);
				using (var bmp = new Bitmap(8, 8))
				using (var jpg = new MemoryStream())
				{
					bmp.Save(jpg, ImageFormat.Jpeg);
					File.WriteAllBytes(App.PhotoPath(id), jpg.ToArray());
				}
			}
		}

		public override void Dispose()
		{
			base.Dispose();
			// Deletes the data folder under Cartella and everything in it after base cleanup, so
			// files written here do not carry into the next test.
			Directory.Delete(Path.Combine(Cartella, "data"), true);
		}

		static string Etichetta(frmFotoAlbum album, int n)
		{
			return Campo<Label>(album, "lbl" + n.ToString("00")).Text;
		}

		[Fact]
		public void Pagine_da_12_e_doppio_clic_apre_l_utente_anche_alla_seconda_apertura()
		{
			for (int volta = 0; volta < 2; volta++)
			{
				Menu("tsVisualizzaFotoalbum");
				var album = Figlio<frmFotoAlbum>();
				var prima = Campo<Button>(album, "btnPrecedente");
				var dopo = Campo<Button>(album, "btnProssima");
				Assert.Equal("Utente01 Foto", Etichetta(album, 1));
				Assert.Equal("Utente12 Foto", Etichetta(album, 12));
				Assert.False(prima.Enabled);
				Assert.True(dopo.Enabled);

				Clic(album, "btnProssima");
				Assert.Equal("Utente13 Foto", Etichetta(album, 1));
				// Page two holds a single user, so its second slot shows "-" and has no image.
				Assert.Equal("-", Etichetta(album, 2));
				Assert.Null(Campo<PictureBox>(album, "pic02").BackgroundImage);
				Assert.True(prima.Enabled);
				Assert.False(dopo.Enabled);

				// Double-clicking the first photo of page two must select utenti[12], the 13th
				// user, in the Utenti list.
				Privato(typeof(Control), Campo<PictureBox>(album, "pic01"), "OnDoubleClick", EventArgs.Empty);
				Assert.Equal(utenti[12], (long)Campo<ListView>(Utenti, "lvUtenti").SelectedItems[0].Tag);

				Clic(album, "btnPrecedente");
				Assert.Equal("Utente02 Foto", Etichetta(album, 2));
				album.Close();
			}
		}
	}
}
