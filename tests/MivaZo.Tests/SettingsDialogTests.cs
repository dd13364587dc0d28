/*
 * Tests the system settings dialog, the font and colour dialog, the extra-conditions dialog and
 * the help forms, checking what each one writes to settings.ini, to the database and to the main
 * window. A Harmony prefix on CommonDialog.ShowDialog stands in for the real colour and font
 * pickers: the test sets Pick, and the patched call hands it the dialog and reports OK without
 * showing anything. Most tests open the main form, let OnDialog drive the dialog it raises, then
 * read the results back through Ini and Sql. The last test edits settings.json to take a startup
 * path that ends in ExitException.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using HarmonyLib;
using Sunny.UI;
using Xunit;
using static MivaZo.Tests.AppUnderTest;

namespace MivaZo.Tests
{
    [Collection("MivaZo")]
    public class SettingsDialogTests
    {
        private readonly normemex_class tc = new normemex_class();
        private readonly string ini = Path.Combine(Dir, "settings", "settings.ini");

        // 颜色、字体对话框不真的弹出：按 Pick 选定后返回“确定”
        private static Action<CommonDialog> Pick;
        /// <summary>
        /// Static so the patch is applied only once per process, although xUnit runs the
        /// constructor for every test.
        /// </summary>
        private static bool patched;

        public SettingsDialogTests()
        {
            Init();
            if (!patched)
            {
                // Type.EmptyTypes selects the parameterless ShowDialog overload, and PickDialog is
                // attached to it as a prefix.
                new Harmony("MivaZo.Tests.SettingsDialog").Patch(typeof(CommonDialog).GetMethod("ShowDialog", Type.EmptyTypes), new HarmonyMethod(typeof(SettingsDialogTests), "PickDialog"));
                patched = true;
            }
        }

        /// <summary>
        /// Harmony passes the dialog in __instance and lets the prefix set __result. Returning
        /// false skips the original method, so no window opens. Pick must be assigned before any
        /// colour or font dialog is shown.
        /// </summary>
        private static bool PickDialog(CommonDialog __instance, ref DialogResult __result)
        {
            Pick(__instance);
            __result = DialogResult.OK;
            return false;
        }

        private string Ini(string section, string key)
        {
            return tc.read_ini_by_sectionKeyFilePath(section, key, 1000, ini);
        }

        private static void Key(Form f, string handler, Keys k)
        {
            // Sends the key with the form as sender, as a real key press would.
            Call(f, handler, f, new KeyEventArgs(k));
        }

        [Fact]
        public void Saved_settings_reach_the_ini_the_database_and_the_main_window()
        {
            // 抽签音乐另放一个文件，选它而不是列表的第一项
            string wav = Path.Combine(Dir, "wavs", "start", "z_start.wav");
            // Overwrites any earlier copy; the copy is deleted when the test ends, so it does not
            // stay among the start sounds.
            File.Copy(Path.Combine(Dir, "wavs", "start", "default_start.wav"), wav, true);
            using (mainForm f = new mainForm())
            {
                string conn = Database(f);
                OnDialog = d =>
                {
                    if (d is CALBEVIK_SYSTEM_SETTINGS s)
                    {
                        Control<UITextBox>(s, "uiTextBox_theme").Text = "新年晚会";
                        Control<UIComboBox>(s, "uiComboBox_playMusic").Text = "z_start.wav";
                        Control<UIComboBox>(s, "uiComboBox_showMode").Text = "纵向";
                        Control<UITextBox>(s, "uiTextBox_other_timeE").Text = "2030-01-01 00:00:00";
                        // Saving happens in the FormClosing handler, so that handler is called
                        // directly with a user close.
                        Call(s, "CALBEVIK_SYSTEM_SETTINGS_FormClosing", s, new FormClosingEventArgs(CloseReason.UserClosing, false));
                    }
                    return DialogResult.OK;
                };
                Call(f, "系统设置ToolStripMenuItem_Click", f, EventArgs.Empty);
                // The confirmation box is the second dialog recorded in this test.
                Assert.Equal("保存成功！", ((CALBEVIK_MESSAGE_BOX)Dialogs[1]).messageBoxInfo);
                Assert.Equal("新年晚会", Ini("MIVAZO", "uiTextBox_theme"));
                // Time values go to the mivazo_time row with key 100001, not to the ini.
                Assert.Equal("2030-01-01 00:00:00", Sql(conn, "select mivazo_time_otherE from mivazo_time where mivazo_time_key=100001"));
                Assert.Equal("纵向", Get(f, "uiComboBox_showMode"));
                Call(f, "button_SHOW_Click", f, EventArgs.Empty);
                Assert.Equal("新年晚会", Control<Label>(f, "label_titleCenterMiddle").Text);

                // 再打开：保存的选择和时间都还在
                using (CALBEVIK_SYSTEM_SETTINGS s = new CALBEVIK_SYSTEM_SETTINGS())
                {
                    Assert.Equal("纵向", Control<UIComboBox>(s, "uiComboBox_showMode").Text);
                    Assert.Equal("z_start.wav", Control<UIComboBox>(s, "uiComboBox_playMusic").Text);
                    Assert.Equal("2030-01-01 00:00:00", Control<UITextBox>(s, "uiTextBox_other_timeE").Text);

                    // 工作目录不是程序目录时，试听照样找到程序目录下的文件
                    Directory.SetCurrentDirectory(Path.GetTempPath());
                    try
                    {
                        Call(s, "uiButton_playTry_Click", s, EventArgs.Empty);
                        // The location must start with Dir even though the current directory is
                        // the temp folder.
                        Assert.StartsWith(Dir, ((System.Media.SoundPlayer)Get(s, "roll_music")).SoundLocation);
                    }
                    finally
                    {
                        // Restoring the directory in finally keeps the changed working directory
                        // from outlasting this test, even on failure.
                        Directory.SetCurrentDirectory(Dir);
                    }
                }
                // Sets the end time back to a past value so that 2030 is not left in the table.
                Sql(conn, "update mivazo_time set mivazo_time_otherE='2000-01-01 00:00:00'");
            }
            File.Delete(wav);
        }

        [Fact]
        public void Links_renumber_people_and_the_days_code_resets_their_states()
        {
            using (mainForm f = new mainForm())
            {
                string conn = Database(f);
                // Two of the three people hold a result other than 谢谢参与.
                Sql(conn, "insert into mivazo_people (mivazo_people_name, mivazo_people_markPlanState) values ('张一', '一等奖'), ('张二', '谢谢参与'), ('张三', '二等奖')");
                using (CALBEVIK_SYSTEM_SETTINGS s = new CALBEVIK_SYSTEM_SETTINGS())
                {
                    Call(s, "uiLinkLabel2_Click", s, EventArgs.Empty);
                    Call(s, "uiLinkLabel3_Click", s, EventArgs.Empty);
                    // After both link handlers run, 张一 has code 3 and no1 1.
                    Assert.Equal("3,1", Sql(conn, "select mivazo_people_code || ',' || mivazo_people_no1 from mivazo_people where mivazo_people_name='张一'"));

                    TextBox code = Control<UITextBox>(s, "uiTextBox_special");
                    // A code other than the day's leaves both results in place.
                    code.Text = "20000101";
                    Call(s, "button_reset_all_Click", s, EventArgs.Empty);
                    Assert.Equal(2, Sql(conn, "select count(*) from mivazo_people where mivazo_people_markPlanState<>'谢谢参与'"));
                    // get_dateTime_str_verification(8) gives the code the reset accepts, and every
                    // state becomes 谢谢参与.
                    code.Text = tc.get_dateTime_str_verification(8);
                    Call(s, "button_reset_all_Click", s, EventArgs.Empty);
                    Assert.Equal(0, Sql(conn, "select count(*) from mivazo_people where mivazo_people_markPlanState<>'谢谢参与'"));
                    Assert.Equal("初始化成功！", ((CALBEVIK_MESSAGE_BOX)Dialogs[Dialogs.Count - 1]).messageBoxInfo);
                }
            }
        }

        [Fact]
        public void Typed_codes_and_keys_open_their_windows()
        {
            using (CALBEVIK_SYSTEM_SETTINGS s = new CALBEVIK_SYSTEM_SETTINGS())
            {
                TextBox code = Control<UITextBox>(s, "uiTextBox_special");
                // Each word followed by a key-up opens one dialog and clears the box; the dialogs
                // are recorded in the order the words are typed.
                foreach (string typed in new[] { "注册", "字体", "溯源" })
                {
                    code.Text = typed;
                    Call(s, "uiTextBox_special_KeyUp", code, new KeyEventArgs(Keys.A));
                    Assert.Equal("", code.Text);
                }
                Assert.Equal(CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GetLocalRegCode(), Control<UITextBox>(Assert.IsType<RegisterForm>(Dialogs[0]), "uiTextBox_machineCode").Text);
                Assert.IsType<settingsFontAndColor>(Dialogs[1]);
                Assert.IsType<CALBEVIK_MESSAGE_BOX>(Dialogs[2]);

                Key(s, "CALBEVIK_SYSTEM_SETTINGS_KeyDown", Keys.F1);
                // The help text appears only after the help form's Load handler has run.
                CALBEVIK_HELP_FORM h = Assert.IsType<CALBEVIK_HELP_FORM>(Dialogs[3]);
                Call(h, "CALBEVIK_HELP_FORM_Load", h, EventArgs.Empty);
                Assert.Contains("初始化抽签池数据：先在搜索框输入当天日期", Control<UITextBox>(h, "uiTextBox_help").Text);

                // The form is shown first so that hiding it on Escape can be checked.
                s.Show();
                // Answering No to the save question lets Escape hide the form without saving.
                Answer = DialogResult.No;
                Key(s, "CALBEVIK_SYSTEM_SETTINGS_KeyDown", Keys.Escape);
                Assert.Equal("是否保存文件？", Messages[Messages.Count - 1]);
                Assert.False(s.Visible);
            }
        }

        [Fact]
        public void Fonts_and_colours_are_stored_as_the_main_window_reads_them()
        {
            using (mainForm f = new mainForm())
            {
                // Colour dialogs get RGB 1, 20, 255; any other common dialog is treated as a font
                // dialog and gets 36 pt italic.
                Pick = d =>
                {
                    if (d is ColorDialog c)
                    {
                        c.Color = Color.FromArgb(1, 20, 255);
                    }
                    else
                    {
                        ((FontDialog)d).Font = new Font("微软雅黑", 36F, FontStyle.Italic);
                    }
                };
                OnDialog = d =>
                {
                    if (d is settingsFontAndColor s)
                    {
                        // The clicked button is passed as sender, and it decides which setting the
                        // picked colour or font goes to.
                        Call(s, "uiButton_color_Click", Control<UIButton>(s, "uiButton_titleColor"), EventArgs.Empty);
                        Call(s, "uiButton_font_Click", Control<UIButton>(s, "uiButton_planFontR"), EventArgs.Empty);
                        Call(s, "uiButton_save_Click", s, EventArgs.Empty);
                    }
                    return DialogResult.OK;
                };
                Key(f, "mainForm_KeyDown", Keys.Insert);
                // Colours are stored with three digits per channel, so 1 is written as 001 and 20
                // as 020.
                Assert.Equal("RGB(001,020,255)", Ini("MIVAZO", "comboBox_titleColor"));
                // The left plan colour, not picked here, is also present after the save.
                Assert.Equal("RGB(255,255,000)", Ini("MIVAZO", "comboBox_planColorL"));
                // Comparing ToArgb avoids Color equality, which also compares how the colour was
                // named.
                Assert.Equal(Color.FromArgb(1, 20, 255).ToArgb(), Control<Label>(f, "label_titleTopMiddle").ForeColor.ToArgb());
                Font shown = Control<Label>(f, "label01A").Font;
                Assert.Equal(36F, shown.Size);
                Assert.Equal(FontStyle.Italic, shown.Style);
            }
        }

        [Fact]
        public void Extra_conditions_select_the_next_pool()
        {
            // Written before the main form is built, so it is in place when the form reads the
            // ini.
            tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_planNumber", "1", ini);
            using (mainForm f = new mainForm())
            {
                string conn = Database(f);
                Sql(conn, "insert into mivazo_round (mivazo_round_no1, mivazo_round_planName, mivazo_round_planNumber, mivazo_round_planDataSheet, mivazo_round_invalid) values (1, '一等奖', 3, '', 1)");
                // The departments are A1, A2, B1 and B2; NOT LIKE B% leaves the two A people, both
                // named with 张.
                Sql(conn, "insert into mivazo_people (mivazo_people_name, mivazo_people_department, mivazo_people_planDataSheet) values ('张一', 'A1', ''), ('张二', 'A2', ''), ('李四', 'B1', ''), ('王五', 'B2', '')");
                OnDialog = d =>
                {
                    if (d is extraConditionsForm x)
                    {
                        Control<CheckBox>(x, "checkBoxPLAN01").Checked = true;
                        Control<UIComboBox>(x, "comboBoxPLAN_condiField01").Text = "_people_department";
                        Control<UIComboBox>(x, "comboBoxPLAN_likeNOTlike_01").Text = "NOT LIKE";
                        Control<UIComboBox>(x, "comboBoxPLAN_wildcard01").Text = "B%";
                        Call(x, "uiButton_save_Click", x, EventArgs.Empty);
                    }
                    return DialogResult.OK;
                };
                Key(f, "mainForm_KeyDown", Keys.F2);
                // Only the first condition was set; the save writes the others as notChecked, and
                // andOR 01 keeps AND although the test never sets it.
                Assert.Equal("Checked", Ini("PLAN", "checkBoxPLAN01"));
                Assert.Equal("notChecked", Ini("PLAN", "checkBoxPLAN02"));
                Assert.Equal("AND", Ini("PLAN", "comboBoxPLAN_andOR_01"));
                Assert.Equal("_people_department", Ini("PLAN", "comboBoxPLAN_condiField01"));
                Assert.Equal("NOT LIKE", Ini("PLAN", "comboBoxPLAN_likeNOTlike_01"));
                Assert.Equal("B%", Ini("PLAN", "comboBoxPLAN_wildcard01"));

                Call(f, "buttonR_Click", f, EventArgs.Empty);
                // The round asks for 3, but only 2 candidates remain, and the first entry of
                // myStrArrB is one of them.
                Assert.Equal(2, Get(f, "my_AB_strArr_failureCounter"));
                Assert.StartsWith("张", ((string[])Get(f, "myStrArrB"))[0]);
            }
        }

        [Fact]
        public void Help_forms_open_from_their_keys_and_menus()
        {
            using (mainForm f = new mainForm())
            {
                Key(f, "mainForm_KeyDown", Keys.F1);
                // F1 and this menu item each open a helpForm, and the next menu item opens an
                // aboutSystemForm.
                Call(f, "帮助信息F1ToolStripMenuItem_Click", f, EventArgs.Empty);
                Call(f, "功能简介FToolStripMenuItem_Click", f, EventArgs.Empty);
                Assert.Contains("F2：附加条件设置", Control<UITextBox>(Assert.IsType<helpForm>(Dialogs[0]), "uiTextBox_help").Text);
                Assert.IsType<helpForm>(Dialogs[1]);
                Assert.Contains("计划抽签", Control<UITextBox>(Assert.IsType<aboutSystemForm>(Dialogs[2]), "uiTextBox_help").Text);
            }
        }

        [Fact]
        public void Source_3_goes_through_the_activation_check_which_refuses_and_exits()
        {
            string json = Path.Combine(Dir, "settings", "settings.json");
            string shipped = File.ReadAllText(json);
            try
            {
                // The Replace needs the exact text, with one space after the colon; finally
                // restores the shipped file whatever happens.
                File.WriteAllText(json, shipped.Replace("\"SETTINGS_WHICH_DATABASE\": \"1\"", "\"SETTINGS_WHICH_DATABASE\": \"3\""));
                // Building the main form with source 3 ends in ExitException, after the error
                // message has been recorded.
                Assert.Throws<ExitException>(() => new mainForm());
                Assert.Equal("软件系统异常，请联系软件开发人员！", Messages[0]);
            }
            finally
            {
                File.WriteAllText(json, shipped);
            }
        }
    }
}
