using System;
using System.Windows.Forms;

namespace HomeFinances.Updater
{
    public partial class UpdateProgressForm : Form
    {
        /// <summary>
        /// Holds the single open instance. Dispose clears it, so the next InstanceAndShow after
        /// Close builds a new form.
        /// </summary>
        private static UpdateProgressForm unForm;

        private UpdateProgressForm()
        {
            InitializeComponent();
        }

        public static UpdateProgressForm GetInstance()
        {
            if (unForm == null)
                unForm = new UpdateProgressForm();
            return unForm;
        }
        public static UpdateProgressForm InstanceAndShow(Form parent, int steps)
        {
            GetInstance();
            if (parent != null)
                unForm.MdiParent = parent;
            unForm.Text = TranslateUtilities.TranslateText("Updating...");
            unForm.pbProgress.Maximum = steps;
            unForm.Show();
            return unForm;
        }

        /// <summary>
        /// Shows text and moves the bar one step on.
        /// </summary>
        public void ProgressStep(string text)
        {
            pbProgress.PerformStep();
            ShowText(text);
        }
        /// <summary>
        /// Shows text and sets the bar to percent (of a maximum of 100).
        /// </summary>
        public void ProgressStep(string text, int percent)
        {
            pbProgress.Value = percent;
            ShowText(text);
        }

        private void ShowText(string text)
        {
            lblStep.Text = text;
            // The callers keep the UI thread busy between steps, so the window repaints here.
            Application.DoEvents();
        }
    }
}
