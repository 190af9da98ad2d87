/*
 * A fixed-border dialog whose two buttons each close it, leaving DialogResult as OK or Cancel for
 * the caller to read. InitializeLocation moves the labels, buttons and icons back to their
 * designer positions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace P2Editor
{
    public partial class Dialog : Form
    {
        public Dialog()
        {
            InitializeComponent();
        }



        /// <summary>
        /// These coordinates repeat those in InitializeComponent. Both icons sit at (12, 21) and
        /// overlap.
        /// </summary>
        public void InitializeLocation()
        {
            Dialog_TitleLabel.Location = new Point(114, 21);
            DialogMessage1.Location = new Point(117, 59);
            DialogMessage2.Location = new Point(117, 79);
            DialogMessage3.Location = new Point(117, 99);
            Dialog_button1.Location = new Point(368, 109);
            Dialog_button2.Location = new Point(458, 109);

            ErrorIcon.Location = new Point(12, 21);
            FileTransferIcon.Location = new Point(12, 21);
        }



        private void Dialog_Load(object sender, EventArgs e)
        {

        }


        private void Dialog_button1_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a ShowDialog caller tell the buttons apart.
            DialogResult = DialogResult.OK;
            this.Close();
        }


        private void Dialog_button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
