/*
 * Scans a generated JPEG through the import form and checks it is stored as one single-page
 * document and shown as a picture in the document list. The scan dialog reads the file named by
 * the HF_SCAN_FILE environment variable, so Scan sets that variable before invoking the import
 * button's handler. With no file the dialog returns null, as for a cancelled scan.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static HomeFinances.Tests.FormAccess;

namespace HomeFinances.Tests
{
    public class DocumentsTests : IClassFixture<SqlServerStandInFixture>
    {
        private static void Scan(string file)
        {
            // The variable is process-wide and stays set after the call; Scan(null) clears it.
            Environment.SetEnvironmentVariable("HF_SCAN_FILE", file);
            using (frmImportDocument form = frmImportDocument.GetInstance())
                Call(form, "button1_Click");
        }

        [Fact]
        public void ScannedPageIsStoredAsOneDocumentAndListed()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".jpg");
            using (var bmp = new Bitmap(40, 30))
            {
                Graphics.FromImage(bmp).Clear(Color.Teal);
                bmp.Save(file, ImageFormat.Jpeg);
            }
            Scan(file);

            dbDocument doc = new FinDataClassesDataContext().dbDocuments.Single();
            dbDocumentPage page = doc.GetPages().Single();
            // Page order starts at 1.
            Assert.Equal(1, page.PageOrder);
            Assert.Equal(File.ReadAllBytes(file), page.Contents);

            using (frmDocumentList list = frmDocumentList.InstanceAndShow(null))
            {
                var grid = Field<DataGridView>(list, "dataGridView1");
                Assert.Equal(doc.DocumentID, grid.Rows[0].Cells[0].Value);
                // The page itself is shown as a picture.
                Assert.Equal(new Size(40, 30), ((Image)grid.Rows[0].Cells[1].FormattedValue).Size);
            }

            // No scan file (the scanner's cancel) stores nothing.
            Scan(null);
            // Still only the one document from the first scan.
            Assert.Equal(1, new FinDataClassesDataContext().dbDocuments.Count());
        }
    }
}
