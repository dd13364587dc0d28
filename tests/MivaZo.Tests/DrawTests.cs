using System;
using System.Windows.Forms;
using Xunit;
using static MivaZo.Tests.AppUnderTest;

namespace MivaZo.Tests
{
    [Collection("MivaZo")]
    public class DrawTests
    {
        private readonly normemex_class tc = new normemex_class();
        private readonly string ini;

        public DrawTests()
        {
            Init();
            ini = System.IO.Path.Combine(Dir, "settings", "settings.ini");
            tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_planNumber", "2", ini);
        }

        // 两轮计划：一等奖抽 2 人（A 组），二等奖抽 1 人（全部）；五个人，三个在 A 组
        private static string Seed(mainForm f)
        {
            string conn = Database(f);
            Sql(conn, "insert into mivazo_round (mivazo_round_no1, mivazo_round_planName, mivazo_round_planNumber, mivazo_round_planDataSheet, mivazo_round_tempName, mivazo_round_tempNumber, mivazo_round_tempDataSheet, mivazo_round_invalid) values (1, '一等奖', 2, 'A', '即兴一', 1, '', 1), (2, '二等奖', 1, '', '', 0, '', 1)");
            Sql(conn, "insert into mivazo_people (mivazo_people_name, mivazo_people_planDataSheet, mivazo_people_tempDataSheet) values ('张一', 'A', ''), ('张二', 'A', ''), ('张三', 'A', ''), ('李四', 'B', ''), ('王五', 'B', '')");
            return conn;
        }

        private static string Text(mainForm f, string label)
        {
            return Control<Label>(f, label).Text;
        }

        private static void Click(mainForm f, string handler)
        {
            Call(f, handler, f, EventArgs.Empty);
        }

        [Fact]
        public void Rounds_step_and_wrap_and_load_their_pool()
        {
            using (mainForm f = new mainForm())
            {
                Seed(f);
                Click(f, "buttonR_Click");
                Assert.Equal("1", Control<TextBox>(f, "textBoxNumber").Text);
                Assert.Equal("一等奖", Text(f, "label_titleCenterMiddle"));
                Assert.Equal(3, Get(f, "my_AB_strArr_failureCounter"));
                Call(f, "mainForm_KeyDown", f, new KeyEventArgs(Keys.Right));
                Assert.Equal("二等奖", Text(f, "label_titleCenterMiddle"));
                Assert.Equal(5, Get(f, "my_AB_strArr_failureCounter"));
                Click(f, "buttonR_Click");
                Assert.Equal("1", Control<TextBox>(f, "textBoxNumber").Text);
                Call(f, "mainForm_KeyDown", f, new KeyEventArgs(Keys.Left));
                Assert.Equal("2", Control<TextBox>(f, "textBoxNumber").Text);
            }
        }

        [Fact]
        public void Start_stop_and_save_mark_the_winners_and_reload_them()
        {
            using (mainForm f = new mainForm())
            {
                string conn = Seed(f);
                Click(f, "buttonR_Click");
                Call(f, "mainForm_KeyDown", f, new KeyEventArgs(Keys.Space));
                Assert.True(Control<Timer>(f, "timer1").Enabled);
                Click(f, "timer1_Tick");
                // 滚动中保存无效
                Call(f, "mainForm_KeyDown", f, new KeyEventArgs(Keys.N));
                Assert.Equal(0, Sql(conn, "select count(*) from mivazo_people where mivazo_people_markPlanState='一等奖'"));
                Call(f, "mainForm_KeyDown", f, new KeyEventArgs(Keys.Space));
                Assert.False(Control<Timer>(f, "timer1").Enabled);
                string w1 = Text(f, "label01A"), w2 = Text(f, "label02A");
                Assert.StartsWith("张", w1);
                Assert.StartsWith("张", w2);
                Assert.NotEqual(w1, w2);
                Assert.Equal("", Text(f, "label03A"));

                Call(f, "mainForm_KeyDown", f, new KeyEventArgs(Keys.N));
                Assert.Equal(2, Sql(conn, "select count(*) from mivazo_people where mivazo_people_markPlanState='一等奖' and mivazo_people_selectedTime is not null"));

                // 换到别的轮再回来：显示已保存的中奖人
                Click(f, "buttonR_Click");
                Click(f, "buttonL_Click");
                Assert.Equal("一等奖", Text(f, "label_titleTopMiddle"));
                Assert.Contains(Text(f, "label01A"), new[] { w1, w2 });
                Assert.Contains(Text(f, "label02A"), new[] { w1, w2 });
            }
        }
    
        private static void Roll(mainForm f, string handler)
        {
            Click(f, handler);
            Click(f, "timer1_Tick");
            Click(f, handler);
        }

        [Fact]
        public void Auto_save_mode_saves_by_itself_after_the_stop()
        {
            tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_result_saveMode", "自动保存", ini);
            using (mainForm f = new mainForm())
            {
                string conn = Seed(f);
                Click(f, "buttonR_Click");
                Roll(f, "button_start_Click");
                Assert.True(Control<Timer>(f, "timerAUTOsave").Enabled);
                for (int i = 0; i < 3; i++)
                {
                    Click(f, "timerAUTOsave_Tick");
                }
                Assert.Equal(2, Sql(conn, "select count(*) from mivazo_people where mivazo_people_markPlanState='一等奖'"));
            }
        }

        [Fact]
        public void Temp_rounds_roll_stop_and_save_their_own_state()
        {
            tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_tempNumber", "1", ini);
            using (mainForm f = new mainForm())
            {
                string conn = Seed(f);
                Click(f, "buttonR2_Click");
                Assert.Equal("A", Control<TextBox>(f, "textBoxABC").Text);
                Assert.Equal("即兴一", Text(f, "label_titleCenterMiddle"));
                Click(f, "buttonJIXING_Click");
                Assert.Equal("即兴停止", Control<Button>(f, "buttonJIXING").Text);
                Click(f, "timer1_Tick");
                Click(f, "buttonJIXING_Click");
                Assert.Equal("即兴开始", Control<Button>(f, "buttonJIXING").Text);
                Assert.NotEqual("", Text(f, "label01A"));
                Click(f, "button_temp_save_Click");
                Assert.Equal(1, Sql(conn, "select count(*) from mivazo_people where mivazo_people_markTempState='即兴一'"));
                Assert.Equal(0, Sql(conn, "select count(*) from mivazo_people where mivazo_people_markPlanState<>'谢谢参与'"));
                Click(f, "buttonL2_Click");
                Assert.Equal("A", Control<TextBox>(f, "textBoxABC").Text);
                Assert.Equal(Text(f, "label_titleTopMiddle"), "即兴一");
            }
        }

        [Fact]
        public void Show_the_theme_and_hide_everything()
        {
            using (mainForm f = new mainForm())
            {
                Seed(f);
                Click(f, "buttonR_Click");
                Click(f, "button_SHOW_Click");
                Assert.Equal("年会抽奖", Text(f, "label_titleCenterMiddle"));
                Click(f, "buttonHIDE_Click");
                Assert.Equal("", Text(f, "label_titleCenterMiddle"));
                Assert.Equal("", Text(f, "label_titleTopMiddle"));
                // 清空后不能开始
                Click(f, "button_start_Click");
                Assert.False(Control<Timer>(f, "timer1").Enabled);
            }
        }

        [Fact]
        public void Reset_needs_the_days_code()
        {
            using (mainForm f = new mainForm())
            {
                string conn = Seed(f);
                Sql(conn, "update mivazo_people set mivazo_people_markPlanState='一等奖', mivazo_people_markTempState='即兴一'");
                TextBox pwd = Control<TextBox>(f, "textBox_pwd");
                pwd.Text = "19990101";
                Click(f, "button_reset_Click");
                Assert.Contains("验证码错误", Control<TextBox>(f, "textBoxINFO").Text);
                Assert.Equal(5, Sql(conn, "select count(*) from mivazo_people where mivazo_people_markPlanState='一等奖'"));

                pwd.Text = DateTime.Now.ToString("yyyyMMdd");
                Click(f, "button_reset_Click");
                Assert.Equal(0, Sql(conn, "select count(*) from mivazo_people where mivazo_people_markPlanState<>'谢谢参与' or mivazo_people_markTempState<>'谢谢参与'"));
                Assert.Equal("初始化成功！", ((CALBEVIK_MESSAGE_BOX)Dialogs[0]).messageBoxInfo);
            }
        }

        [Fact]
        public void Pool_filters_refuse_an_empty_pool_and_apply_extra_conditions()
        {
            tc.write_ini_by_sectionKeyValueFilePath("PLAN", "checkBoxPLAN01", "Checked", ini);
            tc.write_ini_by_sectionKeyValueFilePath("PLAN", "comboBoxPLAN_wildcard01", "%三%", ini);
            using (mainForm f = new mainForm())
            {
                string conn = Seed(f);
                Click(f, "buttonR_Click");
                Assert.Equal(1, Get(f, "my_AB_strArr_failureCounter"));

                Sql(conn, "update mivazo_people set mivazo_people_invalid=0 where mivazo_people_name='张三'");
                Click(f, "buttonR_Click");
                Click(f, "buttonL_Click");
                Assert.Equal(0, Get(f, "my_AB_strArr_failureCounter"));
                Click(f, "button_start_Click");
                Assert.False(Control<Timer>(f, "timer1").Enabled);
                Assert.Contains("无效开始", Control<TextBox>(f, "textBoxINFO").Text);
            }
        }

        [Fact]
        public void Extra_condition_patterns_go_as_parameters_and_an_OR_run_stays_inside_the_pool()
        {
            // 通配符里有单引号
            tc.write_ini_by_sectionKeyValueFilePath("PLAN", "checkBoxPLAN01", "Checked", ini);
            tc.write_ini_by_sectionKeyValueFilePath("PLAN", "comboBoxPLAN_wildcard01", "%'%", ini);
            using (mainForm f = new mainForm())
            {
                string conn = Seed(f);
                Sql(conn, "insert into mivazo_people (mivazo_people_name, mivazo_people_planDataSheet, mivazo_people_tempDataSheet) values ('O''Neil', 'A', '')");
                Click(f, "buttonR_Click");
                Assert.Equal(1, Get(f, "my_AB_strArr_failureCounter"));
            }

            // 五个条件，最后一个以 OR 连接：只在 A 组里选，不会带进 B 组的李四
            for (int i = 1; i <= 5; i++)
            {
                tc.write_ini_by_sectionKeyValueFilePath("PLAN", "checkBoxPLAN0" + i, "Checked", ini);
                tc.write_ini_by_sectionKeyValueFilePath("PLAN", "comboBoxPLAN_wildcard0" + i, "%", ini);
            }
            tc.write_ini_by_sectionKeyValueFilePath("PLAN", "comboBoxPLAN_andOR_05", "OR", ini);
            tc.write_ini_by_sectionKeyValueFilePath("PLAN", "comboBoxPLAN_wildcard05", "%四%", ini);
            using (mainForm f = new mainForm())
            {
                Seed(f);
                Click(f, "buttonR_Click");
                Assert.Equal(3, Get(f, "my_AB_strArr_failureCounter"));
            }
        }

        [Fact]
        public void Several_winners_line_up_across_or_down_by_the_show_mode()
        {
            foreach (string mode in new[] { "横向", "纵向" })
            {
                tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_showMode", mode, ini);
                using (mainForm f = new mainForm())
                {
                    Seed(f);
                    Click(f, "buttonR_Click");
                    Roll(f, "button_start_Click");
                    Label l1 = Control<Label>(f, "label01A"), l2 = Control<Label>(f, "label02A");
                    if (mode == "横向")
                    {
                        Assert.Equal(l1.Top, l2.Top);
                        Assert.True(l2.Left > l1.Left);
                    }
                    else
                    {
                        Assert.True(l2.Top > l1.Top);
                    }
                }
            }
        }
    }
}
