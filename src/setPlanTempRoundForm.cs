/*
 * Manages the draw rounds stored in a per-user table for one user. The constructor reads the
 * connection string and table suffix before Load fills the list view with valid rounds. Selecting
 * a row copies it into the input boxes. Add, update and delete all go through exe_round_sql, which
 * binds every input box as a parameter, renumbers the rounds 1..N, writes the plan and impromptu
 * round counts to settings.ini, and reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MivaZo
{
    // 抽签管理：抽签轮的新增、修改、删除，计划和即兴的轮数写入配置文件
    public partial class setPlanTempRoundForm : Form
    {
        normemex_class tc = new normemex_class();
        /// <summary>
        /// Stays empty unless the settings select data source 1; in that case every query in this
        /// form goes to its catch branch.
        /// </summary>
        string DATASOURCE_STR = "";
        /// <summary>
        /// Appended to every table name, so each user ID reads and writes its own mivazo_round
        /// table.
        /// </summary>
        string normemex_user_id = "";

        public setPlanTempRoundForm()
        {
            InitializeComponent();
            TopMost = false;
            KeyPreview = true;//设置这个属性，键盘输入先被窗体捕获
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
            // Must run in the constructor, before Load queries with DATASOURCE_STR and
            // normemex_user_id.
            my_settings_initi();
        }

        // 初始化配置和数据连接
        private void my_settings_initi()
        {
            normemex_user_id = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("ID");
            CALBEVIK_JSON_SETTINGS ZJS = new CALBEVIK_JSON_SETTINGS();
            CALBEVIK_JSON_SETTINGS ZJS_SETTINGS = ZJS.LOAD_SETTINGS_FROM_JSON(GlobalVariables.getSettingPath());
            // 只用本地数据源1；数据源2和3要先通过激活，这里不连接
            if (ZJS_SETTINGS.SETTINGS_WHICH_DATABASE == "1")
            {
                DATASOURCE_STR = ZJS_SETTINGS.SETTINGS_DATABASE;
            }
        }

        private void setPlanTempRoundForm_Load(object sender, EventArgs e)
        {
            get_listView_round_info();
        }

        // 读取抽签轮，更新listView；输入框清空，顺序填下一个号
        private void get_listView_round_info()
        {
            // Clear also removes the columns, so they are rebuilt on every refresh.
            listView_1.Clear();
            listView_1.Columns.Add("ID", 60, HorizontalAlignment.Center);
            listView_1.Columns.Add("顺序", 50, HorizontalAlignment.Right);
            listView_1.Columns.Add("计划主题", 200, HorizontalAlignment.Right);
            listView_1.Columns.Add("计划数量", 80, HorizontalAlignment.Right);
            listView_1.Columns.Add("计划名单", 120, HorizontalAlignment.Right);
            listView_1.Columns.Add("即兴主题", 200, HorizontalAlignment.Right);
            listView_1.Columns.Add("即兴数量", 80, HorizontalAlignment.Right);
            listView_1.Columns.Add("即兴名单", 120, HorizontalAlignment.Right);

            SqlConnection cmd_conn = new SqlConnection(DATASOURCE_STR);
            // Only rows with mivazo_round_invalid=1 are listed and counted, ordered by their order
            // number.
            SqlDataAdapter myCommand = new SqlDataAdapter("select * from mivazo_round" + normemex_user_id + " where mivazo_round_invalid=1 order by mivazo_round_no1", cmd_conn);
            try
            {
                cmd_conn.Open();
                DataSet ds = new DataSet();
                myCommand.Fill(ds);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // SubItem positions 0 to 7 follow the column order;
                    // listView_1_SelectedIndexChanged reads them back by these indexes, so the two
                    // must change together.
                    listView_1.Items.Add(new ListViewItem(new string[] {
                        dr["mivazo_round_key"].ToString(),
                        dr["mivazo_round_no1"].ToString(),
                        dr["mivazo_round_planName"].ToString(),
                        dr["mivazo_round_planNumber"].ToString(),
                        dr["mivazo_round_planDataSheet"].ToString(),
                        dr["mivazo_round_tempName"].ToString(),
                        dr["mivazo_round_tempNumber"].ToString(),
                        dr["mivazo_round_tempDataSheet"].ToString() }));
                }
                cmd_conn.Close();
                // The plan and impromptu round counts come from settings.ini, where exe_round_sql
                // stores them after each change.
                uiLabel_round.Text = "抽签轮：当前总共有" + listView_1.Items.Count.ToString() + "轮，计划" + tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_planNumber", 1000, Application.StartupPath + "\\settings\\settings.ini") + "轮，即兴" + tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_tempNumber", 1000, Application.StartupPath + "\\settings\\settings.ini") + "轮（A-J）。单击选中后修改或删除。";
            }
            catch (Exception ex)
            {
                // The list may be partly filled when the exception is thrown; the error is logged
                // and the inputs are still reset below.
                cmd_conn.Close();
                uiLabel_round.Text = "抽签轮：查询出现异常";
                tc.write_normemex_class_action_info("get_listView_round_info", ex.ToString());
            }
            uiTextBox_ID.Text = "";
            // Suggests the next order number, e.g. 4 listed rounds gives 5, so a plain add appends
            // at the end.
            uiTextBox_NO1.Text = (listView_1.Items.Count + 1).ToString();
            uiTextBox_planName.Text = "";
            uiTextBox_planNumber.Text = "";
            uiTextBox_planSHEET.Text = "";
            uiTextBox_tempName.Text = "";
            uiTextBox_tempNumber.Text = "";
            uiTextBox_tempSHEET.Text = "";
        }

        // 单击选中的抽签轮显示到输入框
        private void listView_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared; the boxes then keep the last
            // round's values.
            if (listView_1.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem lv = listView_1.SelectedItems[0];
            // A non-empty ID box is what lets update and delete run; each refresh clears it.
            uiTextBox_ID.Text = lv.SubItems[0].Text;
            uiTextBox_NO1.Text = lv.SubItems[1].Text;
            uiTextBox_planName.Text = lv.SubItems[2].Text;
            uiTextBox_planNumber.Text = lv.SubItems[3].Text;
            uiTextBox_planSHEET.Text = lv.SubItems[4].Text;
            uiTextBox_tempName.Text = lv.SubItems[5].Text;
            uiTextBox_tempNumber.Text = lv.SubItems[6].Text;
            uiTextBox_tempSHEET.Text = lv.SubItems[7].Text;
        }

        // 顺序大于0；计划和即兴至少填一个主题，填了主题的数量为1-30（主窗口最多30组）
        private bool check_round_info()
        {
            // Example: plan theme "A" with number 31 is rejected, while an empty plan theme lets
            // any plan number through because its range is not checked.
            int planNumber = tc.get_int_by_str(uiTextBox_planNumber.Text);
            int tempNumber = tc.get_int_by_str(uiTextBox_tempNumber.Text);
            if (tc.get_int_by_str(uiTextBox_NO1.Text) <= 0
                || (uiTextBox_planName.Text.Trim() == "" && uiTextBox_tempName.Text.Trim() == "")
                || (uiTextBox_planName.Text.Trim() != "" && (planNumber < 1 || planNumber > 30))
                || (uiTextBox_tempName.Text.Trim() != "" && (tempNumber < 1 || tempNumber > 30)))
            {
                MessageBox.Show("顺序必须大于0，计划主题和即兴主题至少填写一个，填写了主题的数量为1-30！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        // 新增抽签轮，计划和即兴各有自己的唯一编码
        private void uiButton_add_Click(object sender, EventArgs e)
        {
            if (check_round_info())
            {
                // The shift and the insert run as one batch. Example: rounds 1,2,3 and a new round
                // at order 2 turn the old 2,3 into 3,4, and the new row takes 2. The code column
                // gets the same value as the order.
                exe_round_sql(get_round_shift_sql() + "insert into mivazo_round" + normemex_user_id + " (mivazo_round_no1, mivazo_round_code, mivazo_round_planName, mivazo_round_planNumber, mivazo_round_planDataSheet, mivazo_round_planCode, mivazo_round_tempName, mivazo_round_tempNumber, mivazo_round_tempDataSheet, mivazo_round_tempCode, mivazo_round_invalid) values (@no1, @no1, @planName, @planNumber, @planDataSheet, @planCode, @tempName, @tempNumber, @tempDataSheet, @tempCode, 1);");
            }
        }

        // 修改选中的抽签轮，编码不变
        private void uiButton_update_Click(object sender, EventArgs e)
        {
            if (uiTextBox_ID.Text == "")
            {
                MessageBox.Show("请先选择要修改的抽签轮！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (check_round_info())
            {
                // Plan and impromptu codes are not in the SET list, so an update keeps them.
                // Example: moving round 3 to order 1 shifts the others from 1,2 to 2,3 and leaves
                // a gap that the renumbering closes.
                exe_round_sql(get_round_shift_sql() + "update mivazo_round" + normemex_user_id + " set mivazo_round_no1=@no1, mivazo_round_planName=@planName, mivazo_round_planNumber=@planNumber, mivazo_round_planDataSheet=@planDataSheet, mivazo_round_tempName=@tempName, mivazo_round_tempNumber=@tempNumber, mivazo_round_tempDataSheet=@tempDataSheet where mivazo_round_key=@key;");
            }
        }

        // 删除选中的抽签轮
        private void uiButton_delete_Click(object sender, EventArgs e)
        {
            if (uiTextBox_ID.Text == "")
            {
                MessageBox.Show("请先选择要删除的抽签轮！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("您正在删除顺序为【" + uiTextBox_NO1.Text + "】的抽签轮，是否确定删除？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Deleting leaves a gap in the order numbers, which exe_round_sql closes by
                // renumbering.
                exe_round_sql("delete from mivazo_round" + normemex_user_id + " where mivazo_round_key=@key;");
            }
        }

        // 执行抽签轮语句，值都从输入框取参数；然后按顺序重排为1..N，写入轮数，刷新列表
        private void exe_round_sql(string sql)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(DATASOURCE_STR))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand(sql, conn);
                    // Every statement gets the same parameter set, so one method can serve insert,
                    // update and delete.
                    cmd.Parameters.AddWithValue("@key", tc.get_int_by_str(uiTextBox_ID.Text));
                    cmd.Parameters.AddWithValue("@no1", tc.get_int_by_str(uiTextBox_NO1.Text));
                    cmd.Parameters.AddWithValue("@planName", uiTextBox_planName.Text.Trim());
                    cmd.Parameters.AddWithValue("@planNumber", tc.get_int_by_str(uiTextBox_planNumber.Text));
                    cmd.Parameters.AddWithValue("@planDataSheet", uiTextBox_planSHEET.Text.Trim());
                    // New codes are generated on every call, but only the insert statement stores
                    // them.
                    cmd.Parameters.AddWithValue("@planCode", tc.GetUniqueIdentifier25(1));
                    cmd.Parameters.AddWithValue("@tempName", uiTextBox_tempName.Text.Trim());
                    cmd.Parameters.AddWithValue("@tempNumber", tc.get_int_by_str(uiTextBox_tempNumber.Text));
                    cmd.Parameters.AddWithValue("@tempDataSheet", uiTextBox_tempSHEET.Text.Trim());
                    cmd.Parameters.AddWithValue("@tempCode", tc.GetUniqueIdentifier25(2));
                    cmd.ExecuteNonQuery();

                    // 主窗口的-/+和《/》按顺序号1..N读取抽签轮：按顺序重排为1..N，code同步
                    List<int> recordIds = new List<int>();
                    // Ties on the order number are broken by key, so the older row keeps the lower
                    // number. Example: after deleting order 2 from 1,2,3, the rows 1,3 become 1,2.
                    using (SqlDataReader reader = new SqlCommand("select mivazo_round_key from mivazo_round" + normemex_user_id + " where mivazo_round_invalid=1 order by mivazo_round_no1, mivazo_round_key", conn).ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            recordIds.Add(reader.GetInt32(0));
                        }
                    }
                    // Each row is rewritten one by one on the same open connection; the order
                    // number and code both become the row's position plus one.
                    for (int i = 0; i < recordIds.Count; i++)
                    {
                        SqlCommand updateCmd = new SqlCommand("update mivazo_round" + normemex_user_id + " set mivazo_round_no1=@no1, mivazo_round_code=@no1 where mivazo_round_key=@key;", conn);
                        updateCmd.Parameters.AddWithValue("@no1", i + 1);
                        updateCmd.Parameters.AddWithValue("@key", recordIds[i]);
                        updateCmd.ExecuteNonQuery();
                    }
                }
                // 轮数取有计划（即兴）主题的最大顺序号，主窗口在1到这个数之间循环，每一轮都能走到
                tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_planNumber", get_round_count("_planName"), Application.StartupPath + "\\settings\\settings.ini");
                tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_tempNumber", get_round_count("_tempName"), Application.StartupPath + "\\settings\\settings.ini");
                // Shown only after the statement, the renumbering and both ini writes have all
                // completed.
                MessageBox.Show("执行成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // The failing SQL text is logged; renumbering and the ini writes after the failure
                // point are skipped.
                tc.write_normemex_class_action_info("exe_round_sql:" + sql, ex.ToString());
                MessageBox.Show("执行过程中发生错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs on both success and failure, so the inputs are always reset to match the table.
            get_listView_round_info();
        }

        // 新增或修改的轮排到所填的顺序上：这个顺序及以后的其他轮先往后挪一位
        private string get_round_shift_sql()
        {
            // Rows at or after the chosen order move down one place; excluding @key stops an
            // updated row from shifting itself.
            return "update mivazo_round" + normemex_user_id + " set mivazo_round_no1=mivazo_round_no1+1 where mivazo_round_no1>=@no1 and mivazo_round_key<>@key;";
        }

        /// <summary>
        /// Concatenates nameField into the column name, so "_planName" checks
        /// mivazo_round_planName. Example: valid rounds 1 (plan), 2 (impromptu only) and 3 (plan)
        /// give a plan count of 3 and an impromptu count of 2.
        /// </summary>
        private string get_round_count(string nameField)
        {
            return tc.get_int_by_str(tc.get_something_by_sql_from_db(DATASOURCE_STR, "select max(mivazo_round_no1) as count from mivazo_round" + normemex_user_id + " where mivazo_round_invalid=1 and mivazo_round" + nameField + "<>''", "count")).ToString();
        }

        private void uiButtonEXIT_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void setPlanTempRoundForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview set in the constructor lets Escape reach the form even when a text box
            // has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
