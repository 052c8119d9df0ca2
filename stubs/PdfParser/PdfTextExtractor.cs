// Stand-in for iTextSharp.text.pdf.parser of iTextSharp 5, which is not served here: only what
// Tika.cs calls. The text of a page is read by PdfPig from the bytes of the LGPL PdfReader.
using System;
using System.Text;
using PigDocument = UglyToad.PdfPig.PdfDocument;
using UglyToad.PdfPig.Content;

namespace iTextSharp.text.pdf.parser
{
    /// <summary>
    /// Receives the words of a page in the order the page draws them, with their baseline.
    /// </summary>
    public interface ITextExtractionStrategy
    {
        void RenderText(string text, double baseline);
        string GetResultantText();
    }

    /// <summary>
    /// Words on the same baseline are joined by a space; a new baseline starts a new line.
    /// </summary>
    public class SimpleTextExtractionStrategy : ITextExtractionStrategy
    {
        private readonly StringBuilder result = new StringBuilder();
        private double? lastBaseline;

        public void RenderText(string text, double baseline)
        {
            if (lastBaseline.HasValue)
                result.Append(Math.Abs(baseline - lastBaseline.Value) > 1.0 ? "\n" : " ");
            result.Append(text);
            lastBaseline = baseline;
        }

        public string GetResultantText()
        {
            return result.ToString();
        }
    }

    public static class PdfTextExtractor
    {
        public static string GetTextFromPage(PdfReader reader, int pageNumber, ITextExtractionStrategy strategy)
        {
            RandomAccessFileOrArray file = reader.SafeFile;
            file.ReOpen();
            file.Seek(0);
            byte[] bytes = new byte[file.Length];
            file.ReadFully(bytes);

            using (PigDocument document = PigDocument.Open(bytes))
            {
                foreach (Word word in document.GetPage(pageNumber).GetWords())
                    strategy.RenderText(word.Text, word.BoundingBox.Bottom);
            }
            return strategy.GetResultantText();
        }
    }
}
