/*
 * Runs the people and round features end to end. Workbooks are written to the temp folder with
 * NPOI, and the forms' event handlers are invoked by name through Call. Results are checked in
 * list views, in Messages and in the database that Database returns. The OnDialog callback answers
 * every dialog the application opens, including nested ones such as the person editor opened from
 * the import list. Several tests finish by pressing buttonR or buttonR2 on the main window, to
 * show that the stored people and rounds feed the draw.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;
using static MivaZo.Tests.AppUnderTest;

namespace MivaZo.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so these tests do not run at the
    /// same time while they share the static OnDialog, Messages and temp files.
    /// </summary>
    [Collection("MivaZo")]
    public class PeopleAndRoundsTests
    {
        /// <summary>
        /// These are the eight headers in the order the import expects; the refused-sheet test
        /// drops 即兴名单 from this set to get the missing-column message.
        /// </summary>
        private static readonly string[] Heads = { "排序1", "排序2", "姓名", "手机", "公司/部门", "计划名单", "即兴名单", "备注" };

        /// <summary>
        /// xUnit builds a new instance for each test, so Init runs before every test.
        /// </summary>
        public PeopleAndRoundsTests()
        {
            Init();
        }

        // 第一行是表头，其余每行一个人
        private static string Workbook(IWorkbook wb, string file, params string[][] rows)
        {
            // Every cell is written as a string, so values such as 1 and 13800000001 reach the
            // import as text.
            ISheet sheet = wb.CreateSheet("人员");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    row.CreateCell(c).SetCellValue(rows[r][c]);
                }
            }
            // FileMode.Create overwrites a file of the same name from an earlier run; the caller
            // must match the extension to the workbook kind, HSSF for .xls and XSSF for .xlsx.
            string path = Path.Combine(Path.GetTempPath(), file);
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                wb.Write(fs);
            }
            return path;
        }

        /// <summary>
        /// Passes the form as sender with EventArgs.Empty, as a click without event data would.
        /// </summary>
        private static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        private static T Box<T>(Form f, string name) where T : Control
        {
            return Control<T>(f, name);
        }

        // Mono 的 ListView 有了句柄才记得选中的行
        private static void Select(ListView list, int i)
        {
            // Reading Handle is what creates the handle, so this assert has a side effect the
            // selection needs.
            Assert.NotEqual(IntPtr.Zero, list.Handle);
            list.Items[i].Selected = true;
        }

        [Fact]
        public void Import_a_workbook_then_edit_and_delete_people_from_the_list()
        {
            // Row 1 has an empty 即兴名单 cell; row 2 has T there plus a note. Only row 1 survives,
            // with its name edited.
            string path = Workbook(new XSSFWorkbook(), "people.xlsx", Heads,
                new[] { "1", "", "张一", "13800000001", "销售部", "A", "", "" },
                new[] { "2", "", "李二", "13800000002", "技术部", "A", "T", "备注二" });
            using (mainForm f = new mainForm())
            {
                string conn = Database(f);
                // One callback answers both levels: the import dialog and the peopleEditForm each
                // double-click opens from inside it.
                OnDialog = form =>
                {
                    if (form is daoRuPeopleInfoForm d)
                    {
                        // Loading fills the list from the file, and the import button writes both
                        // rows to the database before any edit.
                        Call(d, "get_data_from_excel", path);
                        Click(d, "uiButton_import_Click");
                        ListView list = Box<ListView>(d, "listView_1");
                        Assert.Equal("张一", list.Items[0].SubItems[2].Text);
                        // 双击第一行：改姓名；双击第二行：删除
                        Select(list, 0);
                        Click(d, "listView_1_DoubleClick");
                        Assert.Equal("张一改", list.Items[0].SubItems[2].Text);
                        Select(list, 1);
                        Click(d, "listView_1_DoubleClick");
                        Assert.Equal(1, list.Items.Count);
                    }
                    else if (form is peopleEditForm p)
                    {
                        Click(p, "peopleEditForm_Load");
                        // The name loaded into the editor shows which row was double-clicked.
                        if (Box<TextBox>(p, "uiTextBox_NAME").Text == "张一")
                        {
                            Box<TextBox>(p, "uiTextBox_NAME").Text = "张一改";
                            Click(p, "uiButton_update_Click");
                        }
                        else
                        {
                            Click(p, "uiButton_delete_Click");
                        }
                        // Returning the editor's own DialogResult, set by its update or delete
                        // handler, hands that outcome back to the import list.
                        return p.DialogResult;
                    }
                    // Any other dialog, such as a message box, is answered OK.
                    return DialogResult.OK;
                };
                Click(f, "数据导入ToolStripMenuItem_Click");
                // The message counts 2 because both rows were written before one was deleted.
                Assert.Contains("成功导入2条", Messages[0]);
                Assert.Equal(1, Sql(conn, "select count(*) from mivazo_people"));
                // Besides the edited name, this checks the fields the import fills itself. Code
                // and no1 are both 1, and both states are 谢谢参与 although the sheet has no state
                // column. Invalid is 1, dataFrom holds the file name without its folder, and a
                // register time is set.
                Assert.Equal(1, Sql(conn, "select count(*) from mivazo_people where mivazo_people_name='张一改' and mivazo_people_code='1' and mivazo_people_no1='1' and mivazo_people_contact1='13800000001' and mivazo_people_department='销售部' and mivazo_people_planDataSheet='A' and mivazo_people_markPlanState='谢谢参与' and mivazo_people_markTempState='谢谢参与' and mivazo_people_invalid=1 and mivazo_people_dataFrom='people.xlsx' and mivazo_people_registerTime is not null"));
            }
        }

        [Fact]
        public void Import_refuses_a_sheet_missing_a_column_and_skips_rows_without_a_name()
        {
            string missing = Workbook(new HSSFWorkbook(), "missing.xls", new[] { "排序1", "排序2", "姓名", "手机", "公司/部门", "计划名单", "备注" }, new[] { "1", "", "张一", "1", "", "A", "" });
            string noName = Workbook(new HSSFWorkbook(), "noname.xls", Heads, new[] { "1", "", "", "13800000001", "", "A", "", "" }, new[] { "2", "", "李二", "13800000002", "", "A", "", "" });
            using (mainForm f = new mainForm())
            {
                string conn = Database(f);
                using (daoRuPeopleInfoForm d = new daoRuPeopleInfoForm())
                {
                    // The missing column is reported on loading, so the import that follows finds
                    // nothing loaded.
                    Call(d, "get_data_from_excel", missing);
                    Assert.Equal("Excel缺少【即兴名单】列，无法导入！", Messages[0]);
                    Click(d, "uiButton_import_Click");
                    Assert.Equal("当前没有数据！", Messages[1]);

                    Call(d, "get_data_from_excel", noName);
                    Click(d, "uiButton_import_Click");
                    // The blank-name row is counted as skipped, and only 李二 reaches the table.
                    Assert.Equal("导入完成！成功导入1条，跳过姓名为空的1条。", Messages[2]);
                    Assert.Equal("李二", Sql(conn, "select mivazo_people_name from mivazo_people"));
                }
            }
        }

        [Fact]
        public void Invalid_flag_in_the_editor_takes_a_person_out_of_the_pool()
        {
            using (mainForm f = new mainForm())
            {
                string conn = Database(f);
                // The insert sets no invalid value, yet the editor loads it as 1.
                Sql(conn, "insert into mivazo_people (mivazo_people_name, mivazo_people_contact1, mivazo_people_planDataSheet) values ('张一', '1', 'A')");
                using (peopleEditForm p = new peopleEditForm())
                {
                    p.ID = Sql(conn, "select mivazo_people_key from mivazo_people").ToString();
                    Click(p, "peopleEditForm_Load");
                    TextBox invalid = Box<TextBox>(p, "uiTextBox_invalid");
                    Assert.Equal("1", invalid.Text);
                    // 只有“1”是可用，其他输入都变成“0”；键入的字替换框里的字
                    invalid.Text = "x";
                    Call(p, "uiTextBox_invalid_KeyUp", invalid, new KeyEventArgs(Keys.X));
                    Assert.Equal("0", invalid.Text);
                    invalid.SelectedText = "1";
                    Call(p, "uiTextBox_invalid_KeyUp", invalid, new KeyEventArgs(Keys.D1));
                    Assert.Equal("1", invalid.Text);
                    invalid.SelectedText = "0";
                    Call(p, "uiTextBox_invalid_KeyUp", invalid, new KeyEventArgs(Keys.D0));
                    Assert.Equal("0", invalid.Text);
                    Click(p, "uiButton_update_Click");
                    Assert.Equal(DialogResult.OK, p.DialogResult);
                }
                // Saving with 0 stores false, read back after the editor is disposed.
                Assert.Equal(false, Sql(conn, "select mivazo_people_invalid from mivazo_people"));
                // This sets up a one-person round on sheet A, and reset_settings re-reads the ini
                // plan number of 1. The draw then has a round whose pool could only hold 张一.
                Sql(conn, "insert into mivazo_round (mivazo_round_no1, mivazo_round_planName, mivazo_round_planNumber, mivazo_round_planDataSheet, mivazo_round_invalid) values (1, '一等奖', 1, 'A', 1)");
                new normemex_class().write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_planNumber", "1", Path.Combine(Dir, "settings", "settings.ini"));
                Call(f, "reset_settings");
                Click(f, "buttonR_Click");
                // The same counter is 2 in the extra-conditions test, where two people qualify, so
                // 0 here shows that the person marked 0 was left out.
                Assert.Equal(0, Get(f, "my_AB_strArr_failureCounter"));
            }
        }

        [Fact]
        public void Export_writes_people_with_their_results()
        {
            // The path is handed to set_data_to_excel on whatever dialog the export menu opens;
            // the file is read only after the main form is disposed.
            string path = Path.Combine(Path.GetTempPath(), "export.xlsx");
            using (mainForm f = new mainForm())
            {
                string conn = Database(f);
                Sql(conn, "insert into mivazo_people (mivazo_people_name, mivazo_people_contact1, mivazo_people_markPlanState, mivazo_people_selectedTime) values ('张一', '13800000001', '一等奖', '2026-01-02 03:04:05'), ('李二', '13800000002', '谢谢参与', null)");
                OnDialog = form =>
                {
                    Call(form, "set_data_to_excel", path);
                    return DialogResult.OK;
                };
                Click(f, "数据导出BToolStripMenuItem_Click");
            }
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                ISheet sheet = new XSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal("计划状态", sheet.GetRow(0).GetCell(8).StringCellValue);
                // LastRowNum is zero-based, so 2 means a header plus both people.
                Assert.Equal(2, sheet.LastRowNum);
                IRow winner = sheet.GetRow(1);
                Assert.Equal("张一", winner.GetCell(2).StringCellValue);
                Assert.Equal("13800000001", winner.GetCell(3).StringCellValue);
                Assert.Equal("一等奖", winner.GetCell(8).StringCellValue);
                // No temp state was inserted, yet the export shows 谢谢参与 in column 9; column 10
                // carries the selected time as text.
                Assert.Equal("谢谢参与", winner.GetCell(9).StringCellValue);
                Assert.Equal("2026-01-02 03:04:05", winner.GetCell(10).StringCellValue);
                Assert.Equal("谢谢参与", sheet.GetRow(2).GetCell(8).StringCellValue);
            }
        }

        [Fact]
        public void Rounds_set_up_in_the_form_are_what_the_main_window_steps_through()
        {
            using (mainForm f = new mainForm())
            {
                string conn = Database(f);
                OnDialog = form =>
                {
                    // Fills the round fields and clicks add; a temp number of 1 is given only
                    // together with a temp name.
                    Action<string, string, string, string> add = (no1, plan, number, temp) =>
                    {
                        Box<TextBox>(form, "uiTextBox_NO1").Text = no1;
                        Box<TextBox>(form, "uiTextBox_planName").Text = plan;
                        Box<TextBox>(form, "uiTextBox_planNumber").Text = number;
                        Box<TextBox>(form, "uiTextBox_tempName").Text = temp;
                        Box<TextBox>(form, "uiTextBox_tempNumber").Text = temp == "" ? "" : "1";
                        Click(form, "uiButton_add_Click");
                    };
                    // 31 is refused with the 1-30 range message, so this call adds no round.
                    add("1", "一等奖", "31", "");
                    Assert.Contains("数量为1-30", Messages[0]);
                    add("1", "一等奖", "1", "");
                    add("2", "二等奖", "2", "即兴一");
                    add("2", "三等奖", "3", "");
                    // 三等奖排在第 2 轮；选中它删除，剩下的顺序重排为 1、2
                    ListView list = Box<ListView>(form, "listView_1");
                    // Selecting a row loads it into the fields, which the title assert checks
                    // before delete acts on it.
                    Select(list, 1);
                    Assert.Equal("三等奖", Box<TextBox>(form, "uiTextBox_planName").Text);
                    Click(form, "uiButton_delete_Click");
                    return DialogResult.OK;
                };
                Click(f, "奖项设置ToolStripMenuItem_Click");
                // 两轮的计划、即兴编码各不相同
                Assert.Equal(4, Sql(conn, "select count(distinct c) from (select mivazo_round_planCode c from mivazo_round union all select mivazo_round_tempCode from mivazo_round) where length(c)=25"));

                // Each buttonR click advances the main window: first round 1's title, then round
                // 2's, and the third click leaves 1 in textBoxNumber.
                Click(f, "buttonR_Click");
                Assert.Equal("一等奖", Control<Label>(f, "label_titleCenterMiddle").Text);
                Click(f, "buttonR_Click");
                Assert.Equal("二等奖", Control<Label>(f, "label_titleCenterMiddle").Text);
                Click(f, "buttonR_Click");
                Assert.Equal("1", Control<TextBox>(f, "textBoxNumber").Text);
                // 即兴一在第 2 轮：《/》在 A、B 之间循环
                Click(f, "buttonR2_Click");
                Click(f, "buttonR2_Click");
                Assert.Equal("B", Control<TextBox>(f, "textBoxABC").Text);
                Assert.Equal("即兴一", Control<Label>(f, "label_titleCenterMiddle").Text);
                Click(f, "buttonR2_Click");
                Assert.Equal("A", Control<TextBox>(f, "textBoxABC").Text);
            }
        }
    }
}
