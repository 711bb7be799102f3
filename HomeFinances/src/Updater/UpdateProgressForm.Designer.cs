namespace HomeFinances.Updater
{
    partial class UpdateProgressForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            unForm = null;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblStep = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblStep
            // 
            this.lblStep.AutoEllipsis = true;
            this.lblStep.Location = new System.Drawing.Point(12, 12);
            this.lblStep.Name = "lblStep";
            this.lblStep.Size = new System.Drawing.Size(400, 20);
            this.lblStep.TabIndex = 0;
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(12, 38);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(400, 23);
            this.pbProgress.Step = 1;
            this.pbProgress.TabIndex = 1;
            // 
            // UpdateProgressForm
            // 
            this.ClientSize = new System.Drawing.Size(424, 73);
            this.ControlBox = false;
            this.Controls.Add(this.lblStep);
            this.Controls.Add(this.pbProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "UpdateProgressForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblStep;
        private System.Windows.Forms.ProgressBar pbProgress;
    }
}
