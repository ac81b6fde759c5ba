namespace Net_CustomUI
{
    partial class frmUserGroupAuthorities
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

        private void InitializeComponent()
        {
            this.UserGroupAuthorities = new System.Windows.Forms.Integration.ElementHost();
            this.SuspendLayout();
            // 
            // UserGroupAuthorities
            // 
            this.UserGroupAuthorities.Location = new System.Drawing.Point(-1, -1);
            this.UserGroupAuthorities.Name = "UserGroupAuthorities";
            this.UserGroupAuthorities.Size = new System.Drawing.Size(318, 505);
            this.UserGroupAuthorities.TabIndex = 0;
            this.UserGroupAuthorities.Text = "elementHost1";
            this.UserGroupAuthorities.Child = null;
            // 
            // frmUserGroupAuthorities
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 503);
            this.Controls.Add(this.UserGroupAuthorities);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserGroupAuthorities";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Area Authorities";
            this.Load += new System.EventHandler(this.frmUserGroupAuthorities_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Integration.ElementHost UserGroupAuthorities;
    }
}
