/*
 * Builds a PDF with iTextSharp: it sizes a page with no margins, makes sure the output folder
 * exists, then fills a one-column table with fixed-height rows of blank spacers, gaps and "Image
 * n" text cells. The writer must be attached before Open, and content can only be added between
 * Open and Close.
 */
using System;
using System.IO;



namespace PdfDemo
{
    class Program
    {
        static void Main(string[] args)
        {

           // All four margins are zero, so the table can start at the page edge; the page is 108
           // by 160 in the units GetXLength and GetYLength take.
           iTextSharp.text.Document document = new iTextSharp.text.Document(new iTextSharp.text.Rectangle(GetXLength(108), GetYLength(160)), 0, 0, 0, 0);
            String foldername = "C:\\test\\";
            if (!System.IO.Directory.Exists(foldername))
                    System.IO.Directory.CreateDirectory(foldername);
            
            //设置生成pdf的位置和名称
            FileStream fileStream = new FileStream(@"C:\test\a.pdf", FileMode.Create, FileAccess.Write, FileShare.None);
            iTextSharp.text.pdf.PdfWriter.GetInstance(document, fileStream);
            document.Open();
            document.NewPage();
            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(1);
            table.SetWidths(new int[] { (int)GetXLength(152) });
            // Each pass adds a spacer, an extra spacer on the first pass only, the image row, and
            // a gap except after the last pass; in Y units the heights total 3×2 + 2 + 3×47 + 2×5
            // = 159, under the page's 160.
            for (int i = 0; i < 3; i++)
            {
                iTextSharp.text.pdf.PdfPCell[] spacerCells = { new iTextSharp.text.pdf.PdfPCell() { FixedHeight = GetYLength(2) } };
                iTextSharp.text.pdf.PdfPCell[] firstSpacerCells = { new iTextSharp.text.pdf.PdfPCell() { FixedHeight = GetYLength(2) } };
                iTextSharp.text.pdf.PdfPCell[] imageCells = { new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Paragraph("Image " + i)) { FixedHeight = GetYLength(47) } };
                iTextSharp.text.pdf.PdfPCell[] gapCells = { new iTextSharp.text.pdf.PdfPCell() { FixedHeight = GetYLength(5) } };
                iTextSharp.text.pdf.PdfPRow spacerRow = new iTextSharp.text.pdf.PdfPRow(spacerCells);
                iTextSharp.text.pdf.PdfPRow firstSpacerRow = new iTextSharp.text.pdf.PdfPRow(firstSpacerCells);
                iTextSharp.text.pdf.PdfPRow imageRow = new iTextSharp.text.pdf.PdfPRow(imageCells);
                iTextSharp.text.pdf.PdfPRow gapRow = new iTextSharp.text.pdf.PdfPRow(gapCells);
                table.Rows.Add(spacerRow);
                if(i == 0)
                    table.Rows.Add(firstSpacerRow);
                table.Rows.Add(imageRow);
                if(i != 2)
                    table.Rows.Add(gapRow);
            }
            document.Add(table);
            document.Close();
        }

        /// <summary>
        /// Scales by a fixed factor, e.g. 108 gives about 286.05.
        /// </summary>
        private static float GetXLength(float mm)
        {
            return (mm * 2.6485715f);
        }

        /// <summary>
        /// Uses a different factor from GetXLength, so equal inputs give different X and Y lengths.
        /// </summary>
        private static float GetYLength(float mm)
        {
            return (mm * 2.34286570854193f);
        }

    }
}
