/*
 * Sets up a window that only hosts the controls. Three buttons sit side by side and act as one
 * choice group, so exactly one of them is on at a time. A fourth button fills in the texts of a
 * modal Dialog, shows it owned by the form and prints the result to the console.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace P2Editor.Example
{
    /// <summary>
    /// ホスト側の役だけをする例: 3つのボタンを1つのグループとして切り替え、4つ目でダイアログを出す。
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var form = new Form { Text = "P2Editor example", ClientSize = new Size(640, 180) };

            // Left starts switched on, so the group opens with one choice already set.
            var left = new Custombutton { Text = "Left", OnfStatus = true };
            var middle = new Custombutton4 { Text = "Middle" };
            var right = new Custombutton2 { Text = "Right" };
            // The same array drives the layout loop and the later AddRange, so order decides
            // position.
            var group = new Control[] { left, middle, right };
            for (int i = 0; i < group.Length; i++)
            {
                // x is 170 + i * 100, so the buttons are placed at 170, 270 and 370; each is 100
                // wide, so they touch with no gap.
                group[i].SetBounds(170 + i * 100, 40, 100, 32);
                group[i].ForeColor = Color.White;
                // One handler serves all three buttons: only the sender is set to true and the
                // other two are cleared.
                group[i].Click += (s, e) =>
                {
                    left.OnfStatus = s == left;
                    middle.OnfStatus = s == middle;
                    right.OnfStatus = s == right;
                };
            }
            left.BorderColor = middle.BorderColor = right.BorderColor = Color.White;

            var open = new Custombutton3 { Text = "Open dialog", ForeColor = Color.White, BorderColor = Color.Black, OnfStatus = true };
            // Spans 260 to 380, centred at 320, which is also the centre of the group's 170 to 470
            // span.
            open.SetBounds(260, 100, 120, 32);
            open.Click += (s, e) =>
            {
                // The using block disposes the dialog once ShowDialog returns.
                using (var dialog = new Dialog())
                {
                    dialog.Dialog_TitleLabel.Text = "File transfer";
                    dialog.DialogMessage1.Text = "Send the edited file to the device?";
                    dialog.DialogMessage2.Text = "Keep the device connected.";
                    dialog.DialogMessage3.Text = "";
                    dialog.Dialog_button1.Text = "OK";
                    dialog.Dialog_button2.Text = "Cancel";
                    dialog.ErrorIcon.Visible = false;
                    dialog.Dialog_DoneLabel.Visible = false;
                    // Passing the form makes it the owner. The DialogResult that is returned, such
                    // as OK or Cancel, is written to the console.
                    Console.WriteLine(dialog.ShowDialog(form));
                }
            };

            form.Controls.AddRange(group);
            form.Controls.Add(open);
            Application.Run(form);
        }
    }
}
