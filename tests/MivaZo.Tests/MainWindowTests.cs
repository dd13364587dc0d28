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
        public void The_main_window_starts_from_the_shipped_settings()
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
    
        [Fact]
        public void Window_modes_and_closing()
        {
            using (mainForm f = new mainForm())
            {
                f.FormBorderStyle = FormBorderStyle.Sizable;
                Call(f, "button1_Click", f, System.EventArgs.Empty);
                Assert.Equal(FormBorderStyle.None, f.FormBorderStyle);
                Assert.Equal(FormWindowState.Maximized, f.WindowState);
                Call(f, "button1_Click", f, System.EventArgs.Empty);
                Assert.Equal(FormBorderStyle.Sizable, f.FormBorderStyle);
                Assert.Equal(FormWindowState.Normal, f.WindowState);

                Key(f, Keys.S);
                Assert.Equal(FormWindowState.Maximized, f.WindowState);
                Key(f, Keys.D);
                Assert.Equal(FormWindowState.Normal, f.WindowState);
                Key(f, Keys.A);
                Assert.Equal(FormBorderStyle.None, f.FormBorderStyle);

                // 关闭要确认：回答“否”时不关
                Answer = DialogResult.No;
                FormClosingEventArgs e = new FormClosingEventArgs(CloseReason.UserClosing, false);
                Call(f, "mainForm_FormClosing", f, e);
                Assert.True(e.Cancel);
                Assert.Equal("您确定要退出系统吗？", Messages[0]);
                Answer = DialogResult.Yes;
                Call(f, "mainForm_FormClosing", f, e);
                Assert.False(e.Cancel);
            }
        }

        [Fact]
        public void Pictures_and_music_step_through_their_folders()
        {
            string second = System.IO.Path.Combine(Dir, "images", "second.png");
            System.IO.File.Copy(System.IO.Path.Combine(Dir, "images", "default_bg.jpg"), second, true);
            try
            {
                using (mainForm f = new mainForm())
                {
                    PictureBox p = Control<PictureBox>(f, "pictureBox_main");
                    Key(f, Keys.PageDown);
                    Assert.Equal(1, Get(f, "PICS_INDEX"));
                    System.Drawing.Image shown = p.Image;
                    Key(f, Keys.PageDown);
                    Assert.Equal(0, Get(f, "PICS_INDEX"));
                    Assert.NotSame(shown, p.Image);
                    Key(f, Keys.PageUp);
                    Assert.Equal(1, Get(f, "PICS_INDEX"));

                    // M 播放、再按停止；↑/↓ 换曲
                    Key(f, Keys.M);
                    Assert.False((bool)Get(f, "bg_music_one_time"));
                    Key(f, Keys.M);
                    Assert.True((bool)Get(f, "bg_music_one_time"));
                    Key(f, Keys.Up);
                    Key(f, Keys.Down);
                    Assert.Equal(0, Get(f, "list_music_index"));
                    Assert.Empty(Messages);
                }
            }
            finally
            {
                System.IO.File.Delete(second);
            }
        }

        [Fact]
        public void Colour_strings_are_read_at_fixed_offsets_with_a_yellow_fallback()
        {
            using (mainForm f = new mainForm())
            {
                Label l = new Label();
                Call(f, "set_my_color", l, "RGB(255,128,064)");
                Assert.Equal(System.Drawing.Color.FromArgb(255, 128, 64).ToArgb(), l.ForeColor.ToArgb());
                Call(f, "set_my_color", l, "RGB(300,0,0)");
                Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 0).ToArgb(), l.ForeColor.ToArgb());
            }
        }

        [Fact]
        public void Column_choices_map_to_people_columns()
        {
            using (mainForm f = new mainForm())
            {
                Assert.Equal("_key", Call(f, "get_L_R_value", "编码"));
                Assert.Equal("_department", Call(f, "get_L_R_value", "公司/部门"));
                Assert.Equal("_contact1", Call(f, "get_L_R_value", "别的"));
            }
        }

        [Fact]
        public void Extra_conditions_bracket_an_OR_run_and_leave_all_AND_plain()
        {
            normemex_class tc = new normemex_class();
            string ini = System.IO.Path.Combine(Dir, "settings", "settings.ini");
            tc.write_ini_by_sectionKeyValueFilePath("PLAN", "checkBoxPLAN01", "Checked", ini);
            tc.write_ini_by_sectionKeyValueFilePath("PLAN", "checkBoxPLAN02", "Checked", ini);
            tc.write_ini_by_sectionKeyValueFilePath("PLAN", "checkBoxPLAN03", "Checked", ini);
            tc.write_ini_by_sectionKeyValueFilePath("PLAN", "comboBoxPLAN_andOR_02", "OR", ini);
            tc.write_ini_by_sectionKeyValueFilePath("PLAN", "comboBoxPLAN_wildcard02", "%张%", ini);
            using (mainForm f = new mainForm())
            {
                Assert.Equal(" AND (MivaZo_people_name LIKE @comboBoxPLAN_wildcard01", Get(f, "checkBoxPLAN_SQL01"));
                Assert.Equal(" OR MivaZo_people_name LIKE @comboBoxPLAN_wildcard02)", Get(f, "checkBoxPLAN_SQL02"));
                Assert.Equal(" AND MivaZo_people_name LIKE @comboBoxPLAN_wildcard03", Get(f, "checkBoxPLAN_SQL03"));
                Assert.Equal(" AND MivaZo_people_name LIKE @comboBoxTEMP_wildcard01", Get(f, "checkBoxTEMP_SQL01"));
            }
        }

        private static void Key(mainForm f, Keys k)
        {
            Call(f, "mainForm_KeyDown", f, new KeyEventArgs(k));
        }
    }
}
