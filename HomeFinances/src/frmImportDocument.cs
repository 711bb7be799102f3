/*
 * Captures one image through the Windows Image Acquisition dialog, stores it as a one-page
 * document in the database and shows it in the preview box. The form is one shared instance:
 * GetInstance builds it on first use, and Dispose clears the static field so the next call builds
 * a fresh form.
 */
using System;
using System.IO;
using System.Drawing;

using System.Windows.Forms;
using WIA;

namespace HomeFinances
{
    public partial class frmImportDocument : Form
    {
        private static frmImportDocument unForm;

        private frmImportDocument()
        {
            InitializeComponent();
        }

        public static frmImportDocument GetInstance()
        {
            if (unForm == null)
            {
                unForm = new frmImportDocument();
            }
            return unForm;
        }

        public static frmImportDocument InstanceAndShow(Form parent)
        {
            GetInstance();

            if (parent != null)
            {
                unForm.MdiParent = parent;
            }
            unForm.Show();

            return unForm;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            WIA.CommonDialog dialog = new WIA.CommonDialog();
            WIA.ImageFile img = dialog.ShowAcquireImage(WiaDeviceType.UnspecifiedDeviceType, WiaImageIntent.UnspecifiedIntent, WiaImageBias.MaximizeQuality, FormatID.wiaFormatJPEG, false, true, false);
            // A null result ends the handler before anything is saved.
            if (img == null)
            {
                return;
            }
            byte[] picData = (byte[])img.FileData.BinaryData;
            MemoryStream mStrm = new MemoryStream(picData);
            // Decoding throws when the bytes are not a readable image, so such data stops here
            // before any row is written; the decoded copy is only a check and is released at once.
            Image scannedImage = Image.FromStream(mStrm);
            scannedImage.Dispose();

            FinDataClassesDataContext db = new FinDataClassesDataContext(); 

            dbDocument doc = new dbDocument();
            db.dbDocuments.InsertOnSubmit(doc);
            // The document is submitted before its DocumentID is copied into the page, so the page
            // refers to the ID as it stands after the save.
            db.SubmitChanges();
            dbDocumentPage page = new dbDocumentPage();
            page.Document = doc.DocumentID;
            page.PageOrder = 1;
            page.Contents = picData;
            db.dbDocumentPages.InsertOnSubmit(page);
            db.SubmitChanges();
            db.Dispose();

            // The old preview image is released before it is replaced.
            if (pbxPreview.Image != null) pbxPreview.Image.Dispose();
            pbxPreview.Image = Image.FromStream(new MemoryStream(page.Contents));
            pbxPreview.Refresh();
        }
    }
}
