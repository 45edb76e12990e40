/*
 * Collects MBOX file paths in a checked list, lets one output format be chosen, and converts the
 * messages of each listed mailbox into MSG, EML, EMLX, PST, PDF or NSF output. The Start handler
 * first runs a counting worker for each file. It then runs the conversion worker for each file in
 * turn, spinning on Application.DoEvents until a shared wait flag clears. Worker, timer and
 * buttons coordinate only through static fields of global_var: stp_all stops the run, pause holds
 * the loop, and tot_done, tot_left, total_done and total_left carry per-file and overall progress
 * that the timer copies into labels and progress bars. Output names are built from a filtered
 * subject, a sanitized sender address and a hyphenated date, following the naming choice stored in
 * global_var.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Aspose.Email.Formats;
using Aspose.Email.Formats.Mbox;
using iTextSharp;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.html.simpleparser;
using Aspose.Email;
using Aspose.Email.Mail;
using Aspose.Email.Outlook.Pst;
using Aspose.Email.Outlook;
using System.Runtime.InteropServices;
using System.Threading;
using Domino;

namespace MBOX_Exporter
{
    /// <summary>
    /// The fields are the designer-created widgets plus two background workers and a timer. The
    /// conversion state it reads and writes lives in static global_var fields rather than in
    /// instance fields, so two instances of this control would share the same counters and flags.
    /// </summary>
    public class usrcntrl_Home : UserControl
    {
        /// <summary>
        /// Progress window shown while the counting worker runs for each file in strtBtn_Click and
        /// hidden once that worker finishes. It is created once with the control and reused for
        /// every file and every run.
        /// </summary>
        public readBar bar = new readBar();

        /// <summary>
        /// Elapsed time since global_var.srt_time as TimeSpan text, rewritten on every timer tick.
        /// It is static, so all instances of this control share it.
        /// </summary>
        public static string e_tym;
        internal ColumnHeader ColumnHeader1;
        internal ColumnHeader ColumnHeader2;
        internal Button rmvBtn;
        private Label label5;
        private Label label4;
        private Label label3;
        private PictureBox pictureBox3;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        internal ProgressBar ProgressBar1;
        internal Label label12;
        internal Label label11;
        public Label Label8;
        public Label Label7;
        public Label crnt_pst;
        public Label mbox_left;
        internal Button strtBtn;
        public Label mbox_done;
        internal Button pausBtn;
        public Label tot_mbox;
        internal Button stpBtn;
        internal CheckBox nsfChk;
        internal CheckBox emlChk;
        internal CheckBox msgChk;
        internal Label Label1;
        internal CheckBox pstChk;
        internal Button B_folder;
        internal CheckBox emlxChk;
        internal Button bHome;
        internal CheckBox pdfChk;
        internal ListView ListView1;
        internal Label lTitle;
        internal FolderBrowserDialog folder_browser;
        internal OpenFileDialog file_browse;
        /// <summary>
        /// Ticks every 5 ms (set in InitializeComponent) while a conversion runs. Each tick copies
        /// the shared counters into labels and progress bars and enforces the per-file limit for
        /// the license values tested in timer1_Tick.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Label label2;
        /// <summary>
        /// Runs backgroundWorker1_DoWork, which converts the one file named by
        /// global_var.mbox_path. It accepts cancellation, and its completion clears
        /// global_var.wait, which releases the spin loop in strtBtn_Click.
        /// </summary>
        public System.ComponentModel.BackgroundWorker backgroundWorker1;
        internal ProgressBar ProgressBar2;
        /// <summary>
        /// Runs backgroundWorker2_DoWork, the message count for the file in global_var.mbox_path,
        /// before any conversion of that run starts.
        /// </summary>
        public System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the widgets and wires the event handlers through InitializeComponent. Nothing
		/// about a conversion is prepared until Start is clicked.
		/// </summary>
		public usrcntrl_Home()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Adds each file picked in the multi-select dialog as a two-column row (full path, size in
		/// MB) unless a matching row is already found. Duplicates are skipped, and one notice is
		/// shown after the loop.
		/// </summary>
		private void bHome_Click(object sender, EventArgs e)
        {
            // Set when any selected path is already listed, so only one notice appears however
            // many duplicates there were.
            bool alreadyadd = false;
            file_browse.Title = "BelvoTo MBOX Export - Open File";
            if (file_browse.ShowDialog() == DialogResult.OK)
            {
                string[] selectedFiles = file_browse.FileNames;
                string[] sub_itm = new string[2];
                foreach (string read_files in selectedFiles)
                {
                    // FindItemWithText returns the first row whose text begins with the given
                    // path, so a non-null result means the file is treated as already added and is
                    // not listed twice.
                    if (ListView1.FindItemWithText(read_files) == null)
                    {
                        FileInfo sizeinfo = new FileInfo(read_files);
                        sub_itm[0] = read_files;
                        // Bytes divided by 1048576 gives mebibytes, formatted with two decimals
                        // and no forced leading digit. For example, 1572864 bytes shows as 1.50 MB
                        // and 524288 bytes as .50 MB.
                        sub_itm[1] = (sizeinfo.Length / 1048576.0).ToString(".00") + " MB";
                        var main_itm = new ListViewItem(sub_itm);
                        ListView1.Items.Add(main_itm);
                        // Delete becomes usable as soon as the list holds at least one row.
                        rmvBtn.Enabled = true;
                    }
                    else    
                    {
                        alreadyadd = true;
                    }
                }
                if (alreadyadd == true)
                {
                    MessageBox.Show("One or more file already added....", "MBOX Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Adds every file in the chosen folder whose name matches *.mbox, using the same duplicate
        /// check, size column and single notice as bHome_Click.
        /// </summary>
        private void B_folder_Click(object sender, EventArgs e)
        {
            bool alreadyadd = false;
            folder_browser.Description = "BelvoTo MBOX to NSF Converter - Open Folder";
            if (folder_browser.ShowDialog() == DialogResult.OK)
            {
                // GetFiles without a search option looks only at the top level of the folder, so
                // subfolders are not searched and other extensions are ignored.
                string[] selectedFiles = Directory.GetFiles(folder_browser.SelectedPath, "*.mbox");

                string[] sub_itm = new string[2];
                foreach (string read_files in selectedFiles)
                {
                    if (ListView1.FindItemWithText(read_files) == null)
                    {
                        FileInfo sizeinfo = new FileInfo(read_files);
                        sub_itm[0] = read_files;
                        sub_itm[1] = (sizeinfo.Length / 1048576.0).ToString(".00") + " MB";
                        var main_itm = new ListViewItem(sub_itm);
                        ListView1.Items.Add(main_itm);
                        rmvBtn.Enabled = true;
                    }
                    else
                    {
                        alreadyadd = true;
                    }
                }
                if (alreadyadd == true)
                {
                    MessageBox.Show("One or more file already added....", "MBOX Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Removes the checked rows. An empty list returns at once. With rows present but none
        /// checked, the prompt is shown and the loop then finds nothing to remove.
        /// </summary>
        private void rmvBtn_Click(object sender, EventArgs e)
        {
            if (ListView1.Items.Count == 0)
            {
                return;
            }
            if (ListView1.CheckedItems.Count == 0)
            {
                MessageBox.Show("Please check MBOX files!!", "MBOX Export");
            }
            foreach (ListViewItem item1 in ListView1.CheckedItems)
            {
                ListView1.Items.Remove(item1);
            }
        }

        /// <summary>
        /// Runs a whole conversion on the UI thread. It validates the list and format, shows the
        /// output dialog for that format, counts the messages of every file, then converts the
        /// files one after another, waiting each time in a DoEvents loop for the worker. It also
        /// serves as Resume: when the worker is still busy after a pause, it only restarts the
        /// timer. The return paths restore the idle enable states and colours of the buttons and
        /// checkboxes, and exceptions are shown in a message box.
        /// </summary>
        private void strtBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing both flags first lets a paused DoWork loop continue, since that loop
                // spins only while global_var.pause is true, and lets the file loop below start
                // its worker.
                global_var.stp_all = false;
                global_var.pause = false;
                stpBtn.Enabled = true;
                stpBtn.BackColor = Color.FromArgb(255, 128, 0);
                pausBtn.Enabled = true;
                pausBtn.BackColor = Color.FromArgb(255, 128, 0);
                strtBtn.Enabled = false;
                strtBtn.BackColor = Color.FromArgb(245, 219, 190);
                tot_mbox.Text = "Total MBOX : " + ListView1.Items.Count.ToString();

                // A busy worker means this click resumes a paused run. Pause was just cleared
                // above, so the worker carries on by itself and only the timer needs restarting.
                if (backgroundWorker1.IsBusy == true)
                {
                    timer1.Start();
                    return;
                }

                // Start time for the elapsed and remaining-time labels that timer1_Tick updates.
                global_var.srt_time = DateTime.Now;
                // The inputs are locked for the duration of the run and re-enabled on each return
                // path below.
                msgChk.Enabled = false;
                emlChk.Enabled = false;
                emlxChk.Enabled = false;
                pdfChk.Enabled = false;
                pstChk.Enabled = false;
                bHome.Enabled = false;
                B_folder.Enabled = false;
                rmvBtn.Enabled = false;
                nsfChk.Enabled = false;

                // When global_var.skip is false, the output settings for this run have not been
                // taken yet, so the list and format are validated and the matching dialog is
                // shown.
                if (global_var.skip == false)
                {
                    // With no rows there is nothing to convert, so the locking above is undone
                    // before returning.
                    if (ListView1.Items.Count == 0)
                    {
                        MessageBox.Show("Please add MBOX files...", "MBOX Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        stpBtn.Enabled = false;
                        stpBtn.BackColor = Color.FromArgb(245, 219, 190);
                        pausBtn.Enabled = false;
                        pausBtn.BackColor = Color.FromArgb(245, 219, 190);
                        strtBtn.Enabled = true;
                        strtBtn.BackColor = Color.FromArgb(255, 128, 0);
                        msgChk.Enabled = true;
                        emlChk.Enabled = true;
                        emlxChk.Enabled = true;
                        pstChk.Enabled = true;
                        pdfChk.Enabled = true;
                        nsfChk.Enabled = true;
                        ListView1.Enabled = true;
                        bHome.Enabled = true;
                        B_folder.Enabled = true;
                        rmvBtn.Enabled = true;
                        return;
                    }

                    // The else-if chain means at most one format is used even if several boxes
                    // were checked in code. global_var.cnvr_format is set before the dialog opens
                    // and later selects the branch in backgroundWorker1_DoWork.
                    if (msgChk.Checked == true)
                    {
                        output_path outpath = new output_path();
                        global_var.cnvr_format = "MSG";
                        outpath.ShowDialog();
                    }
                    else if (emlChk.Checked == true)
                    {
                        output_path outpath = new output_path();
                        global_var.cnvr_format = "EML";
                        outpath.ShowDialog();
                    }
                    else if (emlxChk.Checked == true)
                    {
                        output_path outpath = new output_path();
                        global_var.cnvr_format = "EMLX";
                        outpath.ShowDialog();
                    }
                    else if (nsfChk.Checked == true)
                    {
                        // NSF uses its own dialog. The NSF branch of the worker later reads
                        // global_var.nsf_new, nsf_path and split_size.
                        nsf_outpath nsfpath = new nsf_outpath();
                        global_var.cnvr_format = "NSF";
                        nsfpath.ShowDialog();
                    }
                    else if (pdfChk.Checked == true)
                    {
                        pdf_path pdfpath = new pdf_path();
                        global_var.cnvr_format = "PDF";
                        pdfpath.ShowDialog();
                    }
                    else if (pstChk.Checked == true)
                    {
                        pst_outpath pstpath = new pst_outpath();
                        global_var.cnvr_format = "PST";
                        pstpath.ShowDialog();
                    }
                    else
                    {
                        // With no format checked, the locking above is undone and the method ends
                        // without converting.
                        MessageBox.Show("Please select a output format...", "MBOX Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        stpBtn.Enabled = false;
                        stpBtn.BackColor = Color.FromArgb(245, 219, 190);
                        pausBtn.Enabled = false;
                        pausBtn.BackColor = Color.FromArgb(245, 219, 190);
                        strtBtn.Enabled = true;
                        strtBtn.BackColor = Color.FromArgb(255, 128, 0);
                        msgChk.Enabled = true;
                        emlChk.Enabled = true;
                        emlxChk.Enabled = true;
                        pstChk.Enabled = true;
                        pdfChk.Enabled = true;
                        nsfChk.Enabled = true;
                        bHome.Enabled = true;
                        B_folder.Enabled = true;
                        rmvBtn.Enabled = true;
                        ListView1.Enabled = true;
                        return;
                    }
                }
                // The list stays locked from here until the run finishes, so rows cannot be added
                // or removed while their positions line up with the entries of
                // global_var.tot_list.
                ListView1.Enabled = false;

                // Conversion runs only when global_var.skip is true after the dialog has closed.
                // Otherwise control falls through to clearing the list below.
                if (global_var.skip == true)
                {
                    // First pass: each file's messages are counted on backgroundWorker2 while the
                    // readBar window is shown, and each file's count is stored in
                    // global_var.tot_list at the row's index.
                    int i = 0;
                    global_var.total_done = 0;
                    global_var.total_emails = 0;
                    foreach (ListViewItem lItem in ListView1.Items)
                    {
                        global_var.mbox_name = Path.GetFileNameWithoutExtension(lItem.Text);
                        global_var.mbox_path = lItem.Text;
                        bar.Show();
                        backgroundWorker2.RunWorkerAsync();
                        // Busy-waits on the UI thread, pumping window messages so the form stays
                        // responsive, until the counting worker has finished.
                        while (backgroundWorker2.IsBusy == true)
                            Application.DoEvents();
                        bar.Hide();
                        // tot_list is indexed by list position, so it must have at least as many
                        // slots as there are rows.
                        global_var.tot_list[i] = global_var.tot_email_per_file;
                        i++;
                    }
                    // Overall progress is sized from global_var.total_emails only after every file
                    // has been counted.
                    global_var.total_left = global_var.total_emails;
                    ProgressBar2.Maximum = global_var.total_emails;
                    i = 0;
                    // Second pass: the files are converted in list order, one worker run at a
                    // time, and the per-file counters and labels are reset before each file.
                    foreach (ListViewItem lItem in ListView1.Items)
                    {
                        // The per-file remaining count and the range of ProgressBar1 come from the
                        // count stored for this row in the first pass.
                        global_var.tot_left = global_var.tot_list[i];
                        ProgressBar1.Maximum = global_var.tot_left;
                        i++;
                        global_var.tot_done = 0;
                        global_var.cnvrsn_strtd = false;
                        global_var.mbox_name = Path.GetFileNameWithoutExtension(lItem.Text);
                        global_var.mbox_path = lItem.Text;
                        crnt_pst.Text = "Current MBOX :" + global_var.mbox_name;
                        mbox_left.Text = "Conversion Left : " + global_var.tot_left.ToString();
                        mbox_done.Text = "Conversion Done : 0";

                        // After Stop, stp_all stays true, so the remaining files are passed over
                        // without starting the worker.
                        if (global_var.stp_all == false)
                        {
                            backgroundWorker1.RunWorkerAsync();
                            timer1.Start();
                            // wait is cleared by backgroundWorker1_RunWorkerCompleted, by
                            // stpBtn_Click, or by timer1_Tick when the per-file limit is reached.
                            // Until then this loop keeps the UI thread pumping events.
                            global_var.wait = true;
                            while (global_var.wait == true)
                            {
                                Application.DoEvents();
                            }
                            
                        }

                        // When global_var.lic holds "ZGVtbw" and Stop is still enabled, the
                        // stp_all that timer1_Tick set at the per-file limit is cleared, so the
                        // next file still converts. A user Stop disables stpBtn, so its stp_all is
                        // left in force.
                        if (global_var.lic == "ZGVtbw" && stpBtn.Enabled == true)
                        {
                            global_var.stp_all = false;
                        }
                    }
                    // The run is finished. skip is reset so the next Start shows the output dialog
                    // again, and the controls return to their idle state.
                    global_var.skip = false;
                    stpBtn.Enabled = false;
                    stpBtn.BackColor = Color.FromArgb(245, 219, 190);
                    pausBtn.Enabled = false;
                    pausBtn.BackColor = Color.FromArgb(245, 219, 190);
                    strtBtn.Enabled = true;
                    strtBtn.BackColor = Color.FromArgb(255, 128, 0);
                    msgChk.Enabled = true;
                    emlChk.Enabled = true;
                    emlxChk.Enabled = true;
                    pdfChk.Enabled = true;
                    pstChk.Enabled = true;
                    nsfChk.Enabled = true;
                    ListView1.Enabled = true;
                    bHome.Enabled = true;
                    B_folder.Enabled = true;
                    rmvBtn.Enabled = true;
                    // This notice follows every run in which global_var.lic holds "ZGVtbw",
                    // whether or not the limit was reached.
                    if (global_var.lic == "ZGVtbw")
                    {
                        MessageBox.Show("Demo version will export only 20 emails from each MBOX files!", "MBOX Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // The timer is stopped before the bars are zeroed, so a late tick cannot write
                    // the old counters back.
                    timer1.Stop();
                    ProgressBar1.Value = 0;
                    ProgressBar2.Value = 0;
                    mbox_left.Text = "Conversion Left : 0";
                    
                    // The success notice and the clearing of the format choice happen only if the
                    // run counted at least one message as done.
                    if (global_var.total_done > 0)
                    {
                        global_var.total_done = 0;
                        MessageBox.Show("Conversion Done Successfully!" + Environment.NewLine + "Your Output files are saved in your selected location", "MBOX Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        pdfChk.Checked = false;
                        pstChk.Checked = false;
                        emlChk.Checked = false;
                        emlxChk.Checked = false;
                        nsfChk.Checked = false;
                        msgChk.Checked = false;

                    }
                }
                // The list is emptied after every pass through the try block, including when no
                // conversion ran because skip was false.
                ListView1.Items.Clear();
                stpBtn.Enabled = false;
                stpBtn.BackColor = Color.FromArgb(245, 219, 190);
                pausBtn.Enabled = false;
                pausBtn.BackColor = Color.FromArgb(245, 219, 190);
                strtBtn.Enabled = true;
                strtBtn.BackColor = Color.FromArgb(255, 128, 0);
                msgChk.Enabled = true;
                emlChk.Enabled = true;
                emlxChk.Enabled = true;
                pstChk.Enabled = true;
                pdfChk.Enabled = true;
                nsfChk.Enabled = true;
                ListView1.Enabled = true;
                bHome.Enabled = true;
                B_folder.Enabled = true;
                rmvBtn.Enabled = true;
            }
            catch (Exception ex)
            {
                // An exception thrown on the UI thread during the run ends up here. The controls
                // keep whatever enable state they had when it was thrown.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds dropped files whose extension is .mbox, with the same duplicate check and size
        /// column as the browse buttons. Other dropped files are ignored without a notice.
        /// </summary>
        private void ListView1_DragDrop(object sender, DragEventArgs e)
        {
            bool alreadyadd = false;
            // DragEnter accepts only drags that carry file-drop data, so this cast receives an
            // array of full paths.
            string[] filelist = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            for (int i = 0; i < filelist.Length; i++)
            {
                // string.Compare with ignoreCase set to true returns 0 for .mbox, .MBOX or .Mbox
                // alike. A file with no extension yields an empty string and is skipped.
                if (string.Compare(Path.GetExtension(filelist[i]), ".mbox", true) == 0)
                {
                    string[] sub_itm = new string[2];
                    if (ListView1.FindItemWithText(filelist[i]) == null)
                    {
                        FileInfo sizeinfo = new FileInfo(filelist[i]);
                        sub_itm[0] = filelist[i];
                        sub_itm[1] = (sizeinfo.Length / 1048576.0).ToString(".00") + " MB";
                        var main_itm = new ListViewItem(sub_itm);
                        ListView1.Items.Add(main_itm);
                        rmvBtn.Enabled = true;
                    }
                    else alreadyadd = true;
                }
            }
            if (alreadyadd == true)
            {
                MessageBox.Show("One or more file already added....", "MBOX Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The drop cursor appears only for file drags. Anything else gets DragDropEffects.None, so
        /// DragDrop is not raised for it.
        /// </summary>
        private void ListView1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Shows the red notice in label2 while NSF is checked and hides it otherwise. Assigning
        /// the value Checked already has raises no further CheckedChanged, so these assignments do
        /// not recurse.
        /// </summary>
        private void nsfChk_CheckedChanged(object sender, EventArgs e)
        {
            if (nsfChk.Checked == true)
            {
                nsfChk.Checked = true;
                label2.Visible = true;
            }
            else if (nsfChk.Checked == false)
            {
                label2.Visible = false;
                nsfChk.Checked = false;
            }
        }

        private void nsfChk_Click(object sender, EventArgs e)
        {

        }
        private void pstChk_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void pdfChk_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void msgChk_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void emlChk_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void emlxChk_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The six MouseClick handlers make the format checkboxes act as a single choice: the
        /// clicked box is forced on and the other five are cleared. Because the box is forced on
        /// after its own click has toggled it, clicking an already checked box leaves it checked.
        /// </summary>
        private void pstChk_MouseClick(object sender, MouseEventArgs e)
        {
            pstChk.Checked = true;
            pdfChk.Checked = false;
            msgChk.Checked = false;
            emlChk.Checked = false;
            emlxChk.Checked = false;
            nsfChk.Checked = false;
        }

        /// <summary>
        /// Same single-choice rule as pstChk_MouseClick, selecting PDF.
        /// </summary>
        private void pdfChk_MouseClick(object sender, MouseEventArgs e)
        {
            pstChk.Checked = false;
            pdfChk.Checked = true;
            msgChk.Checked = false;
            emlChk.Checked = false;
            emlxChk.Checked = false;
            nsfChk.Checked = false;
        }

        /// <summary>
        /// Same single-choice rule as pstChk_MouseClick, selecting MSG.
        /// </summary>
        private void msgChk_MouseClick(object sender, MouseEventArgs e)
        {
            pstChk.Checked = false;
            pdfChk.Checked = false;
            msgChk.Checked = true;
            emlChk.Checked = false;
            emlxChk.Checked = false;
            nsfChk.Checked = false;
        }

        /// <summary>
        /// Same single-choice rule as pstChk_MouseClick, selecting EML.
        /// </summary>
        private void emlChk_MouseClick(object sender, MouseEventArgs e)
        {
            pstChk.Checked = false;
            pdfChk.Checked = false;
            msgChk.Checked = false;
            emlChk.Checked = true;
            emlxChk.Checked = false;
            nsfChk.Checked = false;
        }

        /// <summary>
        /// Same single-choice rule as pstChk_MouseClick, selecting EMLX.
        /// </summary>
        private void emlxChk_MouseClick(object sender, MouseEventArgs e)
        {
            pstChk.Checked = false;
            pdfChk.Checked = false;
            msgChk.Checked = false;
            emlChk.Checked = false;
            emlxChk.Checked = true;
            nsfChk.Checked = false;
        }

        /// <summary>
        /// Same single-choice rule as pstChk_MouseClick, selecting NSF; the CheckedChanged handler
        /// then shows the NSF notice.
        /// </summary>
        private void nsfChk_MouseClick(object sender, MouseEventArgs e)
        {
            pstChk.Checked = false;
            pdfChk.Checked = false;
            msgChk.Checked = false;
            emlChk.Checked = false;
            emlxChk.Checked = false;
            nsfChk.Checked = true;
        }

        /// <summary>
        /// Converts the single file at global_var.mbox_path into the format named by
        /// global_var.cnvr_format, reading it one message at a time with the Aspose Mboxrd reader.
        /// Each branch creates an output folder and loops while messages remain, honouring stp_all,
        /// pause and the per-file limit. After each message it updates the four shared counters
        /// that timer1_Tick displays. Cancellation is checked only on entry; later stops arrive
        /// through stp_all.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Only a cancel requested before this handler starts is seen here. stp_all is then
            // set, so strtBtn_Click starts no further files.
            if (backgroundWorker1.CancellationPending == true)
            {
                e.Cancel = true;
                global_var.stp_all = true;
            }
            else
            {
                // MSG branch: writes one .msg file per message into a folder named after the
                // mailbox under the MSG subfolder of the chosen output.
                if (global_var.cnvr_format == "MSG")
                {
                    string save_path = "";
                    int cnt = 0;

                    // The folder name is made unique. If the mailbox folder exists, the suffixes
                    // (1), (2) and so on are tried until one is free. For example, with box and
                    // box(1) present, cnt goes 1 then 2 and box(2) is created.
                    if (Directory.Exists(global_var.output + global_var.output_name + "\\MSG\\" + global_var.mbox_name) == true)
                    {
                        cnt = 1;
                        while (Directory.Exists(global_var.output + global_var.output_name + "\\MSG\\" + global_var.mbox_name + "(" + cnt + ")") == true)
                        {
                            cnt++;
                        }
                        Directory.CreateDirectory(global_var.output + global_var.output_name + "\\MSG\\" + global_var.mbox_name + "(" + cnt + ")");
                        save_path = global_var.output + global_var.output_name + "\\MSG\\" + global_var.mbox_name + "(" + cnt + ")" + "\\";
                    }
                    else
                    {
                        Directory.CreateDirectory(global_var.output + global_var.output_name + "\\MSG\\" + global_var.mbox_name);
                        save_path = global_var.output + global_var.output_name + "\\MSG\\" + global_var.mbox_name + "\\";
                    }
                    // The mailbox is opened read-only, and the license file is applied before the
                    // reader is created. The first message is read ahead, so the loop can test msg
                    // for null.
                    FileStream fileStream = new FileStream(global_var.mbox_path, FileMode.Open, FileAccess.Read);
                    License license = new License();
                    license.SetLicense("Aspose.Email.lic");
                    MboxrdStorageReader reader = new MboxrdStorageReader(fileStream, false);
                    MailMessage msg = reader.ReadNextMessage();
                    // cnt is reused from the folder numbering as a per-message counter for this
                    // file.
                    cnt = 0;
                    if (global_var.stp_all == false)
                    {
                        while (msg != null)
                        {
                            // When global_var.lic equals "ZGVtbw" or "Expired", the loop ends once
                            // tot_done shows 19 messages of this file.
                            if ((global_var.lic == "ZGVtbw" || global_var.lic == "Expired") && global_var.tot_done >= 19)
                            {
                                break;
                            }
                            if (global_var.stp_all == false)
                            {
                                // Pause holds the worker here until the flag is cleared by Start
                                // or Stop.
                                while (global_var.pause == true)
                                    Application.DoEvents();
                                // Builds the file-name part from the subject, keeping only ASCII
                                // letters, digits, '.', '_', ' ' and '-', up to 150 characters.
                                // For example, the subject "Re: Q3 plan!" becomes "Re Q3 plan".
                                StringBuilder t = new StringBuilder();
                                foreach (char c in msg.Subject)
                                {
                                    if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '.' || c == '_' || c == ' ' || c == '-')
                                    {
                                        t.Append(c);
                                        if (t.Length >= 150)
                                        {
                                            break;
                                        }
                                    }
                                }
                                // When the sender text contains '<', only what follows the first
                                // '<' is kept, with '>' removed, so a display name plus a
                                // bracketed address reduces to the bare address. file_name_part
                                // then makes it usable in a path.
                                string fr = msg.From.ToString();
                                if (fr.Contains("<"))
                                {
                                    string[] sp = fr.Split('<');
                                    fr = sp[1].Replace(">", "");
                                }
                                fr = file_name_part(fr);
                                try
                                {
                                    // emails_format picks the name pattern. Each date is formatted
                                    // with '/' in the pattern, and every '/' or '\' is then
                                    // replaced by '-', so the date cannot add path separators.
                                    if (global_var.emails_format == "SUBDATE")
                                    {
                                        string da = msg.Date.ToString("dd/MM/yyyy");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        // SUBDATE gives the filtered subject, an underscore, then
                                        // the day-first date with hyphens.
                                        msg.Save(save_path + t.ToString() + "_" + da + ".msg", SaveOptions.DefaultMsgUnicode);
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }

                                    else if (global_var.emails_format == "FROM_SUB_DATE")
                                    {
                                        string da = msg.Date.ToString("dd/MM/yyyy");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        // FROM_SUB_DATE names the file by subject alone. When that
                                        // name exists, the first free (n) suffix is used, so
                                        // repeated subjects give name.msg, name(1).msg,
                                        // name(2).msg.
                                        if (File.Exists(save_path + t.ToString() + ".msg") == true)
                                        {
                                            cnt = 1;
                                            while (File.Exists(save_path + t.ToString() + "(" + cnt.ToString() + ").msg") == true)
                                            {
                                                cnt++;
                                            }
                                            msg.Save(save_path + t.ToString() + "(" + cnt.ToString() + ").msg", SaveOptions.DefaultMsgUnicode);
                                        }
                                        else
                                        {
                                            msg.Save(save_path + t.ToString() + ".msg", SaveOptions.DefaultMsgUnicode);
                                        }
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }

                                    else if (global_var.emails_format == "FROM_SUB_DATEy")
                                    {
                                        // FROM_SUB_DATEy gives sender, subject and year-first
                                        // date, joined by underscores.
                                        string da = msg.Date.ToString("yyyy/MM/dd");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        msg.Save(save_path + fr + "_" + t.ToString() + "_" + da + ".msg", SaveOptions.DefaultMsgUnicode);
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }

                                    else if (global_var.emails_format == "DATE_SUB_FROM")
                                    {
                                        // DATE_SUB_FROM gives day-first date, sender and subject.
                                        string da = msg.Date.ToString("dd/MM/yyyy");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        msg.Save(save_path + da + "_" + fr + "_" + t.ToString() + ".msg", SaveOptions.DefaultMsgUnicode);
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }

                                    else if (global_var.emails_format == "DATEy_SUB_FROM")
                                    {
                                        // DATEy_SUB_FROM gives year-first date, subject and
                                        // sender.
                                        string da = msg.Date.ToString("yyyy/MM/dd");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        msg.Save(save_path + da + "_" + t.ToString() + "_" + fr + ".msg", SaveOptions.DefaultMsgUnicode);
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }

                                    else if (global_var.emails_format == "DATEy_FROM_SUB")
                                    {
                                        // DATEy_FROM_SUB gives year-first date and subject only.
                                        string da = msg.Date.ToString("yyyy/MM/dd");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        msg.Save(save_path + da + "_" + t.ToString() + ".msg", SaveOptions.DefaultMsgUnicode);
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }

                                    else if (global_var.emails_format == "DATEm_SUB_FROM")
                                    {
                                        // DATEm_SUB_FROM gives month-first date, subject and
                                        // sender.
                                        string da = msg.Date.ToString("MM/dd/yyyy");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        msg.Save(save_path + da + "_" + t.ToString() + "_" + fr + ".msg", SaveOptions.DefaultMsgUnicode);
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }
                                    
                                }
                                catch (Exception)
                                {
                                    // A failed save skips the message by reading the next one. The
                                    // counters below still advance, so the message counts as done.
                                    msg = reader.ReadNextMessage();
                                }
                                // The total_* counters track the whole run and the tot_* counters
                                // the current file. timer1_Tick reads them, and strtBtn_Click uses
                                // total_done to decide on the success notice.
                                global_var.total_done++;
                                global_var.tot_done++;
                                global_var.tot_left--;
                                global_var.total_left--;
                            }
                            else
                            {
                                // Reached when Stop set stp_all partway through the file. It
                                // leaves the loop without reading further messages.
                                if (global_var.stp_all == true)
                                {
                                    break;
                                }
                            }
                        }
                        // Closes the mailbox once the loop ends, whether by exhaustion, limit or
                        // stop.
                        fileStream.Close();
                    }
                }               //  MBOX to MSG
                
                else if (global_var.cnvr_format == "EML")
                {
                    // EML branch: uses the same folder rule, subject filter, sender handling and
                    // name patterns as the MSG branch, but saves with SaveOptions.DefaultEml. It
                    // first runs convertion.email_count for this file.
                    convertion.email_count();
                    string save_path = "";
                    int cnt = 0;

                    // Unique folder under the EML subfolder, following the (1), (2) rule of the
                    // MSG branch.
                    if (Directory.Exists(global_var.output + global_var.output_name + "\\EML\\" + global_var.mbox_name) == true)
                    {
                        cnt = 1;
                        while (Directory.Exists(global_var.output + global_var.output_name + "\\EML\\" + global_var.mbox_name + "(" + cnt + ")") == true)
                        {
                            cnt++;
                        }
                        Directory.CreateDirectory(global_var.output + global_var.output_name + "\\EML\\" + global_var.mbox_name + "(" + cnt + ")");
                        save_path = global_var.output + global_var.output_name + "\\EML\\" + global_var.mbox_name + "(" + cnt + ")" + "\\";
                    }
                    else
                    {
                        Directory.CreateDirectory(global_var.output + global_var.output_name + "\\EML\\" + global_var.mbox_name);
                        save_path = global_var.output + global_var.output_name + "\\EML\\" + global_var.mbox_name + "\\";
                    }
                    FileStream fileStream = new FileStream(global_var.mbox_path, FileMode.Open, FileAccess.Read);
                    License license = new License();
                    license.SetLicense("Aspose.Email.lic");
                    MboxrdStorageReader reader = new MboxrdStorageReader(fileStream, false);
                    MailMessage msg = reader.ReadNextMessage();
                    cnt = 0;
                    if (global_var.stp_all == false)
                    {
                        while (msg != null)
                        {
                            // The same per-file limit as the MSG branch ends the loop at 19
                            // messages for those license values.
                            if ((global_var.lic == "ZGVtbw" || global_var.lic == "Expired") && global_var.tot_done>=19)
                            {
                                break;
                            }
                            if (global_var.stp_all == false)
                            {
                                while (global_var.pause == true)
                                    Application.DoEvents();
                                StringBuilder t = new StringBuilder();
                                foreach (char c in msg.Subject)
                                {
                                    if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '.' || c == '_' || c == ' ' || c == '-')
                                    {
                                        t.Append(c);
                                        if (t.Length >= 150)
                                        {
                                            break;
                                        }
                                    }
                                }
                                string fr = msg.From.ToString();
                                if (fr.Contains("<"))
                                {
                                    string[] sp = fr.Split('<');
                                    fr = sp[1].Replace(">", "");
                                }
                                fr = file_name_part(fr);
                                try
                                {
                                    if (global_var.emails_format == "SUBDATE")
                                    {
                                        string da = msg.Date.ToString("dd/MM/yyyy");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        msg.Save(save_path + t.ToString() + "_" + da + ".eml", SaveOptions.DefaultEml);
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }

                                    else if (global_var.emails_format == "FROM_SUB_DATE")
                                    {
                                        string da = msg.Date.ToString("dd/MM/yyyy");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        // Subject-only naming with the first free (n) suffix, as
                                        // in the MSG branch.
                                        if (File.Exists(save_path + t.ToString() + ".eml") == true)
                                        {
                                            cnt = 1;
                                            while (File.Exists(save_path + t.ToString() + "(" + cnt.ToString() + ").eml") == true)
                                            {
                                                cnt++;
                                            }
                                            msg.Save(save_path + t.ToString() + "(" + cnt.ToString() + ").eml", SaveOptions.DefaultEml);
                                        }
                                        else
                                        {
                                            msg.Save(save_path + t.ToString() + ".eml", SaveOptions.DefaultEml);
                                        }
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }

                                    else if (global_var.emails_format == "FROM_SUB_DATEy")
                                    {
                                        string da = msg.Date.ToString("yyyy/MM/dd");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        msg.Save(save_path + fr + "_" + t.ToString() + "_" + da + ".eml", SaveOptions.DefaultEml);
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }

                                    else if (global_var.emails_format == "DATE_SUB_FROM")
                                    {
                                        string da = msg.Date.ToString("dd/MM/yyyy");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        msg.Save(save_path + da + "_" + fr + "_" + t.ToString() + ".eml", SaveOptions.DefaultEml);
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }

                                    else if (global_var.emails_format == "DATEy_SUB_FROM")
                                    {
                                        string da = msg.Date.ToString("yyyy/MM/dd");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        msg.Save(save_path + da + "_" + t.ToString() + "_" + fr + ".eml", SaveOptions.DefaultEml);
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }

                                    else if (global_var.emails_format == "DATEy_FROM_SUB")
                                    {
                                        string da = msg.Date.ToString("yyyy/MM/dd");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        msg.Save(save_path + da + "_" + t.ToString() + ".eml", SaveOptions.DefaultEml);
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }

                                    else if (global_var.emails_format == "DATEm_SUB_FROM")
                                    {
                                        string da = msg.Date.ToString("MM/dd/yyyy");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        msg.Save(save_path + da + "_" + t.ToString() + "_" + fr + ".eml", SaveOptions.DefaultEml);
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }
                                    
                                }
                                catch
                                {
                                    // Any failure reads past the message, which is still counted
                                    // as done below.
                                    msg = reader.ReadNextMessage();
                                }
                                global_var.total_done++;
                                global_var.tot_done++;
                                global_var.tot_left--;
                                global_var.total_left--;
                            }
                            else
                            {
                                if (global_var.stp_all == true)
                                {
                                    break;
                                }
                            }
                        }
                        // Closes the mailbox stream once the loop has ended.
                        fileStream.Close();
                    }
                }   //  MBOX to EML

                else if (global_var.cnvr_format == "EMLX")
                {
                    // EMLX branch: works like the EML branch, using the .emlx extension and
                    // SaveOptions.DefaultEml. In this loop the stop test comes before the limit
                    // test.
                    convertion.email_count();
                    string save_path = "";
                    int cnt = 0;

                    // Unique folder under the EMLX subfolder, using the same suffix search as the
                    // other branches.
                    if (Directory.Exists(global_var.output + global_var.output_name + "\\EMLX\\" + global_var.mbox_name) == true)
                    {
                        cnt = 1;
                        while (Directory.Exists(global_var.output + global_var.output_name + "\\EMLX\\" + global_var.mbox_name + "(" + cnt + ")") == true)
                        {
                            cnt++;
                        }
                        Directory.CreateDirectory(global_var.output + global_var.output_name + "\\EMLX\\" + global_var.mbox_name + "(" + cnt + ")");
                        save_path = global_var.output + global_var.output_name + "\\EMLX\\" + global_var.mbox_name + "(" + cnt + ")" + "\\";
                    }
                    else
                    {
                        Directory.CreateDirectory(global_var.output + global_var.output_name + "\\EMLX\\" + global_var.mbox_name);
                        save_path = global_var.output + global_var.output_name + "\\EMLX\\" + global_var.mbox_name + "\\";
                    }
                    FileStream fileStream = new FileStream(global_var.mbox_path, FileMode.Open, FileAccess.Read);
                    License license = new License();
                    license.SetLicense("Aspose.Email.lic");
                    MboxrdStorageReader reader = new MboxrdStorageReader(fileStream, false);
                    MailMessage msg = reader.ReadNextMessage();
                    cnt = 0;
                    if (global_var.stp_all == false)
                    {
                        while (msg != null)
                        {
                            if (global_var.stp_all == false)
                            {
                                // The limit is tested only on iterations where no stop is set.
                                if ((global_var.lic == "ZGVtbw" || global_var.lic == "Expired") && global_var.tot_done >= 19)
                                {
                                    break;
                                }
                                while (global_var.pause == true)
                                    Application.DoEvents();
                                StringBuilder t = new StringBuilder();
                                foreach (char c in msg.Subject)
                                {
                                    if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '.' || c == '_' || c == ' ' || c == '-')
                                    {
                                        t.Append(c);
                                        if (t.Length >= 150)
                                        {
                                            break;
                                        }
                                    }
                                }
                                string fr = msg.From.ToString();
                                if (fr.Contains("<"))
                                {
                                    string[] sp = fr.Split('<');
                                    fr = sp[1].Replace(">", "");
                                }
                                fr = file_name_part(fr);
                                try
                                {
                                    if (global_var.emails_format == "SUBDATE")
                                    {
                                        string da = msg.Date.ToString("dd/MM/yyyy");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        msg.Save(save_path + t.ToString() + "_" + da + ".emlx", SaveOptions.DefaultEml);
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }

                                    else if (global_var.emails_format == "FROM_SUB_DATE")
                                    {
                                        string da = msg.Date.ToString("dd/MM/yyyy");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        // Repeated subjects get name(1).emlx, name(2).emlx and so
                                        // on.
                                        if (File.Exists(save_path + t.ToString() + ".emlx") == true)
                                        {
                                            cnt = 1;
                                            while (File.Exists(save_path + t.ToString() + "(" + cnt.ToString() + ").emlx") == true)
                                            {
                                                cnt++;
                                            }
                                            msg.Save(save_path + t.ToString() + "(" + cnt.ToString() + ").emlx", SaveOptions.DefaultEml);
                                        }
                                        else
                                        {
                                            msg.Save(save_path + t.ToString() + ".emlx", SaveOptions.DefaultEml);
                                        }
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }

                                    else if (global_var.emails_format == "FROM_SUB_DATEy")
                                    {
                                        string da = msg.Date.ToString("yyyy/MM/dd");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        msg.Save(save_path + fr + "_" + t.ToString() + "_" + da + ".emlx", SaveOptions.DefaultEml);
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }

                                    else if (global_var.emails_format == "DATE_SUB_FROM")
                                    {
                                        string da = msg.Date.ToString("dd/MM/yyyy");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        msg.Save(save_path + da + "_" + fr + "_" + t.ToString() + ".emlx", SaveOptions.DefaultEml);
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }

                                    else if (global_var.emails_format == "DATEy_SUB_FROM")
                                    {
                                        string da = msg.Date.ToString("yyyy/MM/dd");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        msg.Save(save_path + da + "_" + t.ToString() + "_" + fr + ".emlx", SaveOptions.DefaultEml);
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }

                                    else if (global_var.emails_format == "DATEy_FROM_SUB")
                                    {
                                        string da = msg.Date.ToString("yyyy/MM/dd");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        msg.Save(save_path + da + "_" + t.ToString() + ".emlx", SaveOptions.DefaultEml);
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }

                                    else if (global_var.emails_format == "DATEm_SUB_FROM")
                                    {
                                        string da = msg.Date.ToString("MM/dd/yyyy");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        msg.Save(save_path + da + "_" + t.ToString() + "_" + fr + ".emlx", SaveOptions.DefaultEml);
                                        cnt++;
                                        msg = reader.ReadNextMessage();
                                    }
                                    
                                }
                                catch (Exception)
                                {
                                    // A failed save skips the message, which still advances the
                                    // counters below.
                                    msg = reader.ReadNextMessage();
                                }
                                global_var.total_done++;
                                global_var.tot_done++;
                                global_var.tot_left--;
                                global_var.total_left--;
                            }
                            else
                            {
                                if (global_var.stp_all == true)
                                {
                                    break;
                                }
                            }
                        }
                        fileStream.Close();
                    }
                }   //  MBOX to EMLX

                else if (global_var.cnvr_format == "PST")
                {
                    // PST branch: every message of the file goes into a Unicode PST that has a
                    // Mails folder under its root. When global_var.split_size is set, a new
                    // numbered PST is started once the current one reaches that size.
                    convertion.email_count();
                    string sz = "";

                    // Each message is written to a .msg file in the temp folder and read back as a
                    // MapiMessage, which is the type the folder's AddMessage call takes here.
                    string temporary_path = System.IO.Path.GetTempPath();
                    string save_path = "";
                    int cnt = 0;

                    if (Directory.Exists(global_var.output + global_var.output_name + "\\PST\\" + global_var.mbox_name) == true)
                    {
                        cnt = 1;
                        while (Directory.Exists(global_var.output + global_var.output_name + "\\PST\\" + global_var.mbox_name + "(" + cnt + ")") == true)
                        {
                            cnt++;
                        }
                        Directory.CreateDirectory(global_var.output + global_var.output_name + "\\PST\\" + global_var.mbox_name + "(" + cnt + ")");
                        save_path = global_var.output + global_var.output_name + "\\PST\\" + global_var.mbox_name + "(" + cnt + ")" + "\\";
                    }
                    else
                    {
                        Directory.CreateDirectory(global_var.output + global_var.output_name + "\\PST\\" + global_var.mbox_name);
                        save_path = global_var.output + global_var.output_name + "\\PST\\" + global_var.mbox_name + "\\";
                    }


                    FileStream fileStream = new FileStream(global_var.mbox_path, FileMode.Open, FileAccess.Read);
                    License license = new License();
                    license.SetLicense("Aspose.Email.lic");
                    MboxrdStorageReader reader = new MboxrdStorageReader(fileStream, false);
                    MailMessage msg = reader.ReadNextMessage();
                    // global_var.pst_path tracks the PST currently being filled, so the size check
                    // always measures the file that is being written.
                    PersonalStorage outpst = PersonalStorage.Create(save_path + global_var.mbox_name + ".pst", FileFormatVersion.Unicode);
                    global_var.pst_path = save_path + global_var.mbox_name + ".pst";
                    // The Mails folder is added to each new PST and fetched back as the target of
                    // AddMessage.
                    outpst.RootFolder.AddSubFolder("Mails");
                    FolderInfo folderpst = outpst.RootFolder.GetSubFolder("Mails");
                    cnt = 0;
                    int pst_num = 0;
                    if (global_var.stp_all == false)
                    {
                        while (msg != null)
                        {
                            if (global_var.stp_all == false)
                            {
                                if ((global_var.lic == "ZGVtbw" || global_var.lic == "Expired") && global_var.tot_done >= 19)
                                {
                                    break;
                                }
                                while (global_var.pause == true)
                                    Application.DoEvents();
                                // An empty split_size turns splitting off. Otherwise the PST size
                                // is expressed in the unit of the limit and compared as a number.
                                // For example, with the limit "500 MB" and a file of 524288000
                                // bytes, sz is "500.00 MB"; 500.00 >= 500, so this PST is closed
                                // and box(1).pst is started.
                                if (global_var.split_size != "")
                                {
                                    FileInfo sizeinfo = new FileInfo(global_var.pst_path);
                                    if (global_var.split_size.Contains("MB"))
                                    {
                                        sz = (sizeinfo.Length / 1048576.0).ToString(".00") + " MB";
                                    }
                                    else if (global_var.split_size.Contains("GB"))
                                    {
                                        sz = (sizeinfo.Length / 1073741824.0).ToString(".00") + " GB";
                                    }
                                    if (Convert.ToDouble(sz.Replace(" MB", "").Replace(" GB", "")) >= Convert.ToDouble(global_var.split_size.Replace(" MB", "").Replace(" GB", "")))
                                    {
                                        // Disposing the storage closes the full PST before the
                                        // next one is created. pst_num numbers the parts from 1.
                                        outpst.Dispose();
                                        pst_num++;
                                        outpst = PersonalStorage.Create(save_path + global_var.mbox_name + "(" + pst_num + ")" + ".pst", FileFormatVersion.Unicode);
                                        outpst.RootFolder.AddSubFolder("Mails");
                                        folderpst = outpst.RootFolder.GetSubFolder("Mails");
                                        global_var.pst_path = save_path + global_var.mbox_name + "(" + pst_num + ")" + ".pst";
                                    }
                                }
                                
                                // Temp names use the per-file counter (Msg0.msg, Msg1.msg and so
                                // on), and they are left in the temp folder.
                                msg.Save(temporary_path + "Msg" + cnt + ".msg", SaveOptions.DefaultMsgUnicode);
                                folderpst.AddMessage(MapiMessage.FromFile(temporary_path + "Msg" + cnt + ".msg"));

                                msg = reader.ReadNextMessage();
                                cnt++;
                                global_var.total_done++;
                                global_var.tot_done++;
                                global_var.tot_left--;
                                global_var.total_left--;
                            }
                            else
                            {
                                if (global_var.stp_all == true)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    // Closes the last PST and the mailbox whether or not the loop ran.
                    outpst.Dispose();
                    fileStream.Close();
                }   //  MBOX to PST

                else if (global_var.cnvr_format == "PDF")
                {
                    // PDF branch: each message is saved as HTML with its header and full
                    // addresses, turned into PDF bytes by NReco's HtmlToPdfConverter, and written
                    // under the mailbox's PDF folder. Attachments are saved to a folder or handed
                    // to convertion.attachment, depending on global_var.email_att.
                    convertion.email_count();
                    string temp = System.IO.Path.GetTempPath();
                    string output_path = "";
                    int cnt = 0;

                    if (Directory.Exists(global_var.output + global_var.output_name + "\\PDF\\" + global_var.mbox_name) == true)
                    {
                        cnt = 1;
                        while (Directory.Exists(global_var.output + global_var.output_name + "\\PDF\\" + global_var.mbox_name + "(" + cnt + ")") == true)
                        {
                            cnt++;
                        }
                        Directory.CreateDirectory(global_var.output + global_var.output_name + "\\PDF\\" + global_var.mbox_name + "(" + cnt + ")");
                        output_path = global_var.output + global_var.output_name + "\\PDF\\" + global_var.mbox_name + "(" + cnt + ")" + "\\";
                    }
                    else
                    {
                        Directory.CreateDirectory(global_var.output + global_var.output_name + "\\PDF\\" + global_var.mbox_name);
                        output_path = global_var.output + global_var.output_name + "\\PDF\\" + global_var.mbox_name + "\\";
                    }

                    // outputa_path is the per-mailbox Attachments folder used with ALL_OPTION and
                    // SAVE_ATT_FOLDER. outputat_path is a shared Attachments folder under the
                    // output, used with NO_OPTION.
                    string outputa_path = output_path + "Attachments\\";
                    string outputat_path = global_var.output + global_var.output_name + "\\Attachments\\";
                    if (global_var.email_optn == "NO_OPTION")
                        Directory.CreateDirectory(outputat_path);
                    else if (global_var.email_att == "SAVE_ATT_FOLDER")
                        Directory.CreateDirectory(outputa_path);

                    
                    FileStream fileStream = new FileStream(global_var.mbox_path, FileMode.Open, FileAccess.Read);
                    License license = new License();
                    license.SetLicense("Aspose.Email.lic");
                    MboxrdStorageReader reader = new MboxrdStorageReader(fileStream, false);
                    MailMessage msg = reader.ReadNextMessage();
                    cnt = 0;
                    // Unlike the other branches, this loop is entered without a prior stp_all
                    // test. If a stop is already set, the else part ends it on the first pass.
                    while (msg != null)
                    {
                        if (global_var.stp_all == false)
                        {
                            if ((global_var.lic == "ZGVtbw" || global_var.lic == "Expired") && global_var.tot_done >= 19)
                            {
                                break;
                            }
                            while (global_var.pause == true)
                                Application.DoEvents();
                            StringBuilder t = new StringBuilder();
                            foreach (char c in msg.Subject)
                            {
                                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '.' || c == '_' || c == ' ' || c == '-')
                                {
                                    t.Append(c);
                                    if (t.Length >= 150)
                                    {
                                        break;
                                    }
                                }
                            }
                            string fr = msg.From.ToString();
                            if (fr.Contains("<"))
                            {
                                string[] sp = fr.Split('<');
                                fr = sp[1].Replace(">", "");
                            }
                            fr = file_name_part(fr);
                            try
                            {
                                // ALL_OPTION writes one PDF per message, named by the
                                // emails_format pattern. NO_OPTION writes subject-named PDFs that
                                // are merged after the loop.
                                if (global_var.email_optn == "ALL_OPTION")
                                {
                                    if (global_var.emails_format == "SUBJECT")
                                    {
                                        string da = msg.Date.ToString("yyyy/MM/dd");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        Aspose.Email.Mail.HtmlSaveOptions so = new Aspose.Email.Mail.HtmlSaveOptions { HtmlFormatOptions = Aspose.Email.Mail.HtmlFormatOptions.WriteHeader | Aspose.Email.Mail.HtmlFormatOptions.WriteCompleteEmailAddress };
                                        // The temp HTML name is HTML_out_, a space and the
                                        // per-file counter, so each message gets its own temp file
                                        // in this option.
                                        msg.Save(temp + @"HTML_out_ " + cnt + ".html", so);
                                        string htm = File.ReadAllText(temp + @"HTML_out_ " + cnt + ".html");
                                        var pnp = new NReco.PdfGenerator.HtmlToPdfConverter();
                                        var pdfBytes = pnp.GeneratePdf(htm);
                                        File.WriteAllBytes(output_path + t.ToString() + ".pdf", pdfBytes);
                                        // SAVE_ATT_FOLDER writes each attachment, under a name
                                        // sanitized by file_name_part, into the mailbox's
                                        // Attachments folder. EMBED_ATT saves it to temp, passes
                                        // it with the PDF path minus its extension to
                                        // convertion.attachment, then deletes the temp copy.
                                        foreach (Attachment att in msg.Attachments)
                                        {
                                            if (global_var.email_att == "SAVE_ATT_FOLDER")
                                            {
                                                att.Save(outputa_path + file_name_part(att.Name));
                                            }
                                            else if (global_var.email_att == "EMBED_ATT")
                                            {
                                                att.Save(temp + file_name_part(att.Name));
                                                convertion.attachment(output_path + t.ToString(), temp + file_name_part(att.Name));
                                                File.Delete(temp + file_name_part(att.Name));
                                            }
                                        }
                                        msg = reader.ReadNextMessage();
                                        cnt++;
                                    }

                                    else if (global_var.emails_format == "S_D")
                                    {
                                        // S_D gives subject then day-first date. The embedded
                                        // attachments receive the same base name.
                                        string da = msg.Date.ToString("dd/MM/yyyy");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        Aspose.Email.Mail.HtmlSaveOptions so = new Aspose.Email.Mail.HtmlSaveOptions { HtmlFormatOptions = Aspose.Email.Mail.HtmlFormatOptions.WriteHeader | Aspose.Email.Mail.HtmlFormatOptions.WriteCompleteEmailAddress };
                                        msg.Save(temp + @"HTML_out_ " + cnt + ".html", so);
                                        string htm = File.ReadAllText(temp + @"HTML_out_ " + cnt + ".html");
                                        var pnp = new NReco.PdfGenerator.HtmlToPdfConverter();
                                        var pdfBytes = pnp.GeneratePdf(htm);
                                        File.WriteAllBytes(output_path + t.ToString() + "_" + da + ".pdf", pdfBytes);
                                        foreach (Attachment att in msg.Attachments)
                                        {
                                            if (global_var.email_att == "SAVE_ATT_FOLDER")
                                            {
                                                att.Save(outputa_path + file_name_part(att.Name));
                                            }
                                            else if (global_var.email_att == "EMBED_ATT")
                                            {
                                                att.Save(temp + file_name_part(att.Name));
                                                convertion.attachment(output_path + t.ToString() + "_" + da, temp + file_name_part(att.Name));
                                                File.Delete(temp + file_name_part(att.Name));
                                            }
                                        }
                                        msg = reader.ReadNextMessage();
                                        cnt++;
                                    }

                                    else if (global_var.emails_format == "F_S_Dy")
                                    {
                                        // F_S_Dy gives sender, subject and year-first date.
                                        string da = msg.Date.ToString("yyyy/MM/dd");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        Aspose.Email.Mail.HtmlSaveOptions so = new Aspose.Email.Mail.HtmlSaveOptions { HtmlFormatOptions = Aspose.Email.Mail.HtmlFormatOptions.WriteHeader | Aspose.Email.Mail.HtmlFormatOptions.WriteCompleteEmailAddress };
                                        msg.Save(temp + @"HTML_out_ " + cnt + ".html", so);
                                        string htm = File.ReadAllText(temp + @"HTML_out_ " + cnt + ".html");
                                        var pnp = new NReco.PdfGenerator.HtmlToPdfConverter();
                                        var pdfBytes = pnp.GeneratePdf(htm);
                                        File.WriteAllBytes(output_path + fr + "_" + t.ToString() + "_" + da + ".pdf", pdfBytes);
                                        foreach (Attachment att in msg.Attachments)
                                        {
                                            if (global_var.email_att == "SAVE_ATT_FOLDER")
                                            {
                                                att.Save(outputa_path + file_name_part(att.Name));
                                            }
                                            else if (global_var.email_att == "EMBED_ATT")
                                            {
                                                att.Save(temp + file_name_part(att.Name));
                                                convertion.attachment(output_path + fr + "_" + t.ToString() + "_" + da, temp + file_name_part(att.Name));
                                                File.Delete(temp + file_name_part(att.Name));
                                            }
                                        }
                                        msg = reader.ReadNextMessage();
                                        cnt++;
                                    }

                                    else if (global_var.emails_format == "D_F_S")
                                    {
                                        // D_F_S gives day-first date, sender and subject.
                                        string da = msg.Date.ToString("dd/MM/yyyy");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        Aspose.Email.Mail.HtmlSaveOptions so = new Aspose.Email.Mail.HtmlSaveOptions { HtmlFormatOptions = Aspose.Email.Mail.HtmlFormatOptions.WriteHeader | Aspose.Email.Mail.HtmlFormatOptions.WriteCompleteEmailAddress };
                                        msg.Save(temp + @"HTML_out_ " + cnt + ".html", so);
                                        string htm = File.ReadAllText(temp + @"HTML_out_ " + cnt + ".html");
                                        var pnp = new NReco.PdfGenerator.HtmlToPdfConverter();
                                        var pdfBytes = pnp.GeneratePdf(htm);
                                        File.WriteAllBytes(output_path + da + "_" + fr + "_" + t.ToString() + ".pdf", pdfBytes);
                                        foreach (Attachment att in msg.Attachments)
                                        {
                                            if (global_var.email_att == "SAVE_ATT_FOLDER")
                                            {
                                                att.Save(outputa_path + file_name_part(att.Name));
                                            }
                                            else if (global_var.email_att == "EMBED_ATT")
                                            {
                                                att.Save(temp + file_name_part(att.Name));
                                                convertion.attachment(output_path + da + "_" + fr + "_" + t.ToString(), temp + file_name_part(att.Name));
                                                File.Delete(temp + file_name_part(att.Name));
                                            }
                                        }
                                        msg = reader.ReadNextMessage();
                                        cnt++;
                                    }

                                    else if (global_var.emails_format == "D_S_F")
                                    {
                                        // D_S_F gives month-first date, subject and sender.
                                        string da = msg.Date.ToString("MM/dd/yyyy");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        Aspose.Email.Mail.HtmlSaveOptions so = new Aspose.Email.Mail.HtmlSaveOptions { HtmlFormatOptions = Aspose.Email.Mail.HtmlFormatOptions.WriteHeader | Aspose.Email.Mail.HtmlFormatOptions.WriteCompleteEmailAddress };
                                        msg.Save(temp + @"HTML_out_ " + cnt + ".html", so);
                                        string htm = File.ReadAllText(temp + @"HTML_out_ " + cnt + ".html");
                                        var pnp = new NReco.PdfGenerator.HtmlToPdfConverter();
                                        var pdfBytes = pnp.GeneratePdf(htm);
                                        File.WriteAllBytes(output_path + da + "_" + t.ToString() + "_" + fr + ".pdf", pdfBytes);
                                        foreach (Attachment att in msg.Attachments)
                                        {
                                            if (global_var.email_att == "SAVE_ATT_FOLDER")
                                            {
                                                att.Save(outputa_path + file_name_part(att.Name));
                                            }
                                            else if (global_var.email_att == "EMBED_ATT")
                                            {
                                                att.Save(temp + file_name_part(att.Name));
                                                convertion.attachment(output_path + da + "_" + t.ToString() + "_" + fr, temp + file_name_part(att.Name));
                                                File.Delete(temp + file_name_part(att.Name));
                                            }
                                        }
                                        msg = reader.ReadNextMessage();
                                        cnt++;
                                    }

                                    else if (global_var.emails_format == "Dy_S_F")
                                    {
                                        // Dy_S_F gives year-first date, subject and sender.
                                        string da = msg.Date.ToString("yyyy/MM/dd");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        Aspose.Email.Mail.HtmlSaveOptions so = new Aspose.Email.Mail.HtmlSaveOptions { HtmlFormatOptions = Aspose.Email.Mail.HtmlFormatOptions.WriteHeader | Aspose.Email.Mail.HtmlFormatOptions.WriteCompleteEmailAddress };
                                        msg.Save(temp + @"HTML_out_ " + cnt + ".html", so);
                                        string htm = File.ReadAllText(temp + @"HTML_out_ " + cnt + ".html");
                                        var pnp = new NReco.PdfGenerator.HtmlToPdfConverter();
                                        var pdfBytes = pnp.GeneratePdf(htm);
                                        File.WriteAllBytes(output_path + da + "_" + t.ToString() + "_" + fr + ".pdf", pdfBytes);
                                        foreach (Attachment att in msg.Attachments)
                                        {
                                            if (global_var.email_att == "SAVE_ATT_FOLDER")
                                            {
                                                att.Save(outputa_path + file_name_part(att.Name));
                                            }
                                            else if (global_var.email_att == "EMBED_ATT")
                                            {
                                                att.Save(temp + file_name_part(att.Name));
                                                convertion.attachment(output_path + da + "_" + t.ToString() + "_" + fr, temp + file_name_part(att.Name));
                                                File.Delete(temp + file_name_part(att.Name));
                                            }
                                        }
                                        msg = reader.ReadNextMessage();
                                        cnt++;
                                    }

                                    else if(global_var.emails_format=="Dy_S")
                                    {
                                        // Dy_S builds the same year-first date, subject and sender
                                        // name as Dy_S_F.
                                        string da = msg.Date.ToString("yyyy/MM/dd");
                                        da = da.Replace("/", "-").Replace("\\", "-");
                                        Aspose.Email.Mail.HtmlSaveOptions so = new Aspose.Email.Mail.HtmlSaveOptions { HtmlFormatOptions = Aspose.Email.Mail.HtmlFormatOptions.WriteHeader | Aspose.Email.Mail.HtmlFormatOptions.WriteCompleteEmailAddress };
                                        msg.Save(temp + @"HTML_out_ " + cnt + ".html", so);
                                        string htm = File.ReadAllText(temp + @"HTML_out_ " + cnt + ".html");
                                        var pnp = new NReco.PdfGenerator.HtmlToPdfConverter();
                                        var pdfBytes = pnp.GeneratePdf(htm);
                                        File.WriteAllBytes(output_path + da + "_" + t.ToString() + "_" + fr + ".pdf", pdfBytes);
                                        foreach (Attachment att in msg.Attachments)
                                        {
                                            if (global_var.email_att == "SAVE_ATT_FOLDER")
                                            {
                                                att.Save(outputa_path + file_name_part(att.Name));
                                            }
                                            else if (global_var.email_att == "EMBED_ATT")
                                            {
                                                att.Save(temp + file_name_part(att.Name));
                                                convertion.attachment(output_path + da + "_" + t.ToString() + "_" + fr, temp + file_name_part(att.Name));
                                                File.Delete(temp + file_name_part(att.Name));
                                            }
                                        }
                                        msg = reader.ReadNextMessage();
                                        cnt++;
                                    }
                                }
                                else if (global_var.email_optn == "NO_OPTION")
                                {
                                    // NO_OPTION writes a PDF named by subject alone and sends
                                    // every attachment to the shared Attachments folder, whatever
                                    // email_att holds.
                                    Aspose.Email.Mail.HtmlSaveOptions so = new Aspose.Email.Mail.HtmlSaveOptions { HtmlFormatOptions = Aspose.Email.Mail.HtmlFormatOptions.WriteHeader | Aspose.Email.Mail.HtmlFormatOptions.WriteCompleteEmailAddress };
                                    msg.Save(temp + @"HTML_out_ " + cnt + ".html", so);
                                    string htm = File.ReadAllText(temp + @"HTML_out_ " + cnt + ".html");
                                    var pnp = new NReco.PdfGenerator.HtmlToPdfConverter();
                                    var pdfBytes = pnp.GeneratePdf(htm);
                                    File.WriteAllBytes(output_path + t.ToString() + ".pdf", pdfBytes);
                                    foreach (Attachment att in msg.Attachments)
                                    {
                                        att.Save(outputat_path + file_name_part(att.Name));
                                    }
                                    // cnt is not advanced in this path, so every message reuses
                                    // the same temp HTML name, and each save replaces the previous
                                    // one.
                                    msg = reader.ReadNextMessage();
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure shows the exception text and skips to the next
                                // message, which is still counted as done below.
                                MessageBox.Show(ex.Message);
                                msg = reader.ReadNextMessage();
                            }
                            global_var.total_done++;
                            global_var.tot_done++;
                            global_var.tot_left--;
                            global_var.total_left--;
                        }
                        else
                        {
                            if (global_var.stp_all == true)
                            {
                                break;
                            }
                        }
                    }
                    fileStream.Close();
                    // After the loop with NO_OPTION, convertion.mrg_pdf gets the per-message
                    // folder and the mailbox name, and that folder is then deleted together with
                    // its PDFs. With EMBED_ATT, convertion.mrg_attch then gets the mailbox-named
                    // path and the shared Attachments folder, which is deleted afterwards.
                    if (global_var.email_optn == "NO_OPTION")
                    {
                        convertion.mrg_pdf(output_path, global_var.mbox_name);
                        Directory.Delete(output_path, true);
                        if (Directory.Exists(global_var.output + global_var.output_name + "\\") == true)
                        {
                            if (global_var.email_att == "EMBED_ATT")
                            {
                                convertion.mrg_attch(global_var.output + global_var.output_name + "\\" + global_var.mbox_name, global_var.output + global_var.output_name + "\\Attachments");
                                Directory.Delete(global_var.output + global_var.output_name + "\\Attachments", true);
                            }
                        }
                    }
                }   //  MBOX to PDF
                // NSF branch, tested with a plain if, using a Domino COM session. When
                // global_var.nsf_new is true it creates a new database from a mail template;
                // otherwise it opens global_var.nsf_path. Each message is stored as a MIME
                // document in the Mails folder.
                if (global_var.cnvr_format == "NSF")
                {
                    convertion.email_count();
                    string sz = "";

                    string save_path = "";
                    // Only a new database gets a unique output folder. When appending to an
                    // existing database, save_path stays empty.
                    if (global_var.nsf_new == true)
                    {
                        int cnt = 0;
                        if (Directory.Exists(global_var.output + global_var.output_name + "\\NSF\\" + global_var.mbox_name) == true)
                        {
                            cnt = 1;
                            while (Directory.Exists(global_var.output + global_var.output_name + "\\NSF\\" + global_var.mbox_name + "(" + cnt + ")") == true)
                            {
                                cnt++;
                            }
                            Directory.CreateDirectory(global_var.output + global_var.output_name + "\\NSF\\" + global_var.mbox_name + "(" + cnt + ")");
                            save_path = global_var.output + global_var.output_name + "\\NSF\\" + global_var.mbox_name + "(" + cnt + ")" + "\\";
                        }
                        else
                        {
                            Directory.CreateDirectory(global_var.output + global_var.output_name + "\\NSF\\" + global_var.mbox_name);
                            save_path = global_var.output + global_var.output_name + "\\NSF\\" + global_var.mbox_name + "\\";
                        }
                    }
                    string temporary_images_path = Path.GetTempPath();
                    FileStream fileStream = new FileStream(global_var.mbox_path, FileMode.Open, FileAccess.Read);
                    License license = new License();
                    license.SetLicense("Aspose.Email.lic");
                    MboxrdStorageReader reader = new MboxrdStorageReader(fileStream, false);
                    MailMessage msg = reader.ReadNextMessage();
                    int cnt_mail = 0;
                    int nsf_num = 0;
                    try
                    {
                        NotesSession session = new NotesSession();
                        session.Initialize("");
                        // An empty server name addresses the local databases of the Notes
                        // installation.
                        NotesDbDirectory dir = session.GetDbDirectory("");
                        NotesDatabase db = null;
                        NotesDatabase mail_db = null;
                        // Templates are tried newest name first, falling back one name at a time.
                        // The first that opens becomes mail_db, which serves as the template for
                        // this database and for any split parts. If none opens, the configuration
                        // notice is shown.
                        if (global_var.nsf_new == true)
                        {
                            try
                            {
                                mail_db = dir.OpenDatabase("mail9.ntf", true);
                            }
                            catch
                            {
                                try
                                {
                                    mail_db = dir.OpenDatabase("mail85.ntf", true);
                                }
                                catch
                                {
                                    try
                                    {
                                        mail_db = dir.OpenDatabase("mail8.ntf", true);
                                    }
                                    catch
                                    {
                                        try
                                        {
                                            mail_db = dir.OpenDatabase("mail7.ntf", true);
                                        }
                                        catch
                                        {
                                            try
                                            {
                                                mail_db = dir.OpenDatabase("mail65.ntf", true);
                                            }
                                            catch
                                            {
                                                try
                                                {
                                                    mail_db = dir.OpenDatabase("mail6.ntf", true);
                                                }
                                                catch
                                                {
                                                    try
                                                    {
                                                        mail_db = dir.OpenDatabase("mail5.ntf", true);
                                                    }
                                                    catch
                                                    {
                                                        try
                                                        {
                                                            mail_db = dir.OpenDatabase("mail45.ntf", true);
                                                        }
                                                        catch
                                                        {
                                                            try
                                                            {
                                                                mail_db = dir.OpenDatabase("mail4.ntf", true);
                                                            }
                                                            catch
                                                            {
                                                                MessageBox.Show("Lotus Notes is not properly configured or installed !!", "MBOX Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // The new database gets its title and reader access for Default, and
                            // nsf_path points at it for the size check.
                            db = mail_db.CreateFromTemplate("", save_path + global_var.mbox_name + ".nsf", true);
                            global_var.nsf_path = save_path + global_var.mbox_name + ".nsf";
                            db.Title = "BelvoTo";
                            db.GrantAccess("Default", ACLLEVEL.ACLLEVEL_READER);
                        }
                        else if (global_var.nsf_new == false)
                        {
                            // Append mode opens the database path already held in
                            // global_var.nsf_path.
                            db = dir.OpenDatabase(global_var.nsf_path, true);
                        }

                        if (global_var.stp_all == false)
                        {
                            while (msg != null)
                            {
                                if (global_var.stp_all == false)
                                {
                                    if ((global_var.lic == "ZGVtbw" || global_var.lic == "Expired") && global_var.tot_done >= 19)
                                    {
                                        break;
                                    }
                                    while (global_var.pause == true)
                                        Application.DoEvents();
                                    // Same size split as the PST branch, measured on nsf_path. New
                                    // parts are created from mail_db as box(1).nsf, box(2).nsf and
                                    // so on, and nsf_path moves to each new part.
                                    if (global_var.split_size != "")
                                    {
                                        FileInfo sizeinfo = new FileInfo(global_var.nsf_path);
                                        if (global_var.split_size.Contains("MB"))
                                        {
                                            sz = (sizeinfo.Length / 1048576.0).ToString(".00") + " MB";
                                        }
                                        else if (global_var.split_size.Contains("GB"))
                                        {
                                            sz = (sizeinfo.Length / 1073741824.0).ToString(".00") + " GB";
                                        }
                                        if (Convert.ToDouble(sz.Replace(" MB", "").Replace(" GB", "")) >= Convert.ToDouble(global_var.split_size.Replace(" MB", "").Replace(" GB", "")))
                                        {
                                            nsf_num++;
                                            db = mail_db.CreateFromTemplate("", save_path + global_var.mbox_name + "(" + nsf_num + ").nsf", true);
                                            db.Title = "BelvoTo";
                                            db.GrantAccess("Default", ACLLEVEL.ACLLEVEL_READER);
                                            global_var.nsf_path = save_path + global_var.mbox_name + "(" + nsf_num + ").nsf";
                                        }
                                    }
                                    
                                    // The body comes from saving the message as HTML to temp and
                                    // streaming that file into the MIME entity as UTF-8 HTML.
                                    msg.Save(temporary_images_path + "HTML_out_ " + cnt_mail + ".html", SaveOptions.DefaultHtml);
                                    string fromu = msg.From.ToString();
                                    string sSubject = msg.Subject;
                                    NotesStream stream = session.CreateStream();
                                    NotesDocument mail = db.CreateDocument();
                                    mail.ReplaceItemValue("Form", "Message");
                                    // Subject, SendTo and From are written as headers on the Body
                                    // MIME entity, and PostedDate holds the message date as an
                                    // item.
                                    NotesMIMEEntity MIME_Parent = mail.CreateMIMEEntity("Body");
                                    NotesMIMEHeader MIME_Header = MIME_Parent.CreateHeader("Subject");
                                    MIME_Header.SetHeaderVal(sSubject);
                                    MIME_Header = MIME_Parent.CreateHeader("SendTo");
                                    MIME_Header.SetHeaderVal(msg.To.ToString());
                                    MIME_Header = MIME_Parent.CreateHeader("From");
                                    MIME_Header.SetHeaderVal(fromu);
                                    mail.ReplaceItemValue("PostedDate", msg.Date);
                                    stream.Open(temporary_images_path + "HTML_out_ " + cnt_mail + ".html", "");
                                    MIME_Parent.SetContentFromText(stream, "text/HTML;charset=UTF-8", default(MIME_ENCODING));
                                    // ConvertMime is switched on for the session after the body is
                                    // built and stays on for later messages.
                                    session.ConvertMime = true;
                                    NotesRichTextItem attachment_item = mail.CreateRichTextItem("Attachment");
                                    // Each attachment is written to temp under its sanitized name
                                    // and embedded in the Attachment rich text item.
                                    foreach (Attachment att in msg.Attachments)
                                    {
                                        att.Save(temporary_images_path + file_name_part(att.Name));
                                        attachment_item.EmbedObject(EMBED_TYPE.EMBED_ATTACHMENT, "", temporary_images_path + file_name_part(att.Name), "Attachment");
                                    }
                                    // The document is saved with force, then filed in the Mails
                                    // folder; the true argument to PutInFolder creates the folder
                                    // if it is absent.
                                    mail.Save(true, true, false);
                                    mail.PutInFolder("Mails", true);
                                    msg = reader.ReadNextMessage();
                                    cnt_mail++;
                                    // The stream is closed after the document is saved, which
                                    // releases the temp HTML file.
                                    stream.Close();
                                    global_var.total_done++;
                                    global_var.tot_done++;
                                    global_var.tot_left--;
                                    global_var.total_left--;
                                }
                                else
                                {
                                    if (global_var.stp_all == true)
                                    {
                                        break;
                                    }
                                }
                            }
                            fileStream.Close();
                        }
                    }
                    catch
                    {
                        // Any Domino failure, including a template that could not be opened, ends
                        // the branch with this notice, and the counters keep whatever values they
                        // had reached.
                        MessageBox.Show("Lotus Notes is not properly configured or installed !!", "MBOX Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }   //  MBOX to NSF
            }
        }

        /// <summary>
        /// Releases the spin loop in strtBtn_Click, so the next file can start.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            global_var.wait = false;
        }

        /// <summary>
        /// After confirmation, sets global_var.pause so the worker waits at its next message, since
        /// the worker reads CancellationPending only on entry. Start becomes available again and
        /// resumes the run through its busy-worker path.
        /// </summary>
        private void pausBtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to pause?", "MBOX Export", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                backgroundWorker1.CancelAsync();
                pausBtn.Enabled = false;
                pausBtn.BackColor = Color.FromArgb(245, 219, 190);
                stpBtn.Enabled = true;
                stpBtn.BackColor = Color.FromArgb(255, 128, 0);
                strtBtn.Enabled = true;
                strtBtn.BackColor = Color.FromArgb(255, 128, 0);
                timer1.Stop();
                global_var.pause = true;
            }
        }

        /// <summary>
        /// After confirmation, clears pause so a held worker can reach its stp_all test. It then
        /// sets stp_all so both the worker and the file loop stop, zeroes the remaining counters,
        /// and clears wait to release the spin loop in strtBtn_Click at once.
        /// </summary>
        private void stpBtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to stop?", "MBOX Export", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                backgroundWorker1.CancelAsync();
                global_var.pause = false;
                // A disabled stpBtn is how strtBtn_Click recognises a user stop, so its reset of
                // stp_all after the per-file limit does not undo this stop.
                stpBtn.Enabled = false;
                stpBtn.BackColor = Color.FromArgb(245, 219, 190);
                pausBtn.Enabled = false;
                pausBtn.BackColor = Color.FromArgb(245, 219, 190);
                strtBtn.Enabled = true;
                strtBtn.BackColor = Color.FromArgb(255, 128, 0);
                timer1.Stop();
                msgChk.Enabled = true;
                emlChk.Enabled = true;
                emlxChk.Enabled = true;
                nsfChk.Enabled = true;
                pdfChk.Enabled = true;
                pstChk.Enabled = true;
                global_var.tot_left = 0;
                global_var.total_left = 0;
                global_var.stp_all = true;
                global_var.wait = false;
                
            }
        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void usrcntrl_Home_Load(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// Refreshes the labels and bars from the shared counters on every tick. For the "ZGVtbw"
        /// and "Expired" values of global_var.lic, it also ends the current file once tot_done
        /// reaches 19.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
           
            if (global_var.lic == "ZGVtbw" || global_var.lic == "Expired")
            {
                // At the limit the worker is asked to cancel, stp_all is set so the worker's loop
                // exits, wait is cleared for strtBtn_Click, and the counters are zeroed.
                // strtBtn_Click then clears stp_all again if Stop is still enabled.
                if (global_var.tot_done >= 19)
                {
                    backgroundWorker1.CancelAsync();
                    timer1.Stop();
                    global_var.stp_all = true;
                    global_var.wait = false;
                    global_var.total_emails = 0;
                    global_var.tot_done = 0;
                    global_var.tot_left = 0;
                    mbox_done.Text = "Conversion Done : 20";
                    global_var.total_left = 0;
                    return;
                }
            }
            mbox_done.Text = "Conversion Done : " + global_var.tot_done.ToString();
            mbox_left.Text = "Conversion Left : " + global_var.tot_left.ToString();
            // TimeSpan text starts with hh:mm:ss, so the first eight characters give hours,
            // minutes and seconds for runs under a day.
            e_tym = (DateTime.Now - global_var.srt_time).ToString();

            Label7.Text = "Time Consumed : " + e_tym.Substring(0, 8);
            // The remaining time is estimated from total_left alone: 3 seconds per message for PDF
            // and a quarter second otherwise. For PDF, 100 left shows 300 / 60 = 5 Mins (integer
            // division). For other formats, 100 left shows 25 Secs and 480 left shows 120 / 60 = 2
            // Mins.
            if (global_var.cnvr_format == "PDF")
            {
                // Below 8 messages, the PDF estimate is under 24 seconds and is shown in seconds.
                if (global_var.total_left < 8)
                {
                    Label8.Text = "Time Left : " + (global_var.total_left * 3).ToString() + " Secs";
                }
                else
                {
                    Label8.Text = "Time Left : " + (global_var.total_left * 3 / 60).ToString() + " Mins";
                }
            }
            else
            {
                // Below 120 messages, the estimate is under 30 seconds and is shown in seconds
                // after rounding.
                if (global_var.total_left < 120)
                {
                    Label8.Text = "Time Left : " + Math.Round(global_var.total_left * 0.25).ToString() + " Secs";
                }
                else
                {
                    Label8.Text = "Time Left : " + Math.Round(global_var.total_left * 0.25 / 60.0).ToString() + " Mins";
                }
            }
            // Setting Value outside the Minimum to Maximum range throws, so a counter beyond the
            // bar's range falls back to two below its maximum.
            try
            {
                ProgressBar1.Value = global_var.tot_done;
                ProgressBar2.Value = global_var.total_done;
            }
            catch
            {
                ProgressBar1.Value = ProgressBar1.Maximum - 2;
                ProgressBar2.Value = ProgressBar2.Maximum - 2;
            }
            // A negative estimate or remaining count, possible once the counters run past the
            // totals from the counting pass, is replaced by fixed text.
            if (Label8.Text.Contains("-"))
            {
                Label8.Text = "Time Left : 10 Sec";
            }
            if (mbox_left.Text.Contains("-"))
            {
                mbox_left.Text = "Conversion Left : 5";
            }

        }

        private void Label7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs convertion.email_count for the file in global_var.mbox_path off the UI thread while
        /// strtBtn_Click waits on IsBusy.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            convertion.email_count();
        }

        /// <summary>
        /// Turns any text into one file-name component. null becomes empty, ':' is removed, every
        /// character from Path.GetInvalidFileNameChars becomes '_', and a result that is empty or
        /// made only of dots and spaces gets a leading '_'. Examples: null gives "_", "a/b" gives
        /// "a_b", ".." gives "_..", "x:y" gives "xy".
        /// </summary>
        private static string file_name_part(string name)
        {
            // The colon is dropped rather than replaced, so "10:30" becomes "1030" instead of
            // "10_30".
            string part = (name ?? "").Replace(":", "");
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                part = part.Replace(c.ToString(), "_");
            }
            // A name made only of dots and spaces cannot serve as a file name on Windows ('.' and
            // '..' name directories), so '_' is prefixed.
            if (part.Trim('.', ' ').Length == 0)
            {
                part = "_" + part;
            }
            return part;
        }

        /// <summary>
        /// Disposes the designer container, which owns timer1, before the base control releases its
        /// child controls.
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
		/// Designer-built layout. It sets the list to a checked details view with path and size
		/// columns and makes the file dialog multi-select with an mbox filter. It also sets the
		/// timer to 5 ms, lets both workers accept cancellation, and wires the event handlers
		/// defined above.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrcntrl_Home));
            this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.rmvBtn = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.crnt_pst = new System.Windows.Forms.Label();
            this.mbox_left = new System.Windows.Forms.Label();
            this.strtBtn = new System.Windows.Forms.Button();
            this.mbox_done = new System.Windows.Forms.Label();
            this.pausBtn = new System.Windows.Forms.Button();
            this.tot_mbox = new System.Windows.Forms.Label();
            this.stpBtn = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.B_folder = new System.Windows.Forms.Button();
            this.bHome = new System.Windows.Forms.Button();
            this.ListView1 = new System.Windows.Forms.ListView();
            this.lTitle = new System.Windows.Forms.Label();
            this.folder_browser = new System.Windows.Forms.FolderBrowserDialog();
            this.file_browse = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.nsfChk = new System.Windows.Forms.CheckBox();
            this.emlChk = new System.Windows.Forms.CheckBox();
            this.msgChk = new System.Windows.Forms.CheckBox();
            this.pstChk = new System.Windows.Forms.CheckBox();
            this.emlxChk = new System.Windows.Forms.CheckBox();
            this.pdfChk = new System.Windows.Forms.CheckBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.ProgressBar2 = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // ColumnHeader1
            // 
            this.ColumnHeader1.Text = "File Name";
            this.ColumnHeader1.Width = 467;
            // 
            // ColumnHeader2
            // 
            this.ColumnHeader2.Text = "Size";
            this.ColumnHeader2.Width = 199;
            // 
            // rmvBtn
            // 
            this.rmvBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.rmvBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rmvBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rmvBtn.Enabled = false;
            this.rmvBtn.FlatAppearance.BorderSize = 0;
            this.rmvBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rmvBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rmvBtn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.rmvBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rmvBtn.Location = new System.Drawing.Point(693, 174);
            this.rmvBtn.Margin = new System.Windows.Forms.Padding(4);
            this.rmvBtn.Name = "rmvBtn";
            this.rmvBtn.Size = new System.Drawing.Size(105, 27);
            this.rmvBtn.TabIndex = 65;
            this.rmvBtn.Text = "Delete";
            this.rmvBtn.UseVisualStyleBackColor = false;
            this.rmvBtn.Click += new System.EventHandler(this.rmvBtn_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label5.Location = new System.Drawing.Point(191, 344);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(607, 13);
            this.label5.TabIndex = 64;
            this.label5.Text = "____________________________________________________________________________________" +
    "________________";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label4.Location = new System.Drawing.Point(272, 236);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(529, 13);
            this.label4.TabIndex = 63;
            this.label4.Text = "_______________________________________________________________________________" +
    "________";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label3.Location = new System.Drawing.Point(379, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(421, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "_____________________________________________________________________";
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Location = new System.Drawing.Point(53, 493);
            this.ProgressBar1.Margin = new System.Windows.Forms.Padding(4);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(722, 12);
            this.ProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.ProgressBar1.TabIndex = 61;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(50, 229);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(220, 30);
            this.label12.TabIndex = 51;
            this.label12.Text = "Select Output Format";
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(51, 338);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(145, 30);
            this.label11.TabIndex = 50;
            this.label11.Text = "Export MBOX";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.ForeColor = System.Drawing.Color.Black;
            this.Label8.Location = new System.Drawing.Point(634, 463);
            this.Label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(81, 17);
            this.Label8.TabIndex = 60;
            this.Label8.Text = "Time Left : 0";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.ForeColor = System.Drawing.Color.Black;
            this.Label7.Location = new System.Drawing.Point(378, 463);
            this.Label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(124, 17);
            this.Label7.TabIndex = 59;
            this.Label7.Text = "Time Consumed : 0";
            this.Label7.Click += new System.EventHandler(this.Label7_Click);
            // 
            // crnt_pst
            // 
            this.crnt_pst.AutoSize = true;
            this.crnt_pst.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crnt_pst.ForeColor = System.Drawing.Color.Black;
            this.crnt_pst.Location = new System.Drawing.Point(50, 463);
            this.crnt_pst.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.crnt_pst.Name = "crnt_pst";
            this.crnt_pst.Size = new System.Drawing.Size(96, 17);
            this.crnt_pst.TabIndex = 58;
            this.crnt_pst.Text = "Current File : 0";
            // 
            // mbox_left
            // 
            this.mbox_left.AutoSize = true;
            this.mbox_left.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mbox_left.ForeColor = System.Drawing.Color.Black;
            this.mbox_left.Location = new System.Drawing.Point(634, 441);
            this.mbox_left.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.mbox_left.Name = "mbox_left";
            this.mbox_left.Size = new System.Drawing.Size(120, 17);
            this.mbox_left.TabIndex = 56;
            this.mbox_left.Text = "Conversion Left : 0";
            // 
            // strtBtn
            // 
            this.strtBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.strtBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.strtBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strtBtn.FlatAppearance.BorderSize = 0;
            this.strtBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.strtBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strtBtn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.strtBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.strtBtn.Location = new System.Drawing.Point(58, 392);
            this.strtBtn.Margin = new System.Windows.Forms.Padding(4);
            this.strtBtn.Name = "strtBtn";
            this.strtBtn.Size = new System.Drawing.Size(151, 31);
            this.strtBtn.TabIndex = 43;
            this.strtBtn.Text = "Start";
            this.strtBtn.UseVisualStyleBackColor = false;
            this.strtBtn.Click += new System.EventHandler(this.strtBtn_Click);
            // 
            // mbox_done
            // 
            this.mbox_done.AutoSize = true;
            this.mbox_done.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mbox_done.ForeColor = System.Drawing.Color.Black;
            this.mbox_done.Location = new System.Drawing.Point(378, 441);
            this.mbox_done.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.mbox_done.Name = "mbox_done";
            this.mbox_done.Size = new System.Drawing.Size(130, 17);
            this.mbox_done.TabIndex = 55;
            this.mbox_done.Text = "Conversion Done : 0";
            // 
            // pausBtn
            // 
            this.pausBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(219)))), ((int)(((byte)(190)))));
            this.pausBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pausBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pausBtn.Enabled = false;
            this.pausBtn.FlatAppearance.BorderSize = 0;
            this.pausBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pausBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pausBtn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pausBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pausBtn.Location = new System.Drawing.Point(216, 392);
            this.pausBtn.Margin = new System.Windows.Forms.Padding(4);
            this.pausBtn.Name = "pausBtn";
            this.pausBtn.Size = new System.Drawing.Size(151, 31);
            this.pausBtn.TabIndex = 41;
            this.pausBtn.Text = "Pause";
            this.pausBtn.UseVisualStyleBackColor = false;
            this.pausBtn.Click += new System.EventHandler(this.pausBtn_Click);
            // 
            // tot_mbox
            // 
            this.tot_mbox.AutoSize = true;
            this.tot_mbox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tot_mbox.ForeColor = System.Drawing.Color.Black;
            this.tot_mbox.Location = new System.Drawing.Point(50, 441);
            this.tot_mbox.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.tot_mbox.Name = "tot_mbox";
            this.tot_mbox.Size = new System.Drawing.Size(97, 17);
            this.tot_mbox.TabIndex = 53;
            this.tot_mbox.Text = "Total MBOX : 0";
            // 
            // stpBtn
            // 
            this.stpBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(219)))), ((int)(((byte)(190)))));
            this.stpBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stpBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stpBtn.Enabled = false;
            this.stpBtn.FlatAppearance.BorderSize = 0;
            this.stpBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.stpBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stpBtn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.stpBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stpBtn.Location = new System.Drawing.Point(375, 392);
            this.stpBtn.Margin = new System.Windows.Forms.Padding(4);
            this.stpBtn.Name = "stpBtn";
            this.stpBtn.Size = new System.Drawing.Size(151, 31);
            this.stpBtn.TabIndex = 38;
            this.stpBtn.Text = "Stop";
            this.stpBtn.UseVisualStyleBackColor = false;
            this.stpBtn.Click += new System.EventHandler(this.stpBtn_Click);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(12)))), ((int)(((byte)(19)))));
            this.Label1.Location = new System.Drawing.Point(216, 33);
            this.Label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(158, 15);
            this.Label1.TabIndex = 46;
            this.Label1.Text = "(Drag && Drop Available)";
            // 
            // B_folder
            // 
            this.B_folder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.B_folder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B_folder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.B_folder.FlatAppearance.BorderSize = 0;
            this.B_folder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B_folder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_folder.ForeColor = System.Drawing.Color.Black;
            this.B_folder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.B_folder.Location = new System.Drawing.Point(693, 142);
            this.B_folder.Margin = new System.Windows.Forms.Padding(4);
            this.B_folder.Name = "B_folder";
            this.B_folder.Size = new System.Drawing.Size(105, 27);
            this.B_folder.TabIndex = 45;
            this.B_folder.Text = "Browse Folder";
            this.B_folder.UseVisualStyleBackColor = false;
            this.B_folder.Click += new System.EventHandler(this.B_folder_Click);
            // 
            // bHome
            // 
            this.bHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bHome.FlatAppearance.BorderSize = 0;
            this.bHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bHome.ForeColor = System.Drawing.Color.Black;
            this.bHome.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bHome.Location = new System.Drawing.Point(693, 108);
            this.bHome.Margin = new System.Windows.Forms.Padding(4);
            this.bHome.Name = "bHome";
            this.bHome.Size = new System.Drawing.Size(105, 29);
            this.bHome.TabIndex = 42;
            this.bHome.Text = "Browse File";
            this.bHome.UseVisualStyleBackColor = false;
            this.bHome.Click += new System.EventHandler(this.bHome_Click);
            // 
            // ListView1
            // 
            this.ListView1.AllowDrop = true;
            this.ListView1.BackColor = System.Drawing.Color.White;
            this.ListView1.CheckBoxes = true;
            this.ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader1,
            this.ColumnHeader2});
            this.ListView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListView1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(164)))), ((int)(((byte)(224)))));
            this.ListView1.Location = new System.Drawing.Point(17, 69);
            this.ListView1.Margin = new System.Windows.Forms.Padding(4);
            this.ListView1.Name = "ListView1";
            this.ListView1.Size = new System.Drawing.Size(670, 132);
            this.ListView1.TabIndex = 39;
            this.ListView1.UseCompatibleStateImageBehavior = false;
            this.ListView1.View = System.Windows.Forms.View.Details;
            this.ListView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListView1_DragDrop);
            this.ListView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.ListView1_DragEnter);
            // 
            // lTitle
            // 
            this.lTitle.AutoSize = true;
            this.lTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitle.ForeColor = System.Drawing.Color.Black;
            this.lTitle.Location = new System.Drawing.Point(51, 21);
            this.lTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(163, 30);
            this.lTitle.TabIndex = 40;
            this.lTitle.Text = "Add MBOX files";
            // 
            // file_browse
            // 
            file_browse.Filter = "Mbox File |  *mbox";
            this.file_browse.Multiselect = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 5;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(287, 313);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(511, 16);
            this.label2.TabIndex = 66;
            this.label2.Text = "Export as NSF option will work only if Lotus Notes is Installed and configured pro" +
    "perly.";
            this.label2.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(18, 343);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(5);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(24, 24);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 57;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(18, 25);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 52;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(18, 233);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 54;
            this.pictureBox2.TabStop = false;
            // 
            // nsfChk
            // 
            this.nsfChk.AutoSize = true;
            this.nsfChk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nsfChk.ForeColor = System.Drawing.Color.Black;
            this.nsfChk.Image = ((System.Drawing.Image)(resources.GetObject("nsfChk.Image")));
            this.nsfChk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nsfChk.Location = new System.Drawing.Point(518, 271);
            this.nsfChk.Margin = new System.Windows.Forms.Padding(4);
            this.nsfChk.Name = "nsfChk";
            this.nsfChk.Padding = new System.Windows.Forms.Padding(9);
            this.nsfChk.Size = new System.Drawing.Size(89, 38);
            this.nsfChk.TabIndex = 48;
            this.nsfChk.Text = "NSF";
            this.nsfChk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.nsfChk.UseVisualStyleBackColor = true;
            this.nsfChk.Click += new System.EventHandler(this.nsfChk_Click);
            this.nsfChk.CheckedChanged += new System.EventHandler(this.nsfChk_CheckedChanged);
            this.nsfChk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nsfChk_MouseClick);
            // 
            // emlChk
            // 
            this.emlChk.AutoSize = true;
            this.emlChk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emlChk.ForeColor = System.Drawing.Color.Black;
            this.emlChk.Image = ((System.Drawing.Image)(resources.GetObject("emlChk.Image")));
            this.emlChk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.emlChk.Location = new System.Drawing.Point(339, 271);
            this.emlChk.Margin = new System.Windows.Forms.Padding(4);
            this.emlChk.Name = "emlChk";
            this.emlChk.Padding = new System.Windows.Forms.Padding(9);
            this.emlChk.Size = new System.Drawing.Size(89, 38);
            this.emlChk.TabIndex = 37;
            this.emlChk.Text = "EML";
            this.emlChk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.emlChk.UseVisualStyleBackColor = true;
            this.emlChk.CheckedChanged += new System.EventHandler(this.emlChk_CheckedChanged);
            this.emlChk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.emlChk_MouseClick);
            // 
            // msgChk
            // 
            this.msgChk.AutoSize = true;
            this.msgChk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msgChk.ForeColor = System.Drawing.Color.Black;
            this.msgChk.Image = ((System.Drawing.Image)(resources.GetObject("msgChk.Image")));
            this.msgChk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.msgChk.Location = new System.Drawing.Point(248, 271);
            this.msgChk.Margin = new System.Windows.Forms.Padding(4);
            this.msgChk.Name = "msgChk";
            this.msgChk.Padding = new System.Windows.Forms.Padding(9);
            this.msgChk.Size = new System.Drawing.Size(92, 38);
            this.msgChk.TabIndex = 36;
            this.msgChk.Text = "MSG";
            this.msgChk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.msgChk.UseVisualStyleBackColor = true;
            this.msgChk.CheckedChanged += new System.EventHandler(this.msgChk_CheckedChanged);
            this.msgChk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.msgChk_MouseClick);
            // 
            // pstChk
            // 
            this.pstChk.AutoSize = true;
            this.pstChk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pstChk.ForeColor = System.Drawing.Color.Black;
            this.pstChk.Image = ((System.Drawing.Image)(resources.GetObject("pstChk.Image")));
            this.pstChk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pstChk.Location = new System.Drawing.Point(61, 271);
            this.pstChk.Margin = new System.Windows.Forms.Padding(4);
            this.pstChk.Name = "pstChk";
            this.pstChk.Padding = new System.Windows.Forms.Padding(9);
            this.pstChk.Size = new System.Drawing.Size(89, 38);
            this.pstChk.TabIndex = 35;
            this.pstChk.Text = "PST";
            this.pstChk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pstChk.UseVisualStyleBackColor = true;
            this.pstChk.CheckedChanged += new System.EventHandler(this.pstChk_CheckedChanged);
            this.pstChk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pstChk_MouseClick);
            // 
            // emlxChk
            // 
            this.emlxChk.AutoSize = true;
            this.emlxChk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emlxChk.ForeColor = System.Drawing.Color.Black;
            this.emlxChk.Image = ((System.Drawing.Image)(resources.GetObject("emlxChk.Image")));
            this.emlxChk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.emlxChk.Location = new System.Drawing.Point(421, 271);
            this.emlxChk.Margin = new System.Windows.Forms.Padding(4);
            this.emlxChk.Name = "emlxChk";
            this.emlxChk.Padding = new System.Windows.Forms.Padding(9);
            this.emlxChk.Size = new System.Drawing.Size(97, 38);
            this.emlxChk.TabIndex = 34;
            this.emlxChk.Text = "EMLX";
            this.emlxChk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.emlxChk.UseVisualStyleBackColor = true;
            this.emlxChk.CheckedChanged += new System.EventHandler(this.emlxChk_CheckedChanged);
            this.emlxChk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.emlxChk_MouseClick);
            // 
            // pdfChk
            // 
            this.pdfChk.AutoSize = true;
            this.pdfChk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pdfChk.ForeColor = System.Drawing.Color.Black;
            this.pdfChk.Image = ((System.Drawing.Image)(resources.GetObject("pdfChk.Image")));
            this.pdfChk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pdfChk.Location = new System.Drawing.Point(154, 273);
            this.pdfChk.Margin = new System.Windows.Forms.Padding(4);
            this.pdfChk.Name = "pdfChk";
            this.pdfChk.Padding = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.pdfChk.Size = new System.Drawing.Size(86, 34);
            this.pdfChk.TabIndex = 33;
            this.pdfChk.Text = "PDF";
            this.pdfChk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pdfChk.UseVisualStyleBackColor = true;
            this.pdfChk.CheckedChanged += new System.EventHandler(this.pdfChk_CheckedChanged);
            this.pdfChk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pdfChk_MouseClick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // ProgressBar2
            // 
            this.ProgressBar2.Location = new System.Drawing.Point(53, 517);
            this.ProgressBar2.Margin = new System.Windows.Forms.Padding(4);
            this.ProgressBar2.Name = "ProgressBar2";
            this.ProgressBar2.Size = new System.Drawing.Size(722, 12);
            this.ProgressBar2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.ProgressBar2.TabIndex = 67;
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerSupportsCancellation = true;
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            // 
            // usrcntrl_Home
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ProgressBar2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rmvBtn);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.crnt_pst);
            this.Controls.Add(this.mbox_left);
            this.Controls.Add(this.strtBtn);
            this.Controls.Add(this.mbox_done);
            this.Controls.Add(this.pausBtn);
            this.Controls.Add(this.tot_mbox);
            this.Controls.Add(this.stpBtn);
            this.Controls.Add(this.nsfChk);
            this.Controls.Add(this.emlChk);
            this.Controls.Add(this.msgChk);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.pstChk);
            this.Controls.Add(this.B_folder);
            this.Controls.Add(this.emlxChk);
            this.Controls.Add(this.bHome);
            this.Controls.Add(this.pdfChk);
            this.Controls.Add(this.ListView1);
            this.Controls.Add(this.lTitle);
            this.Name = "usrcntrl_Home";
            this.Size = new System.Drawing.Size(826, 537);
            this.Load += new System.EventHandler(this.usrcntrl_Home_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
