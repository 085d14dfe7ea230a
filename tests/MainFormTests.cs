/*
 * Checks through xUnit that a new MainForm is titled with N:10, lists eleven grey levels as radio
 * buttons in one GroupBox, and fills its single PictureBox with the grey of the checked level.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Lab08.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsElevenLevelsWithFullChecked()
        {
            using (MainForm form = new MainForm())
            {
                RadioButton[] options = form.Controls.OfType<GroupBox>().Single().Controls.OfType<RadioButton>().ToArray();
                Assert.Equal("Lab08 - N:10", form.Text);
                // Labels run down in steps of ten: i = 0 gives "100%", i = 10 gives "0%".
                Assert.Equal(Enumerable.Range(0, 11).Select(i => (100 - i * 10) + "%"), options.Select(o => o.Text));
                Assert.True(options[0].Checked);
                Assert.Equal(Color.FromArgb(255, 255, 255), form.Controls.OfType<PictureBox>().Single().BackColor);
            }
        }

        [Fact]
        public void CheckingALevelPaintsItsGrey()
        {
            using (MainForm form = new MainForm())
            {
                RadioButton[] options = form.Controls.OfType<GroupBox>().Single().Controls.OfType<RadioButton>().ToArray();
                PictureBox panel = form.Controls.OfType<PictureBox>().Single();
                options[3].Checked = true;
                // Option 3 is 70%, and 70% of 255 is 178.5, so the expected value 178 drops the
                // fraction.
                Assert.Equal(Color.FromArgb(178, 178, 178), panel.BackColor);
                options[10].Checked = true;
                // Buttons in one GroupBox are exclusive, so checking 0% clears 70%.
                Assert.False(options[3].Checked);
                Assert.Equal(Color.FromArgb(0, 0, 0), panel.BackColor);
            }
        }
    }
}
