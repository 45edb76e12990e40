/*
 * Dialog for PDF export settings: destination folder, one PDF per email with a chosen name format
 * or one per MBOX file, and attachments saved to a folder or embedded. OK writes these choices
 * into global_var as fixed strings, sets skip and closes; Cancel closes without changes.
 */
using System;
using System.Windows.Forms;

namespace MBOX_Exporter
{
    public class pdf_path : Form
    {
        /// <summary>
        /// Codes match cmb_format's items by position; index 1 gives S_D for "Subject_Date
        /// (dd-mm-yyyy)", so both lists must stay aligned in order and length.
        /// </summary>
        private static readonly string[] formats = { "SUBJECT", "S_D", "F_S_Dy", "D_F_S", "D_S_F", "Dy_S_F", "Dy_S" };

        private Label label1;
        internal TextBox txt_path;
        internal Button brwsBtn;
        private GroupBox groupBox1;
        internal RadioButton rdb_all;
        internal ComboBox cmb_format;
        internal RadioButton rdb_one;
        private GroupBox groupBox2;
        internal RadioButton rdb_save;
        internal RadioButton rdb_embed;
        internal Button okBtn;
        internal Button cnclBtn;
        internal FolderBrowserDialog folder_browser;
        private System.ComponentModel.IContainer components = null;

        public pdf_path()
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
            if (txt_path.Text == "")
            {
                MessageBox.Show("Please select destination path...", "MBOX Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            global_var.output = txt_path.Text;
            global_var.output_name = "\\BelvoTo MBOX Export";
            // rdb_all and rdb_one share groupBox1, so exactly one is checked; anything but rdb_all
            // gives NO_OPTION.
            if (rdb_all.Checked == true)
            {
                global_var.email_optn = "ALL_OPTION";
            }
            else
            {
                global_var.email_optn = "NO_OPTION";
            }
            // The format code is stored whichever PDF option is chosen.
            global_var.emails_format = formats[cmb_format.SelectedIndex];
            // rdb_save and rdb_embed share groupBox2, so an unchecked save button means embed.
            if (rdb_save.Checked == true)
            {
                global_var.email_att = "SAVE_ATT_FOLDER";
            }
            else
            {
                global_var.email_att = "EMBED_ATT";
            }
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
            this.txt_path = new System.Windows.Forms.TextBox();
            this.brwsBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdb_all = new System.Windows.Forms.RadioButton();
            this.cmb_format = new System.Windows.Forms.ComboBox();
            this.rdb_one = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdb_save = new System.Windows.Forms.RadioButton();
            this.rdb_embed = new System.Windows.Forms.RadioButton();
            this.okBtn = new System.Windows.Forms.Button();
            this.cnclBtn = new System.Windows.Forms.Button();
            this.folder_browser = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdb_all);
            this.groupBox1.Controls.Add(this.cmb_format);
            this.groupBox1.Controls.Add(this.rdb_one);
            this.groupBox1.Location = new System.Drawing.Point(15, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(425, 100);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PDF Files";
            // 
            // rdb_all
            // 
            this.rdb_all.AutoSize = true;
            this.rdb_all.Checked = true;
            this.rdb_all.Location = new System.Drawing.Point(10, 20);
            this.rdb_all.Name = "rdb_all";
            this.rdb_all.Size = new System.Drawing.Size(160, 17);
            this.rdb_all.TabIndex = 0;
            this.rdb_all.TabStop = true;
            this.rdb_all.Text = "One PDF for each email, named";
            // 
            // cmb_format
            // 
            this.cmb_format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_format.Items.AddRange(new object[] {
            "Subject",
            "Subject_Date (dd-mm-yyyy)",
            "From_Subject_Date (yyyy-mm-dd)",
            "Date (dd-mm-yyyy)_From_Subject",
            "Date (mm-dd-yyyy)_Subject_From",
            "Date (yyyy-mm-dd)_Subject_From",
            "Date (yyyy-mm-dd)_Subject"});
            this.cmb_format.Location = new System.Drawing.Point(28, 43);
            this.cmb_format.Name = "cmb_format";
            this.cmb_format.SelectedIndex = 0;
            this.cmb_format.Size = new System.Drawing.Size(300, 21);
            this.cmb_format.TabIndex = 1;
            // 
            // rdb_one
            // 
            this.rdb_one.AutoSize = true;
            this.rdb_one.Location = new System.Drawing.Point(10, 72);
            this.rdb_one.Name = "rdb_one";
            this.rdb_one.Size = new System.Drawing.Size(180, 17);
            this.rdb_one.TabIndex = 2;
            this.rdb_one.Text = "One PDF for each MBOX file";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdb_save);
            this.groupBox2.Controls.Add(this.rdb_embed);
            this.groupBox2.Location = new System.Drawing.Point(15, 176);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(425, 70);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Attachments";
            // 
            // rdb_save
            // 
            this.rdb_save.AutoSize = true;
            this.rdb_save.Checked = true;
            this.rdb_save.Location = new System.Drawing.Point(10, 20);
            this.rdb_save.Name = "rdb_save";
            this.rdb_save.Size = new System.Drawing.Size(180, 17);
            this.rdb_save.TabIndex = 0;
            this.rdb_save.TabStop = true;
            this.rdb_save.Text = "Save attachments in a folder";
            // 
            // rdb_embed
            // 
            this.rdb_embed.AutoSize = true;
            this.rdb_embed.Location = new System.Drawing.Point(10, 43);
            this.rdb_embed.Name = "rdb_embed";
            this.rdb_embed.Size = new System.Drawing.Size(180, 17);
            this.rdb_embed.TabIndex = 1;
            this.rdb_embed.Text = "Embed attachments in the PDF";
            // 
            // okBtn
            // 
            this.okBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.okBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okBtn.Location = new System.Drawing.Point(264, 260);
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
            this.cnclBtn.Location = new System.Drawing.Point(355, 260);
            this.cnclBtn.Name = "cnclBtn";
            this.cnclBtn.Size = new System.Drawing.Size(85, 27);
            this.cnclBtn.TabIndex = 6;
            this.cnclBtn.Text = "Cancel";
            this.cnclBtn.UseVisualStyleBackColor = false;
            this.cnclBtn.Click += new System.EventHandler(this.cnclBtn_Click);
            // 
            // pdf_path
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(455, 300);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_path);
            this.Controls.Add(this.brwsBtn);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cnclBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "pdf_path";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BelvoTo MBOX Export - PDF Output Location";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
