namespace HomeFinances
{
    partial class frmAccountInfo
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.Label lblOverdraftLimit;
        private System.Windows.Forms.TextBox txtOverdraftLimit;
        private System.Windows.Forms.CheckBox chbCreditCard;
        private System.Windows.Forms.CheckBox chbActive;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.lblOverdraftLimit = new System.Windows.Forms.Label();
            this.txtOverdraftLimit = new System.Windows.Forms.TextBox();
            this.chbCreditCard = new System.Windows.Forms.CheckBox();
            this.chbActive = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(120, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(220, 20);
            this.txtName.TabIndex = 0;
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(12, 41);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Text = "Number";
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(120, 38);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(220, 20);
            this.txtNumber.TabIndex = 1;
            // 
            // lblOverdraftLimit
            // 
            this.lblOverdraftLimit.AutoSize = true;
            this.lblOverdraftLimit.Location = new System.Drawing.Point(12, 67);
            this.lblOverdraftLimit.Name = "lblOverdraftLimit";
            this.lblOverdraftLimit.Text = "Overdraft limit";
            // 
            // txtOverdraftLimit
            // 
            this.txtOverdraftLimit.Location = new System.Drawing.Point(120, 64);
            this.txtOverdraftLimit.Name = "txtOverdraftLimit";
            this.txtOverdraftLimit.Size = new System.Drawing.Size(120, 20);
            this.txtOverdraftLimit.TabIndex = 2;
            this.txtOverdraftLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOverdraftLimit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOverdraftLimit_KeyDown);
            this.txtOverdraftLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOverdraftLimit_KeyPress);
            this.txtOverdraftLimit.Leave += new System.EventHandler(this.txtOverdraftLimit_Leave);
            // 
            // chbCreditCard
            // 
            this.chbCreditCard.AutoSize = true;
            this.chbCreditCard.Location = new System.Drawing.Point(120, 92);
            this.chbCreditCard.Name = "chbCreditCard";
            this.chbCreditCard.TabIndex = 3;
            this.chbCreditCard.Text = "Credit card";
            // 
            // chbActive
            // 
            this.chbActive.AutoSize = true;
            this.chbActive.Location = new System.Drawing.Point(240, 92);
            this.chbActive.Name = "chbActive";
            this.chbActive.TabIndex = 4;
            this.chbActive.Text = "Active";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(184, 126);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(265, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmAccountInfo
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 162);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.lblOverdraftLimit);
            this.Controls.Add(this.txtOverdraftLimit);
            this.Controls.Add(this.chbCreditCard);
            this.Controls.Add(this.chbActive);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccountInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAccountInfo_FormClosed);
            this.Load += new System.EventHandler(this.frmAccountInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
