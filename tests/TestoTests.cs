/*
 * Builds a PDF and zip-based office files in the temp folder and checks TextExtractor.GetText.
 * PDFs are read one page at a time. Office formats return all their text as page one and nothing
 * for later pages. Other extensions give an empty string.
 */
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MainProject;
using Xunit;

namespace Gymmi.Tests
{
	/// <summary>TextExtractor.GetText su PDF e documenti d'ufficio creati qui.</summary>
	public class TestoTests
	{
		static string File_(string nome)
		{
			return Path.Combine(Path.GetTempPath(), nome);
		}

		/// <summary>
		/// Writes a zip with the single entry parte, holding two &lt;p&gt; elements. The expected
		/// text is therefore the first paragraph followed by " fine".
		/// </summary>
		static string Zip(string nome, string parte, string testo)
		{
			string file = File_(nome);
			using (var zip = new ZipOutputStream(File.Create(file)))
			{
				zip.PutNextEntry(new ZipEntry(parte));
				byte[] xml = Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?><doc><p>" + testo + "</p><p> fine</p></doc>");
				zip.Write(xml, 0, xml.Length);
			}
			return file;
		}

		[Fact]
		public void Pdf_pagina_per_pagina()
		{
			string file = File_("prova_testo.pdf");
			using (var fs = new FileStream(file, FileMode.Create))
			{
				var doc = new Document(PageSize.A4);
				PdfWriter.GetInstance(doc, fs);
				doc.Open();
				doc.Add(new Paragraph("Prima pagina"));
				doc.Add(new Paragraph("seconda riga"));
				doc.NewPage();
				doc.Add(new Paragraph("Pagina due"));
				doc.Close();
			}
			// Paragraphs on one page are joined with '\n'.
			Assert.Equal("Prima pagina\nseconda riga", TextExtractor.GetText(file, 1));
			Assert.Equal("Pagina due", TextExtractor.GetText(file, 2));
		}

		/// <summary>
		/// The upper-case XLSM case shows that the extension is matched without regard to case.
		/// </summary>
		[Theory]
		[InlineData("prova.docx", "word/document.xml")]
		[InlineData("prova.xlsx", "xl/sharedStrings.xml")]
		[InlineData("prova.XLSM", "xl/sharedStrings.xml")]
		[InlineData("prova.odt", "content.xml")]
		[InlineData("prova.ods", "content.xml")]
		public void Documenti_d_ufficio_tutto_a_pagina_uno(string nome, string parte)
		{
			string file = Zip(nome, parte, "Testo di " + nome);
			// The text nodes are joined as they are: "Testo di " plus the name, then " fine".
			Assert.Equal("Testo di " + nome + " fine", TextExtractor.GetText(file));
			Assert.Equal("", TextExtractor.GetText(file, 2));
		}

		[Fact]
		public void Foglio_senza_testi_condivisi_testo_vuoto()
		{
			// An xlsx without xl/sharedStrings.xml gives "", even though its sheet holds a value.
			Assert.Equal("", TextExtractor.GetText(Zip("numeri.xlsx", "xl/worksheets/sheet1.xml", "<c><v>1</v></c>")));
		}

		[Fact]
		public void Altre_estensioni_senza_testo()
		{
			File.WriteAllText(File_("prova.txt"), "testo");
			Assert.Equal("", TextExtractor.GetText(File_("prova.txt")));
			// prova.jpg is never created here, yet GetText still returns "" for it.
			Assert.Equal("", TextExtractor.GetText(File_("prova.jpg")));
		}
	}
}
