using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using static MivaZo.Tests.AppUnderTest;

namespace MivaZo.Tests
{
    [Collection("MivaZo")]
    public class MainWindowTests
    {
        public MainWindowTests()
        {
            Init();
        }

        [Fact]
        public void J1_the_main_window_starts_from_the_shipped_settings()
        {
            using (mainForm f = new mainForm())
            {
                Assert.Equal("摇号软件系统" + GlobalVariables.SharedVariable_softwareVER, f.Text);
                Assert.Equal("", Control<Label>(f, "label01").Text);
                Assert.Equal("", Control<Label>(f, "label_titleTopMiddle").Text);
                Assert.StartsWith("Data Source=127.0.0.1,1433", (string)Get(f, "DATASOURCE_STR"));
                Assert.True((bool)Get(f, "openSQL"));
                Assert.Contains("default_bg.jpg", (List<string>)Get(f, "listPICS"));
                Assert.Contains("default_bg.wav", (List<string>)Get(f, "list_music"));
                Assert.NotNull(Control<PictureBox>(f, "pictureBox_main").Image);
                Assert.Empty(Messages);
            }
        }
    }
}
