/*
 * Builds a fixed-border window with a column of radio buttons for gray levels from 100% down to 0%
 * in steps of 100/N, beside a picture box. Each button keeps its level, and its CheckedChanged
 * handler paints the picture box that shade of gray. The constructor sizes the group box from its
 * buttons, then the window from the group box, then the picture box from the client area, so that
 * order matters. Checking the first button last fires the handler once, after pictureBox is
 * assigned.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Lab08
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }

    class PercentRadioButton : RadioButton
    {
        /// <summary>
        /// Level in percent that the CheckedChanged handler reads back.
        /// </summary>
        public double Percent;
    }
    class MainForm: Form
    {
        private int N = 10;
        private PictureBox pictureBox;

        public MainForm()
        {
            this.Text = string.Format("Lab08 - N:{0}", N);
            this.Width = 250;

            FormBorderStyle = FormBorderStyle.Fixed3D;
            GroupBox groupBox = new GroupBox();
            groupBox.Left = 10;
            groupBox.Top = 10;
            groupBox.Text = "Level";
            groupBox.Parent = this;
            groupBox.Font = new Font(groupBox.Font, FontStyle.Bold);
            int maxWidth = 0;
            int maxTop = 0;
            for (int i = 0; i <= N; i++)
            {
                PercentRadioButton radioButton = new PercentRadioButton();
                radioButton.Font = new Font(radioButton.Font, FontStyle.Regular);
                // Integer division, so N must not be zero; N = 10, i = 3 gives 70, while N = 3, i
                // = 1 gives 100 - 33 = 67.
                radioButton.Percent = 100 - (i * 100 / N);
                radioButton.Text = string.Format("{0}%", radioButton.Percent);
                radioButton.AutoSize = true;
                radioButton.Parent = groupBox;
                radioButton.Left = 10;
                radioButton.Top = 20 + i * radioButton.Height;
                radioButton.CheckedChanged += new EventHandler(radio_CheckedChanged);
                if (radioButton.Width > maxWidth)
                {
                    maxWidth = radioButton.Width;
                }
                // Top grows with i, so this ends as the lowest button's top.
                maxTop = radioButton.Top;
            }

            groupBox.Width = maxWidth + 20;
            groupBox.Height = maxTop + 30;
            this.Height = groupBox.Height + 60;
            groupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;

            pictureBox = new PictureBox();
            pictureBox.Left = groupBox.Width + 20;
            pictureBox.Top = 0;
            pictureBox.Height = ClientRectangle.Height;
            pictureBox.Width = ClientRectangle.Width - pictureBox.Left;
            pictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            pictureBox.Parent = this;

            ((RadioButton)groupBox.Controls[0]).Checked = true;
        }
        void radio_CheckedChanged(object sender, EventArgs e)
        {
            PercentRadioButton radioButton = (PercentRadioButton)sender;
            double percent = radioButton.Percent;
            // Equal channels give gray: 70% gives 255 * 70 / 100 = 178.5, cast down to 178; 100%
            // is white, 0% black.
            pictureBox.BackColor = Color.FromArgb(
                (int) (255 * percent / 100),
                (int) (255 * percent / 100),
                (int) (255 * percent / 100));
        }
    }
}
