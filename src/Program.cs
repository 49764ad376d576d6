using System;
using System.IO;



namespace PdfDemo
{
    class Program
    {
        static void Main(string[] args)
        {

           iTextSharp.text.Document document = new iTextSharp.text.Document(new iTextSharp.text.Rectangle(GetXLength(108), GetYLength(160)), 0, 0, 0, 0);
            String foldername = "C:\\test\\";
            bool hasfolder = System.IO.Directory.Exists(foldername);
            if (!hasfolder)
                    System.IO.Directory.CreateDirectory(foldername);
            
            //设置生成pdf的位置和名称
            FileStream fileStream = new FileStream(@"C:\test\a.pdf", FileMode.Create, FileAccess.Write, FileShare.None);
            iTextSharp.text.pdf.PdfWriter.GetInstance(document, fileStream);
            document.Open();
            document.NewPage();
            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(1);
            table.SetWidths(new int[] { (int)GetXLength(152) });
            for (int i = 0; i < 3; i++)
            {
                iTextSharp.text.pdf.PdfPCell[] pdfPCell = { new iTextSharp.text.pdf.PdfPCell() { FixedHeight = GetYLength(2) } };
                iTextSharp.text.pdf.PdfPCell[] pdfPCel2 = { new iTextSharp.text.pdf.PdfPCell() { FixedHeight = GetYLength(2) } };
                iTextSharp.text.pdf.PdfPCell[] PdfPCel3 = { new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Paragraph("Image " + i)) { FixedHeight = GetYLength(47) } };
                iTextSharp.text.pdf.PdfPCell[] PdfPCel5 = { new iTextSharp.text.pdf.PdfPCell() { FixedHeight = GetYLength(5) } };
                iTextSharp.text.pdf.PdfPRow pdfrow_0 = new iTextSharp.text.pdf.PdfPRow(pdfPCell);
                iTextSharp.text.pdf.PdfPRow pdfrow_1 = new iTextSharp.text.pdf.PdfPRow(pdfPCel2);
                iTextSharp.text.pdf.PdfPRow pdfrow_2 = new iTextSharp.text.pdf.PdfPRow(PdfPCel3);
                iTextSharp.text.pdf.PdfPRow pdfrow_3 = new iTextSharp.text.pdf.PdfPRow(PdfPCel5);
                table.Rows.Add(pdfrow_0);
                if(i == 0)
                    table.Rows.Add(pdfrow_1);
                table.Rows.Add(pdfrow_2);
                if(i != 2)
                    table.Rows.Add(pdfrow_3);
            }
            document.Add(table);
            document.Close();
        }

        private static float GetXLength(float mm)
        {
            return (mm * 2.6485715f);
        }

        private static float GetYLength(float mm)
        {
            return (mm * 2.34286570854193f);
        }

    }
}
