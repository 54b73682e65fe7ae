namespace TPARManagement.Forms
{
    partial class FrmReportGeneration
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gridPayee = new DevExpress.XtraGrid.GridControl();
            this.gridViewPayee = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.colAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostPC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrossAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGSTAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPayer = new System.Windows.Forms.TextBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.chkLstTrCodes = new System.Windows.Forms.CheckedListBox();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.btnGenerate = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridPayee
            // 
            this.gridPayee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPayee.MainView = this.gridViewPayee;
            this.gridPayee.Name = "gridPayee";
            this.gridPayee.TabIndex = 0;
            // 
            // gridViewPayee
            // 
            this.gridViewPayee.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colAccount, this.colName, this.colTaxNumber, this.colPostPC, this.colGrossAmount, this.colTaxAmount, this.colGSTAmount });
            // 
            // colAccount
            // 
            this.colAccount.Caption = "Account";
            this.colAccount.FieldName = "Account";
            this.colAccount.Name = "colAccount";
            this.colAccount.OptionsColumn.AllowEdit = false;
            this.colAccount.Visible = true;
            this.colAccount.VisibleIndex = 0;
            this.colAccount.Width = 90;
            // 
            // colName
            // 
            this.colName.Caption = "Supplier Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 200;
            // 
            // colTaxNumber
            // 
            this.colTaxNumber.Caption = "ABN";
            this.colTaxNumber.FieldName = "TaxNumber";
            this.colTaxNumber.Name = "colTaxNumber";
            this.colTaxNumber.OptionsColumn.AllowEdit = false;
            this.colTaxNumber.Visible = true;
            this.colTaxNumber.VisibleIndex = 2;
            this.colTaxNumber.Width = 110;
            // 
            // colPostPC
            // 
            this.colPostPC.Caption = "Postcode";
            this.colPostPC.FieldName = "PostPC";
            this.colPostPC.Name = "colPostPC";
            this.colPostPC.OptionsColumn.AllowEdit = false;
            this.colPostPC.Visible = true;
            this.colPostPC.VisibleIndex = 3;
            this.colPostPC.Width = 70;
            // 
            // colGrossAmount
            // 
            this.colGrossAmount.Caption = "Gross Amount";
            this.colGrossAmount.FieldName = "GrossAmount";
            this.colGrossAmount.Name = "colGrossAmount";
            this.colGrossAmount.OptionsColumn.AllowEdit = false;
            this.colGrossAmount.Visible = true;
            this.colGrossAmount.VisibleIndex = 4;
            this.colGrossAmount.Width = 100;
            // 
            // colTaxAmount
            // 
            this.colTaxAmount.Caption = "Tax Withheld";
            this.colTaxAmount.FieldName = "TaxAmount";
            this.colTaxAmount.Name = "colTaxAmount";
            this.colTaxAmount.OptionsColumn.AllowEdit = false;
            this.colTaxAmount.Visible = true;
            this.colTaxAmount.VisibleIndex = 5;
            this.colTaxAmount.Width = 100;
            // 
            // colGSTAmount
            // 
            this.colGSTAmount.Caption = "GST Amount";
            this.colGSTAmount.FieldName = "GSTAmount";
            this.colGSTAmount.Name = "colGSTAmount";
            this.colGSTAmount.OptionsColumn.AllowEdit = false;
            this.colGSTAmount.Visible = true;
            this.colGSTAmount.VisibleIndex = 6;
            this.colGSTAmount.Width = 100;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtPayer);
            this.pnlTop.Controls.Add(this.lblFrom);
            this.pnlTop.Controls.Add(this.dtFrom);
            this.pnlTop.Controls.Add(this.lblTo);
            this.pnlTop.Controls.Add(this.dtTo);
            this.pnlTop.Controls.Add(this.chkLstTrCodes);
            this.pnlTop.Controls.Add(this.btnLoad);
            this.pnlTop.Controls.Add(this.btnGenerate);
            this.pnlTop.Controls.Add(this.btnPrint);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(780, 188);
            // 
            // txtPayer
            // 
            this.txtPayer.Location = new System.Drawing.Point(8, 8);
            this.txtPayer.Name = "txtPayer";
            this.txtPayer.Size = new System.Drawing.Size(420, 140);
            this.txtPayer.TabIndex = 1;
            this.txtPayer.Multiline = true;
            this.txtPayer.ReadOnly = true;
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(440, 11);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(40, 20);
            this.lblFrom.Text = "From";
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(480, 8);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(120, 20);
            this.dtFrom.TabIndex = 2;
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(440, 37);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(40, 20);
            this.lblTo.Text = "To";
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(480, 34);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(120, 20);
            this.dtTo.TabIndex = 3;
            this.dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // chkLstTrCodes
            // 
            this.chkLstTrCodes.Location = new System.Drawing.Point(440, 60);
            this.chkLstTrCodes.Name = "chkLstTrCodes";
            this.chkLstTrCodes.Size = new System.Drawing.Size(240, 88);
            this.chkLstTrCodes.TabIndex = 4;
            this.chkLstTrCodes.CheckOnClick = true;
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(8, 155);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 25);
            this.btnLoad.TabIndex = 5;
            this.btnLoad.Text = "&Load";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(89, 155);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(75, 25);
            this.btnGenerate.TabIndex = 6;
            this.btnGenerate.Text = "&Generate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(170, 155);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 25);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FrmReportGeneration
            // 
            this.ClientSize = new System.Drawing.Size(780, 480);
            this.Controls.Add(this.gridPayee);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmReportGeneration";
            this.Text = "Report Generation";
            this.Load += new System.EventHandler(this.FrmReportGeneration_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmReportGeneration_FormClosing);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridPayee;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPayee;
        private DevExpress.XtraGrid.Columns.GridColumn colAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPostPC;
        private DevExpress.XtraGrid.Columns.GridColumn colGrossAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colGSTAmount;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.TextBox txtPayer;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtTo;
        private System.Windows.Forms.CheckedListBox chkLstTrCodes;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraEditors.SimpleButton btnGenerate;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
    }
}
