/*
 * Runs the built PdfDemo program in its own process, then opens the PDF it wrote and checks for
 * one page of a fixed size carrying the labels Image 0, Image 1 and Image 2.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace PdfDemo.Tests
{
    public class ProgramTests
    {
        // The program as a user starts it, in its own process: the package keeps the file open until that process ends.
        [Fact]
        public void WritesOnePageTableOfThreeImageCells()
        {
            // The second path is rooted, so Path.Combine returns it unchanged and the base
            // directory is ignored.
            string pdf = Path.Combine(AppContext.BaseDirectory, @"C:\test\a.pdf");
            // Removing any earlier output stops a stale file from passing the test.
            File.Delete(pdf);
            var start = new ProcessStartInfo("dotnet", "PdfDemo.dll") { WorkingDirectory = AppContext.BaseDirectory };
            using (var program = Process.Start(start))
            {
                program.WaitForExit();
                Assert.Equal(0, program.ExitCode);
            }

            var reader = new iTextSharp.text.pdf.PdfReader(pdf);
            Assert.Equal(1, reader.NumberOfPages);
            var page = reader.GetPageSize(1);
            // Sizes are compared to two decimal places.
            Assert.Equal(286.05, page.Width, 2);
            Assert.Equal(374.86, page.Height, 2);
            // Labels appear in the content stream as PDF literal strings in parentheses.
            string content = Encoding.ASCII.GetString(reader.GetPageContent(1));
            for (int i = 0; i < 3; i++)
                Assert.Contains("(Image " + i + ")", content);
        }
    }
}
