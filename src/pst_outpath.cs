/*
 * Dialog for PST export: destination folder and an optional split size. OK stores the folder, the
 * fixed output subfolder name and the split size in global_var, sets skip and closes; Cancel
 * closes without changes.
 */
using System;
using System.Windows.Forms;

namespace MBOX_Exporter
{
    public class pst_outpath : Form
    {
        private Label label1;
        internal TextBox txt_path;
        internal Button brwsBtn;
        internal CheckBox splitChk;
        internal NumericUpDown num_size;
        internal ComboBox cmb_unit;
        internal Button okBtn;
        internal Button cnclBtn;
        internal FolderBrowserDialog folder_browser;
        private System.ComponentModel.IContainer components = null;

        public pst_outpath()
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
            // An empty path shows a message and returns, leaving the dialog open.
            if (txt_path.Text == "")
            {
                MessageBox.Show("Please select destination path...", "MBOX Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            global_var.output = txt_path.Text;
            global_var.output_name = "\\BelvoTo MBOX Export";
            if (splitChk.Checked == true)
            {
                // The size is the number, a space and the unit text; the defaults, 5 and MB, give
                // "5 MB".
                global_var.split_size = num_size.Value.ToString() + " " + cmb_unit.Text;
            }
            else
            {
                // An empty string records that no split was asked for.
                global_var.split_size = "";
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

        /// <summary>
        /// num_size accepts 0.01 to 100000 with two decimals and starts at 5; cmb_unit offers MB or
        /// GB and starts on MB.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_path = new System.Windows.Forms.TextBox();
            this.brwsBtn = new System.Windows.Forms.Button();
            this.splitChk = new System.Windows.Forms.CheckBox();
            this.num_size = new System.Windows.Forms.NumericUpDown();
            this.cmb_unit = new System.Windows.Forms.ComboBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cnclBtn = new System.Windows.Forms.Button();
            this.folder_browser = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.num_size)).BeginInit();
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
            // splitChk
            // 
            this.splitChk.AutoSize = true;
            this.splitChk.Location = new System.Drawing.Point(15, 72);
            this.splitChk.Name = "splitChk";
            this.splitChk.Size = new System.Drawing.Size(110, 17);
            this.splitChk.TabIndex = 3;
            this.splitChk.Text = "Split PST by size";
            // 
            // num_size
            // 
            this.num_size.DecimalPlaces = 2;
            this.num_size.Location = new System.Drawing.Point(150, 70);
            this.num_size.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.num_size.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.num_size.Name = "num_size";
            this.num_size.Size = new System.Drawing.Size(90, 20);
            this.num_size.TabIndex = 4;
            this.num_size.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // cmb_unit
            // 
            this.cmb_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_unit.Items.AddRange(new object[] {
            "MB",
            "GB"});
            this.cmb_unit.Location = new System.Drawing.Point(250, 70);
            this.cmb_unit.Name = "cmb_unit";
            this.cmb_unit.SelectedIndex = 0;
            this.cmb_unit.Size = new System.Drawing.Size(60, 21);
            this.cmb_unit.TabIndex = 5;
            // 
            // okBtn
            // 
            this.okBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.okBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okBtn.Location = new System.Drawing.Point(264, 110);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(85, 27);
            this.okBtn.TabIndex = 6;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = false;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cnclBtn
            // 
            this.cnclBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cnclBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cnclBtn.Location = new System.Drawing.Point(355, 110);
            this.cnclBtn.Name = "cnclBtn";
            this.cnclBtn.Size = new System.Drawing.Size(85, 27);
            this.cnclBtn.TabIndex = 7;
            this.cnclBtn.Text = "Cancel";
            this.cnclBtn.UseVisualStyleBackColor = false;
            this.cnclBtn.Click += new System.EventHandler(this.cnclBtn_Click);
            // 
            // pst_outpath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(455, 150);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_path);
            this.Controls.Add(this.brwsBtn);
            this.Controls.Add(this.splitChk);
            this.Controls.Add(this.num_size);
            this.Controls.Add(this.cmb_unit);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cnclBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "pst_outpath";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BelvoTo MBOX Export - PST Output Location";
            ((System.ComponentModel.ISupportInitialize)(this.num_size)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
