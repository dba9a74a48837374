/*
 * Shows a modal password prompt and reports the outcome through the static frmSettingPLC.blConfirm
 * flag, not a dialog result. Load clears the flag, and only OK with the matching text sets it true
 * and closes the form. A caller that reads the flag after the dialog closes therefore sees true
 * only for a right password. A wrong entry shows a warning and keeps the dialog open, and Close
 * leaves the flag false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PackingControlSystem
{
    /// <summary>
    /// Asks for the password that Save needs. The right password sets frmSettingPLC.blConfirm to
    /// true and closes the dialog.
    /// </summary>
    public class frmInputPassword : Form
    {
        private const string password = "1234";

        private Label label1;
        private TextBox txtPassword;
        private Button btnOK;
        private Button btnClose;
        private IContainer components = null;

        public frmInputPassword(String text)
        {
            InitializeComponent();
            // The argument fills the box in advance, so OK can be pressed without typing; pass an
            // empty string to start blank.
            txtPassword.Text = text;
        }

        private void frmInputPassword_Load(object sender, EventArgs e)
        {
            frmSettingPLC.blConfirm = false;
            txtPassword.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text.Equals(password))
            {
                frmSettingPLC.blConfirm = true;
                this.Close();
            }
            else
            {
                MessageBox.Show(this, "รหัสผ่านไม่ถูกต้อง", "Password", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Focus();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            this.label1 = new Label();
            this.txtPassword = new TextBox();
            this.btnOK = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.label1.ForeColor = Color.DarkSlateBlue;
            this.label1.Location = new Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(83, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Password :";
            //
            // txtPassword
            //
            this.txtPassword.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.txtPassword.Location = new Point(101, 14);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(180, 26);
            this.txtPassword.TabIndex = 1;
            //
            // btnOK
            //
            this.btnOK.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnOK.Location = new Point(101, 54);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(87, 35);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            //
            // btnClose
            //
            this.btnClose.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnClose.Location = new Point(194, 54);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(87, 35);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // frmInputPassword
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(300, 105);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInputPassword";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Input Password";
            this.Load += new EventHandler(this.frmInputPassword_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
