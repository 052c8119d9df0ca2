/*
 * Extracts plain text from a file, choosing a reader by the file's extension. PDFs go through
 * iTextSharp, while OpenDocument and Office Open XML files are opened as ZIP archives with
 * SharpZipLib, and the text nodes of one XML part are concatenated. GetText maps the lowercased
 * extension to a fileType value and dispatches to a private reader; any other extension gives an
 * empty string. Only the PDF reader uses the page number; the ZIP-based readers return text for
 * page 1 and empty text for any other page.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using ICSharpCode.SharpZipLib.Zip;

namespace MainProject
{
    public enum fileType
    {
        Jpeg,
        Tiff,
        Png,
        Bmp,
        Pdf,
        Odt,
        Ods,
        Docx,
        Xlsx,
        Xlsm,
        /// <summary>
        /// Default when GetText matches no extension; it leads to an empty result.
        /// </summary>
        Unknow
    }

    public static class TextExtractor
    {
        /// <summary>
        /// The extension is lowercased before matching, so "Report.PDF" gives ".pdf" and the Pdf
        /// reader. A name with no extension gives "", which becomes Unknow and returns empty text.
        /// The default pageNumber of 1 is the only value the ZIP-based readers accept.
        /// </summary>
        public static string GetText(string filename, int pageNumber = 1)
        {
            fileType fileTyp = fileType.Unknow;
            var extension = Path.GetExtension(filename).ToLower();

            switch (extension)
            {
                case ".pdf": fileTyp = fileType.Pdf; break;
                case ".docx": fileTyp = fileType.Docx; break;
                case ".xlsx": fileTyp = fileType.Xlsx; break;
                case ".xlsm": fileTyp = fileType.Xlsm; break;
                case ".odt": fileTyp = fileType.Odt; break;
                case ".ods": fileTyp = fileType.Ods; break;
                default: break;
            }

            switch (fileTyp)
            {
                case fileType.Odt: return TextFromOdt(filename, pageNumber);
                case fileType.Ods: return TextFromOds(filename, pageNumber);
                case fileType.Docx: return TextFromDocx(filename, pageNumber);
                case fileType.Xlsx: return TextFromXlsx(filename, pageNumber);
                // Macro-enabled workbooks use the same shared-strings reader as .xlsx files.
                case fileType.Xlsm: return TextFromXlsx(filename, pageNumber);
                case fileType.Pdf: return TextFromPdf(filename, pageNumber);
                default: return string.Empty;
            }
        }

        private static string TextFromPdf(string filename, int pageNumber)
        {
            string text = string.Empty;

            using (PdfReader reader = new PdfReader(filename))
            {
                // Page numbers are 1-based here. SimpleTextExtractionStrategy emits text in
                // content-stream order rather than by position on the page, so columns or tables
                // may come out interleaved.
                text = PdfTextExtractor.GetTextFromPage(reader, pageNumber, new SimpleTextExtractionStrategy());

                reader.Close();
                reader.Dispose();
            }
            return text;
        }

        private static string TextFromOdt(string filename, int pageNumber)
        {
            if (pageNumber != 1)
                return string.Empty;

            StringBuilder stringBuilder = new StringBuilder();

            var zf = new ZipFile(filename);
            // In an OpenDocument package, content.xml holds the document body, so text in styles
            // or metadata parts is not read.
            var zipEntry = zf.GetEntry("content.xml");
            var zipStream = zf.GetInputStream(zipEntry);

            using (XmlReader reader = XmlReader.Create(zipStream))
            {
                while (reader.Read())
                {
                    // Element names and attribute values are skipped. Text and whitespace nodes
                    // are appended with no separator, so "Hello" and "World" in adjacent
                    // paragraphs yield "HelloWorld". The reader keeps whitespace nodes by default,
                    // so indentation between elements is copied through as well.
                    if (reader.Value != string.Empty &&
                      (reader.NodeType == XmlNodeType.Text ||
                      reader.NodeType == XmlNodeType.Whitespace ||
                      reader.NodeType == XmlNodeType.SignificantWhitespace))
                    {
                        stringBuilder.Append(reader.Value);
                    }
                }

                reader.Close();
            }

            // The entry stream is closed before the archive, and zf.Close releases the file
            // handle.
            zipStream.Close();
            zipStream.Dispose();
            zf.Close();

            return stringBuilder.ToString();
        }

        private static string TextFromDocx(string filename, int pageNumber)
        {
            if (pageNumber != 1)
                return string.Empty;

            StringBuilder stringBuilder = new StringBuilder();
            var zf = new ZipFile(filename);
            // Only the main body part is read; headers, footers and footnotes live in other parts
            // of the package and are not included.
            var zipEntry = zf.GetEntry("word/document.xml");
            var zipStream = zf.GetInputStream(zipEntry);
            using (XmlReader reader = XmlReader.Create(zipStream))
            {
                while (reader.Read())
                {
                    // Tabs and line breaks in WordprocessingML are empty elements, so they add
                    // nothing between runs of text.
                    if (reader.Value != string.Empty &&
                      (reader.NodeType == XmlNodeType.Text ||
                      reader.NodeType == XmlNodeType.Whitespace ||
                      reader.NodeType == XmlNodeType.SignificantWhitespace))
                    {
                        stringBuilder.Append(reader.Value);
                    }
                }

                reader.Close();
            }

            zipStream.Close();
            zipStream.Dispose();
            zf.Close();

            return stringBuilder.ToString();
        }

        private static string TextFromOds(string filename, int pageNumber)
        {
            if (pageNumber != 1)
                return string.Empty;

            StringBuilder stringBuilder = new StringBuilder();

            var zf = new ZipFile(filename);
            // An .ods content.xml holds every sheet, so the text of all sheets is returned
            // together; the page number does not select a sheet.
            var zipEntry = zf.GetEntry("content.xml");
            var zipStream = zf.GetInputStream(zipEntry);

            using (XmlReader reader = XmlReader.Create(zipStream))
            {
                while (reader.Read())
                {
                    if (reader.Value != string.Empty &&
                        (reader.NodeType == XmlNodeType.Text ||
                        reader.NodeType == XmlNodeType.Whitespace ||
                        reader.NodeType == XmlNodeType.SignificantWhitespace))
                    {
                        stringBuilder.Append(reader.Value);
                    }
                }

                reader.Close();
            }

            zipStream.Close();
            zipStream.Dispose();
            zf.Close();

            return stringBuilder.ToString();
        }

        private static string TextFromXlsx(string filename, int pageNumber)
        {
            if (pageNumber != 1)
                return string.Empty;
            StringBuilder stringBuilder = new StringBuilder();

            var zf = new ZipFile(filename);
            // Only the shared-strings table is read. Numbers, dates and formula results stored in
            // the sheet parts are not included, and each distinct string appears only once,
            // however many cells use it. A workbook with no text cells has no such part and gives
            // empty text.
            var zipEntry = zf.GetEntry(@"xl/sharedStrings.xml");
            // The archive is closed before the early return, so a workbook without shared strings
            // does not leave its file open.
            if (zipEntry == null) { zf.Close(); return string.Empty; }
            var zipStream = zf.GetInputStream(zipEntry);

            using (XmlReader reader = XmlReader.Create(zipStream))
            {
                while (reader.Read())
                {
                    if (reader.Value != string.Empty &&
                        (reader.NodeType == XmlNodeType.Text ||
                        reader.NodeType == XmlNodeType.Whitespace ||
                        reader.NodeType == XmlNodeType.SignificantWhitespace))
                    {
                        // Shared strings with rich formatting are split into several text runs,
                        // and their pieces are joined here with no gap.
                        stringBuilder.Append(reader.Value);
                    }
                }

                reader.Close();
            }

            zipStream.Close();
            zipStream.Dispose();
            zf.Close();

            return stringBuilder.ToString();
        }
    }
}
