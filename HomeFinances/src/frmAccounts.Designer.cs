using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Windows;
using HomeFinances.FinanceDataDataSetTableAdapters;
using System.ComponentModel;

namespace HomeFinances
{
    partial class frmAccounts
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccounts));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvAccounts = new System.Windows.Forms.DataGridView();
            this.qryAccountBalanceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.financeDataDataSet = new HomeFinances.FinanceDataDataSet();
            this.qryAccountBalanceTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryAccountBalanceTableAdapter();
            this.accNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OverdraftLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AvailableBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDeleteAccount = new System.Windows.Forms.DataGridViewButtonColumn();
            this.AccountID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryAccountBalanceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvAccounts
            // 
            resources.ApplyResources(this.dgvAccounts, "dgvAccounts");
            this.dgvAccounts.AllowUserToAddRows = false;
            this.dgvAccounts.AllowUserToDeleteRows = false;
            this.dgvAccounts.AutoGenerateColumns = false;
            this.dgvAccounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccounts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.accNameDataGridViewTextBoxColumn,
            this.accNumberDataGridViewTextBoxColumn,
            this.OverdraftLimit,
            this.balanceDataGridViewTextBoxColumn,
            this.AvailableBalance,
            this.clmDeleteAccount,
            this.AccountID});
            this.dgvAccounts.DataSource = this.qryAccountBalanceBindingSource;
            this.dgvAccounts.Name = "dgvAccounts";
            this.dgvAccounts.ReadOnly = true;
            this.dgvAccounts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccounts_CellClick);
            this.dgvAccounts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccounts_CellDoubleClick);
            // 
            // qryAccountBalanceBindingSource
            // 
            this.qryAccountBalanceBindingSource.DataMember = "qryAccountBalance";
            this.qryAccountBalanceBindingSource.DataSource = this.financeDataDataSet;
            // 
            // financeDataDataSet
            // 
            this.financeDataDataSet.DataSetName = "FinanceDataDataSet";
            this.financeDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // qryAccountBalanceTableAdapter
            // 
            this.qryAccountBalanceTableAdapter.ClearBeforeFill = true;
            // 
            // accNameDataGridViewTextBoxColumn
            // 
            this.accNameDataGridViewTextBoxColumn.DataPropertyName = "AccName";
            resources.ApplyResources(this.accNameDataGridViewTextBoxColumn, "accNameDataGridViewTextBoxColumn");
            this.accNameDataGridViewTextBoxColumn.Name = "accNameDataGridViewTextBoxColumn";
            this.accNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // accNumberDataGridViewTextBoxColumn
            // 
            this.accNumberDataGridViewTextBoxColumn.DataPropertyName = "AccNumber";
            resources.ApplyResources(this.accNumberDataGridViewTextBoxColumn, "accNumberDataGridViewTextBoxColumn");
            this.accNumberDataGridViewTextBoxColumn.Name = "accNumberDataGridViewTextBoxColumn";
            this.accNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // OverdraftLimit
            // 
            this.OverdraftLimit.DataPropertyName = "OverdraftLimit";
            dataGridViewCellStyle1.Format = "C2";
            dataGridViewCellStyle1.NullValue = null;
            this.OverdraftLimit.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.OverdraftLimit, "OverdraftLimit");
            this.OverdraftLimit.Name = "OverdraftLimit";
            this.OverdraftLimit.ReadOnly = true;
            // 
            // balanceDataGridViewTextBoxColumn
            // 
            this.balanceDataGridViewTextBoxColumn.DataPropertyName = "Balance";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            this.balanceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.balanceDataGridViewTextBoxColumn, "balanceDataGridViewTextBoxColumn");
            this.balanceDataGridViewTextBoxColumn.Name = "balanceDataGridViewTextBoxColumn";
            this.balanceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // AvailableBalance
            // 
            this.AvailableBalance.DataPropertyName = "AvailableBalance";
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.AvailableBalance.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.AvailableBalance, "AvailableBalance");
            this.AvailableBalance.Name = "AvailableBalance";
            this.AvailableBalance.ReadOnly = true;
            // 
            // clmDeleteAccount
            // 
            resources.ApplyResources(this.clmDeleteAccount, "clmDeleteAccount");
            this.clmDeleteAccount.Name = "clmDeleteAccount";
            this.clmDeleteAccount.ReadOnly = true;
            this.clmDeleteAccount.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmDeleteAccount.Text = "Διαγραφή";
            this.clmDeleteAccount.UseColumnTextForButtonValue = true;
            // 
            // AccountID
            // 
            this.AccountID.DataPropertyName = "AccountID";
            resources.ApplyResources(this.AccountID, "AccountID");
            this.AccountID.Name = "AccountID";
            this.AccountID.ReadOnly = true;
            // 
            // frmAccounts
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.dgvAccounts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MinimizeBox = false;
            this.Name = "frmAccounts";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmAccounts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryAccountBalanceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvAccounts;
        private FinanceDataDataSet financeDataDataSet;
        private System.Windows.Forms.BindingSource qryAccountBalanceBindingSource;
        private qryAccountBalanceTableAdapter qryAccountBalanceTableAdapter;
        private DataGridViewTextBoxColumn accNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn accNumberDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn OverdraftLimit;
        private DataGridViewTextBoxColumn balanceDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn AvailableBalance;
        private DataGridViewButtonColumn clmDeleteAccount;
        private DataGridViewTextBoxColumn AccountID;
    }
}
