/*
 * Lets a user view and edit one PLC settings record: IP address, port, process number and four
 * on/off flags. On load it reads Settings.csv to build a SQL Server connection string, then copies
 * the first row of TM_SETTING_PLC into the textboxes and button colours. The Use/Not Use button
 * pairs hold the flag state only as BackColor, and Save turns those colours back into booleans.
 * Save runs only after a password dialog and after the static blConfirm has been read. It then
 * updates the row if one exists or inserts one if the table is empty.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.IO;
using PackingControlSystem.lib;

namespace PackingControlSystem
{
    /// <summary>
    /// A settings screen whose only persistent output is the update or insert call made in
    /// btnSave_Click.
    /// </summary>
    public class frmSettingPLC : Form
    {
        /// <summary>
        /// This is public static so code outside this form can set it. Load resets it to false.
        /// </summary>
        public static bool blConfirm;
        /// <summary>
        /// Raw CSV rows, one list of strings per line; only Settings[0][0..2] is read, by RtnDbCon.
        /// </summary>
        private List<List<String>> Settings = new List<List<String>>();
        /// <summary>
        /// Replaced with a fresh table before each query, in loadTable and again in btnSave_Click.
        /// </summary>
        DataTable dtSetting = new DataTable();
        /// <summary>
        /// Passed to the update and insert calls along with the save date and time.
        /// </summary>
        string userName = string.Empty;

        /// <summary>
        /// These are filled only inside Save, from the Use buttons' colours.
        /// </summary>
        bool blTUse = false, blCSPUse = false, blCDUse = false, blReInputUse = false;

        private Button btnClose;
        private Button btnSave;
        private Label label10;
        private Label label1;
        private TextBox txtIPAddress;
        private TextBox txtPort;
        private Label label2;
        private Label label3;
        private Button btnTUse;
        private Button btnTNotUse;
        private Button btnCSPUse;
        private Button btnCSPNotUse;
        private Label label4;
        private Button btnCDUse;
        private Button btnCDNotUse;
        private TextBox txtProcessNo;
        private Label label5;
        private Button btnReInputNotUse;
        private Button btnReInputUse;
        private Label label6;
        private IContainer components = null;

        /// <summary>
        /// The user name is only stored here; the CSV and database are not touched until the Load
        /// event.
        /// </summary>
        public frmSettingPLC(String systemUserName)
        {
            InitializeComponent();
            userName = systemUserName;
        }

        /// <summary>
        /// Requires frmSettingPLC_Load to have filled Settings. The first CSV row supplies server,
        /// catalog and password in that order.
        /// </summary>
        public string RtnDbCon()
        {
            // Example: a first row of A,B,C gives "Data Source=A;Initial Catalog=B;User
            // Id=sa;Password=C;". An empty Settings list or a first row with fewer than three
            // values throws ArgumentOutOfRangeException.
            return "Data Source=" + Settings[0][0] + ";Initial Catalog=" + Settings[0][1] + ";User Id=sa;Password=" + Settings[0][2] + ";";
        }

        private void frmSettingPLC_Load(object sender, EventArgs e)
        {
            blConfirm = false;
            // Holds each row returned by ReadRow; the loop stops when ReadRow returns null.
            List<string> values = null;
            // Settings is rebuilt on every load so rows are never added to a previous read.
            this.Settings = new List<List<string>>();
            // The path is relative to the current working directory, which is not always the
            // executable's folder.
            using (CsvReader csv = new CsvReader(Directory.GetCurrentDirectory() + "\\Settings.csv"))
            {
                while ((values = csv.ReadRow()) != null)
                {
                    Settings.Add(values);
                }
            }
            txtIPAddress.Focus();
            // Runs after the CSV loop because the query needs the connection string built from
            // Settings.
            loadTable();
        }

        /// <summary>
        /// Columns by index: 0 IP, 1 port, 2 traceability, 3 skip-process, 4 duplicate, 5 process
        /// number, 6 re-input. Only row 0 is used.
        /// </summary>
        private void loadTable()
        {
            dtSetting = new DataTable();
            // The table is passed by ref, so the callee may fill it or replace it.
            clsUtil_MSSQL.GetDataFromTBsettingPLC(RtnDbCon(), "TM_SETTING_PLC", ref dtSetting);

            // With no row, the textboxes stay empty and every button stays unlit, so a later save
            // writes all four flags as false.
            if (dtSetting.Rows.Count > 0)
            {
                // A DBNull cell's ToString() gives an empty string, so a NULL column shows as a
                // blank box.
                txtIPAddress.Text = dtSetting.Rows[0][0].ToString();
                txtPort.Text = dtSetting.Rows[0][1].ToString();
                txtProcessNo.Text = dtSetting.Rows[0][5].ToString();
                // Equals(true) matches only a boxed bool true, so DBNull or any other type shows
                // as Not Use.
                if (dtSetting.Rows[0][2].Equals(true))
                {
                    btnTUse.BackColor = Color.LightGreen;
                    // Each branch lights exactly one button of the pair and resets the other to
                    // SystemColors.Control, so the Use button's colour alone decides the saved
                    // value.
                    btnTNotUse.BackColor = SystemColors.Control;
                }
                else
                {
                    btnTUse.BackColor = SystemColors.Control;
                    btnTNotUse.BackColor = Color.LightCoral;
                }
                if (dtSetting.Rows[0][3].Equals(true))
                {
                    btnCSPUse.BackColor = Color.LightGreen;
                    btnCSPNotUse.BackColor = SystemColors.Control;
                }
                else
                {
                    btnCSPUse.BackColor = SystemColors.Control;
                    btnCSPNotUse.BackColor = Color.LightCoral;
                }
                if (dtSetting.Rows[0][4].Equals(true))
                {
                    btnCDUse.BackColor = Color.LightGreen;
                    btnCDNotUse.BackColor = SystemColors.Control;
                }
                else
                {
                    btnCDUse.BackColor = SystemColors.Control;
                    btnCDNotUse.BackColor = Color.LightCoral;
                }
                if (dtSetting.Rows[0][6].Equals(true))
                {
                    btnReInputUse.BackColor = Color.LightGreen;
                    btnReInputNotUse.BackColor = SystemColors.Control;
                }
                else
                {
                    btnReInputUse.BackColor = SystemColors.Control;
                    btnReInputNotUse.BackColor = Color.LightCoral;
                }
            }
        }

        private void btnTUse_Click(object sender, EventArgs e)
        {
            // Button BackColor is the only on/off state this form keeps. SystemColors.Control
            // means unselected, and Save reads only the Use buttons' colours.
            if (btnTUse.BackColor.Equals(SystemColors.Control))
            {
                btnTUse.BackColor = Color.LightGreen;
                btnTNotUse.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Turning Traceability off also forces Skip-process and Duplicate checking off, because
        /// those two depend on it. Re-input is left as it is.
        /// </summary>
        private void btnTNotUse_Click(object sender, EventArgs e)
        {
            // Clicking Not Use while it is already lit does nothing. This keeps the cascade to the
            // two dependent flags from running again.
            if (btnTNotUse.BackColor.Equals(SystemColors.Control))
            {
                btnTUse.BackColor = SystemColors.Control;
                btnTNotUse.BackColor = Color.LightCoral;
                btnCSPUse.BackColor = SystemColors.Control;
                btnCSPNotUse.BackColor = Color.LightCoral;
                btnCDUse.BackColor = SystemColors.Control;
                btnCDNotUse.BackColor = Color.LightCoral;
            }
        }

        private void btnCSPUse_Click(object sender, EventArgs e)
        {
            // Use can be switched on here only while Traceability's Not Use is unlit. If no row
            // loaded, both Traceability buttons are unlit, so this is still allowed.
            if (btnCSPUse.BackColor.Equals(SystemColors.Control) && btnTNotUse.BackColor.Equals(SystemColors.Control))
            {
                btnCSPUse.BackColor = Color.LightGreen;
                btnCSPNotUse.BackColor = SystemColors.Control;
            }
        }

        private void btnCSPNotUse_Click(object sender, EventArgs e)
        {
            // Unlike Traceability's Not Use, this turns off only Skip-process.
            if (btnCSPNotUse.BackColor.Equals(SystemColors.Control))
            {
                btnCSPUse.BackColor = SystemColors.Control;
                btnCSPNotUse.BackColor = Color.LightCoral;
            }
        }

        /// <summary>
        /// Save only goes ahead if the password dialog left blConfirm true. Any other result
        /// reloads the table and throws away unsaved edits.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            frmInputPassword FIP = new frmInputPassword("");
            FIP.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so it is disposed here once
            // blConfirm can be read.
            FIP.Dispose();
            if (blConfirm.Equals(false))
            {
                txtIPAddress.Focus();
                loadTable();
            }
            else
            {
                // The table is queried again here, so update-or-insert follows the current row
                // count rather than what was there when the form loaded.
                dtSetting = new DataTable();
                clsUtil_MSSQL.GetDataFromTBsettingPLC(RtnDbCon(), "TM_SETTING_PLC", ref dtSetting);

                // Any colour other than SystemColors.Control counts as on. For example, LightGreen
                // gives true and the default Control gives false.
                if (btnTUse.BackColor.Equals(SystemColors.Control))
                {
                    blTUse = false;
                }
                else
                {
                    blTUse = true;
                }
                if (btnCSPUse.BackColor.Equals(SystemColors.Control))
                {
                    blCSPUse = false;
                }
                else
                {
                    blCSPUse = true;
                }
                if (btnCDUse.BackColor.Equals(SystemColors.Control))
                {
                    blCDUse = false;
                }
                else
                {
                    blCDUse = true;
                }
                if (btnReInputUse.BackColor.Equals(SystemColors.Control))
                {
                    blReInputUse = false;
                }
                else
                {
                    blReInputUse = true;
                }

                // An empty table means no record exists yet, so a new one is inserted instead.
                if (dtSetting.Rows.Count > 0)
                {
                    // Time is stored as six digits, with 9:30:05 giving "093005". Port and process
                    // number are passed as the raw textbox text.
                    clsUtil_MSSQL.updateSettingPLC(RtnDbCon(), txtIPAddress.Text, txtPort.Text, blTUse, blCSPUse, blCDUse, userName, DateTime.Now.ToString("yyyyMMdd"), DateTime.Now.ToString("HHmmss"), txtProcessNo.Text, blReInputUse);
                }
                else
                {
                    clsUtil_MSSQL.insertSettingPLC(RtnDbCon(), txtIPAddress.Text, txtPort.Text, blTUse, blCSPUse, blCDUse, userName, DateTime.Now.ToString("yyyyMMdd"), DateTime.Now.ToString("HHmmss"), txtProcessNo.Text, blReInputUse);
                }

                // Shown after either the update or the insert call returns. The dialog is owned by
                // this form.
                MessageBox.Show(this, "แก้ไขข้อมูล Setting PLC เรียบร้อย", "Setting PLC", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Unsaved edits are discarded, because only btnSave_Click writes anything.
            this.Close();
        }

        private void btnCDUse_Click(object sender, EventArgs e)
        {
            // Same gate as Skip-process: Duplicate can be turned on only while Traceability's Not
            // Use is unlit.
            if (btnCDUse.BackColor.Equals(SystemColors.Control) && btnTNotUse.BackColor.Equals(SystemColors.Control))
            {
                btnCDUse.BackColor = Color.LightGreen;
                btnCDNotUse.BackColor = SystemColors.Control;
            }
        }

        private void btnCDNotUse_Click(object sender, EventArgs e)
        {
            // This clears only the Duplicate flag and leaves Traceability and Skip-process as they
            // are.
            if (btnCDNotUse.BackColor.Equals(SystemColors.Control))
            {
                btnCDUse.BackColor = SystemColors.Control;
                btnCDNotUse.BackColor = Color.LightCoral;
            }
        }

        private void btnReInputUse_Click(object sender, EventArgs e)
        {
            // Re-input has no dependency on Traceability, so this only checks its own colour.
            if (btnReInputUse.BackColor.Equals(SystemColors.Control))
            {
                btnReInputUse.BackColor = Color.LightGreen;
                btnReInputNotUse.BackColor = SystemColors.Control;
            }
        }

        private void btnReInputNotUse_Click(object sender, EventArgs e)
        {
            // Like the other Not Use handlers, this has no effect when the button is already lit.
            if (btnReInputNotUse.BackColor.Equals(SystemColors.Control))
            {
                btnReInputUse.BackColor = SystemColors.Control;
                btnReInputNotUse.BackColor = Color.LightCoral;
            }
        }

        /// <summary>
        /// Disposes the components container when disposing is true, then lets the base Form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, sets txtProcessNo's MaxLength to 4 so typed entries stop at four
        /// characters, and wires each button's Click and the form's Load handler. The form opens
        /// maximized, so the controls sit at fixed points in the top-left corner.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClose = new Button();
            this.btnSave = new Button();
            this.label10 = new Label();
            this.label1 = new Label();
            this.txtIPAddress = new TextBox();
            this.txtPort = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.btnTUse = new Button();
            this.btnTNotUse = new Button();
            this.btnCSPUse = new Button();
            this.btnCSPNotUse = new Button();
            this.label4 = new Label();
            this.btnCDUse = new Button();
            this.btnCDNotUse = new Button();
            this.txtProcessNo = new TextBox();
            this.label5 = new Label();
            this.btnReInputNotUse = new Button();
            this.btnReInputUse = new Button();
            this.label6 = new Label();
            this.SuspendLayout();
            //
            // btnClose
            //
            this.btnClose.Image = PackingControlSystem.Properties.Resources._019;
            this.btnClose.Location = new Point(507, 343);
            this.btnClose.Margin = new Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(54, 40);
            this.btnClose.TabIndex = 111;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // btnSave
            //
            this.btnSave.Image = PackingControlSystem.Properties.Resources._021;
            this.btnSave.Location = new Point(392, 343);
            this.btnSave.Margin = new Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(54, 40);
            this.btnSave.TabIndex = 110;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.label10.ForeColor = Color.DarkSlateBlue;
            this.label10.Location = new Point(69, 14);
            this.label10.Name = "label10";
            this.label10.Size = new Size(88, 19);
            this.label10.TabIndex = 112;
            this.label10.Text = "IP Address :";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.label1.ForeColor = Color.DarkSlateBlue;
            this.label1.Location = new Point(400, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(46, 19);
            this.label1.TabIndex = 113;
            this.label1.Text = "Port :";
            //
            // txtIPAddress
            //
            this.txtIPAddress.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.txtIPAddress.Location = new Point(165, 14);
            this.txtIPAddress.Margin = new Padding(3, 2, 3, 2);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new Size(213, 26);
            this.txtIPAddress.TabIndex = 1;
            //
            // txtPort
            //
            this.txtPort.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.txtPort.Location = new Point(452, 13);
            this.txtPort.Margin = new Padding(3, 2, 3, 2);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new Size(110, 26);
            this.txtPort.TabIndex = 115;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.label2.ForeColor = Color.DarkSlateBlue;
            this.label2.Location = new Point(69, 94);
            this.label2.Name = "label2";
            this.label2.Size = new Size(95, 19);
            this.label2.TabIndex = 116;
            this.label2.Text = "Traceability :";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.label3.ForeColor = Color.DarkSlateBlue;
            this.label3.Location = new Point(69, 156);
            this.label3.Name = "label3";
            this.label3.Size = new Size(145, 19);
            this.label3.TabIndex = 117;
            this.label3.Text = "Check Skip process :";
            //
            // btnTUse
            //
            this.btnTUse.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnTUse.Location = new Point(279, 82);
            this.btnTUse.Margin = new Padding(3, 2, 3, 2);
            this.btnTUse.Name = "btnTUse";
            this.btnTUse.Size = new Size(99, 41);
            this.btnTUse.TabIndex = 118;
            this.btnTUse.Text = "Use";
            this.btnTUse.UseVisualStyleBackColor = true;
            this.btnTUse.Click += new EventHandler(this.btnTUse_Click);
            //
            // btnTNotUse
            //
            this.btnTNotUse.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnTNotUse.Location = new Point(462, 82);
            this.btnTNotUse.Margin = new Padding(3, 2, 3, 2);
            this.btnTNotUse.Name = "btnTNotUse";
            this.btnTNotUse.Size = new Size(99, 41);
            this.btnTNotUse.TabIndex = 119;
            this.btnTNotUse.Text = "Not Use";
            this.btnTNotUse.UseVisualStyleBackColor = true;
            this.btnTNotUse.Click += new EventHandler(this.btnTNotUse_Click);
            //
            // btnCSPUse
            //
            this.btnCSPUse.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnCSPUse.Location = new Point(279, 144);
            this.btnCSPUse.Margin = new Padding(3, 2, 3, 2);
            this.btnCSPUse.Name = "btnCSPUse";
            this.btnCSPUse.Size = new Size(99, 41);
            this.btnCSPUse.TabIndex = 120;
            this.btnCSPUse.Text = "Use";
            this.btnCSPUse.UseVisualStyleBackColor = true;
            this.btnCSPUse.Click += new EventHandler(this.btnCSPUse_Click);
            //
            // btnCSPNotUse
            //
            this.btnCSPNotUse.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnCSPNotUse.Location = new Point(462, 144);
            this.btnCSPNotUse.Margin = new Padding(3, 2, 3, 2);
            this.btnCSPNotUse.Name = "btnCSPNotUse";
            this.btnCSPNotUse.Size = new Size(99, 41);
            this.btnCSPNotUse.TabIndex = 121;
            this.btnCSPNotUse.Text = "Not Use";
            this.btnCSPNotUse.UseVisualStyleBackColor = true;
            this.btnCSPNotUse.Click += new EventHandler(this.btnCSPNotUse_Click);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.label4.ForeColor = Color.DarkSlateBlue;
            this.label4.Location = new Point(69, 215);
            this.label4.Name = "label4";
            this.label4.Size = new Size(124, 19);
            this.label4.TabIndex = 122;
            this.label4.Text = "Check Duplicate :";
            //
            // btnCDUse
            //
            this.btnCDUse.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnCDUse.Location = new Point(279, 203);
            this.btnCDUse.Margin = new Padding(3, 2, 3, 2);
            this.btnCDUse.Name = "btnCDUse";
            this.btnCDUse.Size = new Size(99, 41);
            this.btnCDUse.TabIndex = 123;
            this.btnCDUse.Text = "Use";
            this.btnCDUse.UseVisualStyleBackColor = true;
            this.btnCDUse.Click += new EventHandler(this.btnCDUse_Click);
            //
            // btnCDNotUse
            //
            this.btnCDNotUse.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnCDNotUse.Location = new Point(462, 203);
            this.btnCDNotUse.Margin = new Padding(3, 2, 3, 2);
            this.btnCDNotUse.Name = "btnCDNotUse";
            this.btnCDNotUse.Size = new Size(99, 41);
            this.btnCDNotUse.TabIndex = 124;
            this.btnCDNotUse.Text = "Not Use";
            this.btnCDNotUse.UseVisualStyleBackColor = true;
            this.btnCDNotUse.Click += new EventHandler(this.btnCDNotUse_Click);
            //
            // txtProcessNo
            //
            this.txtProcessNo.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.txtProcessNo.Location = new Point(165, 46);
            this.txtProcessNo.Margin = new Padding(3, 2, 3, 2);
            this.txtProcessNo.MaxLength = 4;
            this.txtProcessNo.Name = "txtProcessNo";
            this.txtProcessNo.Size = new Size(213, 26);
            this.txtProcessNo.TabIndex = 126;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.label5.ForeColor = Color.DarkSlateBlue;
            this.label5.Location = new Point(63, 48);
            this.label5.Name = "label5";
            this.label5.Size = new Size(96, 19);
            this.label5.TabIndex = 125;
            this.label5.Text = "Process No. :";
            //
            // btnReInputNotUse
            //
            this.btnReInputNotUse.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnReInputNotUse.Location = new Point(462, 271);
            this.btnReInputNotUse.Margin = new Padding(3, 2, 3, 2);
            this.btnReInputNotUse.Name = "btnReInputNotUse";
            this.btnReInputNotUse.Size = new Size(99, 41);
            this.btnReInputNotUse.TabIndex = 129;
            this.btnReInputNotUse.Text = "Not Use";
            this.btnReInputNotUse.UseVisualStyleBackColor = true;
            this.btnReInputNotUse.Click += new EventHandler(this.btnReInputNotUse_Click);
            //
            // btnReInputUse
            //
            this.btnReInputUse.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnReInputUse.Location = new Point(279, 271);
            this.btnReInputUse.Margin = new Padding(3, 2, 3, 2);
            this.btnReInputUse.Name = "btnReInputUse";
            this.btnReInputUse.Size = new Size(99, 41);
            this.btnReInputUse.TabIndex = 128;
            this.btnReInputUse.Text = "Use";
            this.btnReInputUse.UseVisualStyleBackColor = true;
            this.btnReInputUse.Click += new EventHandler(this.btnReInputUse_Click);
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point);
            this.label6.ForeColor = Color.DarkSlateBlue;
            this.label6.Location = new Point(69, 282);
            this.label6.Name = "label6";
            this.label6.Size = new Size(72, 19);
            this.label6.TabIndex = 127;
            this.label6.Text = "Re Input :";
            //
            // frmSettingPLC
            //
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(700, 443);
            this.Controls.Add(this.btnReInputNotUse);
            this.Controls.Add(this.btnReInputUse);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtProcessNo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnCDNotUse);
            this.Controls.Add(this.btnCDUse);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnCSPNotUse);
            this.Controls.Add(this.btnCSPUse);
            this.Controls.Add(this.btnTNotUse);
            this.Controls.Add(this.btnTUse);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.txtIPAddress);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = "frmSettingPLC";
            this.Text = "Setting PLC";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmSettingPLC_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
