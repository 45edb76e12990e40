/*
 * Tests for usrcntrl_Home's file list and format check boxes. The private event handlers are
 * called directly by reflection, with the control passed as the sender.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MBOX_Exporter.Tests
{
    public class HomeTests
    {
        /// <summary>
        /// Finds a non-public instance method by name and calls it with (home, args); a misspelt
        /// name leaves GetMethod with null, so the call throws.
        /// </summary>
        private static void Handler(usrcntrl_Home home, string name, object args)
        {
            typeof(usrcntrl_Home).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(home, new object[] { home, args });
        }

        [Fact]
        public void Dropped_mbox_files_are_listed_and_delete_removes_the_checked_ones()
        {
            string folder = TestData.Folder();
            string first = TestData.Mbox(folder, "first", 1);
            string second = TestData.Mbox(folder, "second", 2);
            string text = Path.Combine(folder, "notes.txt");
            File.WriteAllText(text, "not a mailbox");
            usrcntrl_Home home = TestData.Home();

            // The drop mixes a text file in between the two mbox files.
            DataObject drop = new DataObject(DataFormats.FileDrop, new string[] { first, text, second });
            Handler(home, "ListView1_DragDrop", new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));

            // Only the mbox files are listed, in the order they were dropped.
            Assert.Equal(new[] { first, second }, home.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text));
            // The size column of a tiny file shows ".00 MB", with no leading zero.
            Assert.Equal(".00 MB", home.ListView1.Items[0].SubItems[1].Text);
            home.ListView1.Items[0].Checked = true;
            home.rmvBtn.PerformClick();
            Assert.Equal(second, home.ListView1.Items.Cast<ListViewItem>().Single().Text);
        }

        [Fact]
        public void Format_boxes_keep_one_choice_and_nsf_shows_the_lotus_notes_note()
        {
            usrcntrl_Home home = TestData.Home();
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

            Handler(home, "pdfChk_MouseClick", click);
            // Clicking NSF after PDF must leave only NSF checked and show the note held in label2.
            Handler(home, "nsfChk_MouseClick", click);
            Assert.True(home.nsfChk.Checked);
            Assert.False(home.pdfChk.Checked);
            Assert.True(home.Controls["label2"].Visible);

            Handler(home, "msgChk_MouseClick", click);
            // A later click on MSG clears every other box and hides label2 again.
            Assert.Equal(new[] { home.msgChk }, new[] { home.pstChk, home.pdfChk, home.msgChk, home.emlChk, home.emlxChk, home.nsfChk }.Where(c => c.Checked));
            Assert.False(home.Controls["label2"].Visible);
        }
    }
}
