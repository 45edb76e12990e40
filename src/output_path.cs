/*
 * Dialog that picks a destination folder and a file-name format for exported emails. On OK it
 * stores the folder, a fixed output subfolder name and the chosen format code in global_var, sets
 * skip and closes; Cancel closes without touching global_var.
 */
using System;
using System.Windows.Forms;

namespace MBOX_Exporter
{
    public class output_path : Form
    {
        /// <summary>
        /// Codes match cmb_format's items by position, so both lists must keep the same order and
        /// length; index 2 gives FROM_SUB_DATEy for "From_Subject_Date (yyyy-mm-dd)".
        /// </summary>
        private static readonly string[] formats = { "SUBDATE", "FROM_SUB_DATE", "FROM_SUB_DATEy", "DATE_SUB_FROM", "DATEy_SUB_FROM", "DATEy_FROM_SUB", "DATEm_SUB_FROM" };

        private Label label1;
        private Label label2;
        internal TextBox txt_path;
        internal Button brwsBtn;
        internal ComboBox cmb_format;
        internal Button okBtn;
        internal Button cnclBtn;
        internal FolderBrowserDialog folder_browser;
        private System.ComponentModel.IContainer components = null;

        public output_path()
        {
            InitializeComponent();
        }

        private void brwsBtn_Click(object sender, EventArgs e)
        {
            folder_browser.Description = "BelvoTo MBOX Export - Destination Folder";
            if (folder_browser.ShowDialog() == DialogResult.OK)
            {
                txt_path.Text = folder_browser.SelectedPath;
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // An empty path shows a message and returns, leaving the dialog open and global_var
            // unchanged.
            if (txt_path.Text == "")
            {
                MessageBox.Show("Please select destination path...", "MBOX Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            global_var.output = txt_path.Text;
            // The leading backslash lets this name be appended straight onto output, as mrg_pdf
            // does when building its path.
            global_var.output_name = "\\BelvoTo MBOX Export";
            global_var.emails_format = formats[cmb_format.SelectedIndex];
            global_var.skip = true;
            this.Close();
        }

        private void cnclBtn_Click(object sender, EventArgs e)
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_path = new System.Windows.Forms.TextBox();
            this.brwsBtn = new System.Windows.Forms.Button();
            this.cmb_format = new System.Windows.Forms.ComboBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cnclBtn = new System.Windows.Forms.Button();
            this.folder_browser = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Destination Folder";
            // 
            // txt_path
            // 
            this.txt_path.Location = new System.Drawing.Point(15, 35);
            this.txt_path.Name = "txt_path";
            this.txt_path.Size = new System.Drawing.Size(330, 20);
            this.txt_path.TabIndex = 1;
            // 
            // brwsBtn
            // 
            this.brwsBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.brwsBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brwsBtn.Location = new System.Drawing.Point(355, 33);
            this.brwsBtn.Name = "brwsBtn";
            this.brwsBtn.Size = new System.Drawing.Size(85, 24);
            this.brwsBtn.TabIndex = 2;
            this.brwsBtn.Text = "Browse";
            this.brwsBtn.UseVisualStyleBackColor = false;
            this.brwsBtn.Click += new System.EventHandler(this.brwsBtn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "File Name Format";
            // 
            // cmb_format
            // 
            this.cmb_format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_format.Items.AddRange(new object[] {
            "Subject_Date (dd-mm-yyyy)",
            "From_Subject_Date (dd-mm-yyyy)",
            "From_Subject_Date (yyyy-mm-dd)",
            "Date (dd-mm-yyyy)_Subject_From",
            "Date (yyyy-mm-dd)_Subject_From",
            "Date (yyyy-mm-dd)_From_Subject",
            "Date (mm-dd-yyyy)_Subject_From"});
            this.cmb_format.Location = new System.Drawing.Point(15, 90);
            this.cmb_format.Name = "cmb_format";
            this.cmb_format.SelectedIndex = 0;
            this.cmb_format.Size = new System.Drawing.Size(330, 21);
            this.cmb_format.TabIndex = 4;
            // 
            // okBtn
            // 
            this.okBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.okBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okBtn.Location = new System.Drawing.Point(264, 130);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(85, 27);
            this.okBtn.TabIndex = 5;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = false;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cnclBtn
            // 
            this.cnclBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cnclBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cnclBtn.Location = new System.Drawing.Point(355, 130);
            this.cnclBtn.Name = "cnclBtn";
            this.cnclBtn.Size = new System.Drawing.Size(85, 27);
            this.cnclBtn.TabIndex = 6;
            this.cnclBtn.Text = "Cancel";
            this.cnclBtn.UseVisualStyleBackColor = false;
            this.cnclBtn.Click += new System.EventHandler(this.cnclBtn_Click);
            // 
            // output_path
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(455, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_path);
            this.Controls.Add(this.brwsBtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb_format);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cnclBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "output_path";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BelvoTo MBOX Export - Output Location";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
