namespace ELBETEC
{
    using System.Windows.Forms;

    public partial class details : Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lbDetails = new System.Windows.Forms.ListBox();
            SuspendLayout();
            // 
            // lbDetails
            // 
            lbDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            lbDetails.FormattingEnabled = true;
            lbDetails.Name = "lbDetails";
            lbDetails.TabIndex = 0;
            // 
            // details
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(425, 200);
            Controls.Add(lbDetails);
            Name = "details";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Details";
            ResumeLayout(false);

        }
        private ListBox lbDetails;
    }
}
