/*
 * Opens the genre picker with a genre already set, checks that the matching radio button starts
 * checked, then checks that choosing another genre reports it through GetSelectType and hides the
 * form.
 */
using Xunit;
using ZenvaRen.UI;

namespace ZenvaRen.Tests
{
    public class GenrePickerTests
    {
        [Fact]
        public void ClickingAGenreReportsItAndCloses()
        {
            string picked = null;
            using (TypeSelectForm form = new TypeSelectForm("冒险"))
            {
                // The handler is attached before any click, so picked stays null unless the event
                // fires.
                form.GetSelectType += g => picked = g;
                form.Show();
                Ui.Pump();
                Assert.True(Ui.Find<CCWin.SkinControl.SkinRadioButton>(form, "rdbMX").Checked);
                Ui.Click(form, "rdbGZ");
                Assert.Equal("古装", picked);
                Assert.False(form.Visible);
            }
        }
    }
}
