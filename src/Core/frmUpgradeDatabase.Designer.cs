namespace Core.Core.Data.SQL
{
    partial class frmUpgradeDatabase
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
            this.picUpgradeDB = new System.Windows.Forms.PictureBox();
            this.lblDetails = new System.Windows.Forms.Label();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picUpgradeDB)).BeginInit();
            this.SuspendLayout();
            // 
            // picUpgradeDB
            // 
            this.picUpgradeDB.Location = new System.Drawing.Point(12, 12);
            this.picUpgradeDB.Name = "picUpgradeDB";
            this.picUpgradeDB.Size = new System.Drawing.Size(48, 48);
            this.picUpgradeDB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblDetails
            // 
            this.lblDetails.Location = new System.Drawing.Point(72, 12);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new System.Drawing.Size(300, 80);
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Location = new System.Drawing.Point(216, 100);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(75, 25);
            this.btnUpgrade.TabIndex = 0;
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            // 
            // frmUpgradeDatabase
            // 
            this.AcceptButton = this.btnUpgrade;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 137);
            this.Controls.Add(this.picUpgradeDB);
            this.Controls.Add(this.lblDetails);
            this.Controls.Add(this.btnUpgrade);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpgradeDatabase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.picUpgradeDB)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox picUpgradeDB;
        private System.Windows.Forms.Label lblDetails;
        private System.Windows.Forms.Button btnUpgrade;
        private System.Windows.Forms.Button btnCancel;
    }
}
