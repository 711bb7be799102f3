using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace HomeFinances
{
    public partial class frmSubPendingTransactions : Form
    {
        /// <summary>
        /// Holds the single instance. Dispose clears it, so the next GetInstance after the form is
        /// disposed builds a new one (closing a ShowDialog does not dispose it).
        /// </summary>
        private static frmSubPendingTransactions unForm;

        private frmSubPendingTransactions()
        {
            InitializeComponent();
        }

        public static frmSubPendingTransactions GetInstance()
        {
            if (unForm == null)
            {
                unForm = new frmSubPendingTransactions();
            }
            return unForm;
        }

        private void frmSubPendingTransactions_Load(object sender, EventArgs e)
        {
            this.Text = TranslateUtilities.TranslateText("Pending planned transactions");
            lblQuestion.Text = TranslateUtilities.TranslateText("These planned transactions are due. Execute them now?");
            qryPendingTransactionsTableAdapter.Fill(this.financeDataDataSet.qryPendingTransactions);
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            FinDataClassesDataContext db = new FinDataClassesDataContext();
            // Each listed schedule books its transactions and moves on its next date and loops.
            foreach (DataRow row in this.financeDataDataSet.qryPendingTransactions.Rows)
            {
                Guid planTransID = (Guid)row["PlanTransID"];
                db.dbPlannedTransactions.Where(plTrans => plTrans.PlanTransID == planTransID).First().TransformToTransaction();
            }
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }
    }
}
