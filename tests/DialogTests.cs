/*
 * Tests for the Dialog: each of its two buttons closes it with a fixed result, both icons load
 * from resources, and InitializeLocation moves every control back to its home position.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace P2Editor.Tests
{
    public class DialogTests
    {
        static DialogResult ShowAndClick(bool first)
        {
            using (var dialog = new Dialog())
            {
                // ShowDialog blocks until the dialog closes, so the click is made from Shown,
                // inside the modal loop.
                dialog.Shown += (s, e) => (first ? dialog.Dialog_button1 : dialog.Dialog_button2).PerformClick();
                return dialog.ShowDialog();
            }
        }

        [Fact]
        public void ButtonsCloseWithOkOrCancel()
        {
            Assert.Equal(DialogResult.OK, ShowAndClick(true));
            Assert.Equal(DialogResult.Cancel, ShowAndClick(false));
        }

        [Fact]
        public void IconsAreLoaded()
        {
            using (var dialog = new Dialog())
            {
                // Both icons are expected to load as 89×89 images.
                Assert.Equal(new Size(89, 89), dialog.ErrorIcon.Image.Size);
                Assert.Equal(new Size(89, 89), dialog.FileTransferIcon.Image.Size);
            }
        }

        [Fact]
        public void InitializeLocationPutsControlsBack()
        {
            using (var dialog = new Dialog())
            {
                Control[] moved = { dialog.Dialog_TitleLabel, dialog.DialogMessage1, dialog.DialogMessage2, dialog.DialogMessage3,
                    dialog.Dialog_button1, dialog.Dialog_button2, dialog.ErrorIcon, dialog.FileTransferIcon };
                foreach (var c in moved)
                    c.Location = new Point(300, 5);
                dialog.InitializeLocation();
                // Locations are compared in array order. Both icons share (12,21), and the two
                // buttons sit 90 apart on y=109.
                Assert.Equal(new[] { new Point(114, 21), new Point(117, 59), new Point(117, 79), new Point(117, 99),
                    new Point(368, 109), new Point(458, 109), new Point(12, 21), new Point(12, 21) },
                    System.Array.ConvertAll(moved, c => c.Location));
            }
        }
    }
}
