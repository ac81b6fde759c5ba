/*
 * Hosts a WPF UserAuthorityWPF editor in a Windows Forms dialog for one user's authorities. The
 * constructor puts the user name in the control's text box, binds its grid to the collection
 * passed in, and hooks OK and Cancel. The WPF control is attached to the ElementHost only when the
 * form loads. Callers learn the outcome from DialogResult: OK gives Yes, and Cancel gives No.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace Net_CustomUI
{
    public class frmUserAuthorities : Form
    {
        string userName;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private UserAuthorityWPF userWPF = new UserAuthorityWPF();

        public frmUserAuthorities(ObservableCollection<UserAuthority> auth, string UserName, List<string> authLevelNameTextArray)
        {
            InitializeComponent();
            userWPF.Focus();
            userWPF.txtUser.Text = UserName;
            // The grid is bound to the caller's collection itself, not to a copy.
            userWPF.dgUserAuthority.ItemsSource = auth;
            userName = UserName;
            userWPF.OnOKEvent += new UserAuthorityWPF.OKHandler(ctrl_OnOKEvent);
            userWPF.btnCancel.Click += new RoutedEventHandler(this.btnCancel_Click);
        }

        private void frmUserAuthorities_Load(object sender, EventArgs e)
        {
            // The control is attached here rather than in the constructor, so it is hosted only
            // when the form actually loads.
            elementHost1.Child = userWPF;
        }
        private void  ctrl_OnOKEvent()
        {
            // Setting DialogResult on a modal form ends ShowDialog with Yes, which is how the
            // caller tells OK from Cancel.
            DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Close();
        }

        private void btnOK_Click(object sender, System.Windows.RoutedEventArgs e)
        {
        }

        private void btnCancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // No lets the caller discard the edits.
            this.DialogResult = System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.SuspendLayout();
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Margin = new System.Windows.Forms.Padding(4);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(722, 674);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = null;
            // 
            // frmUserAuthorities
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 674);
            this.Controls.Add(this.elementHost1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.Name = "frmUserAuthorities";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Area Authorities";
            this.Load += new System.EventHandler(this.frmUserAuthorities_Load);
            this.ResumeLayout(false);
        }
    }
}
