/*
 * Reads a people list from the first sheet of an Excel workbook into a read-only grid, inserts its
 * rows into the current user's people table, and shows that table in a list whose double-click
 * opens an edit dialog. The constructor reads the user id and, when data source 1 is selected, the
 * connection string; Load, each import and each confirmed edit rebuild the list from the database.
 * The shared table dt is replaced by each Excel read and walked by the import, which relies on its
 * columns following excel_heads so that column i maps to db_fields[i]. excel_file is set only
 * after a complete read and becomes each row's data-source value.
 */
using NPOI.SS.UserModel;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace MivaZo
{
    // 人员数据导入：读取Excel，导入人员表，双击人员打开信息编辑
    public partial class daoRuPeopleInfoForm : Form
    {
        normemex_class tc = new normemex_class();
        /// <summary>
        /// Set only when the settings select data source 1; otherwise it stays empty.
        /// </summary>
        string DATASOURCE_STR = "";
        /// <summary>
        /// Appended to "mivazo_people" to form the table name in every query here.
        /// </summary>
        string normemex_user_id = "";
        DataTable dt = new DataTable();
        /// <summary>
        /// Name of the last fully read file; empty after a failed read or missing headings.
        /// </summary>
        string excel_file = "";
        // 标准Excel表头，和人员表的列一一对应
        string[] excel_heads = { "排序1", "排序2", "姓名", "手机", "公司/部门", "计划名单", "即兴名单", "备注" };
        /// <summary>
        /// Parallel to excel_heads: entry i names the column "mivazo_people" + db_fields[i], e.g.
        /// "_name" becomes mivazo_people_name, so both arrays must keep the same order and length.
        /// </summary>
        string[] db_fields = { "_no1", "_no2", "_name", "_contact1", "_department", "_planDataSheet", "_tempDataSheet", "_other" };

        public daoRuPeopleInfoForm()
        {
            InitializeComponent();
            TopMost = false;
            // Without this the Escape handler in daoRuPeopleInfoForm_KeyDown would not see keys
            // typed while a child control has focus.
            KeyPreview = true;//设置这个属性，键盘输入先被窗体捕获
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
            dataGridView1.RowHeadersVisible = false; //第一列空白列隐藏
            dataGridView1.AllowUserToAddRows = false;//不显示新增行
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;  //整行选择模式
            // Runs in the constructor so DATASOURCE_STR and normemex_user_id are set before Load
            // queries the list.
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

        private void daoRuPeopleInfoForm_Load(object sender, EventArgs e)
        {
            get_listView_people_info();
        }

        // 打开Excel文件
        private void uiButton_open_Click(object sender, EventArgs e)
        {
            OpenFileDialog opd = new OpenFileDialog();
            opd.Filter = "Excel文件|*.xlsx;*.xls";
            if (opd.ShowDialog() == DialogResult.OK)
            {
                get_data_from_excel(opd.FileName);
            }
        }

        // 读取第一个工作表，第一行是表头，按表头名称取列
        private void get_data_from_excel(string path)
        {
            // Reset before the try so that a failed or rejected read leaves an empty grid and the
            // "no data" label.
            dt = new DataTable();
            excel_file = "";
            try
            {
                IWorkbook wb;
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    wb = WorkbookFactory.Create(fs);//xlsx和xls都可以
                }
                ISheet sheet = wb.GetSheetAt(0);
                // The header is the first physical row; on an empty sheet it is null and the inner
                // loop below finds no column.
                IRow head = sheet.GetRow(sheet.FirstRowNum);
                int[] cols = new int[excel_heads.Length];
                string missing = "";
                for (int i = 0; i < excel_heads.Length; i++)
                {
                    cols[i] = -1;
                    // Scans every header cell, so when a heading appears twice the rightmost match
                    // wins; cols[i] stays -1 when none matches.
                    for (int j = 0; head != null && j < head.LastCellNum; j++)
                    {
                        if (head.GetCell(j) != null && head.GetCell(j).ToString().Trim() == excel_heads[i])
                        {
                            cols[i] = j;
                        }
                    }
                    if (cols[i] == -1)
                    {
                        missing = missing + "【" + excel_heads[i] + "】";
                    }
                    // Added whether or not the heading was found, so dt always has the eight
                    // columns in excel_heads order.
                    dt.Columns.Add(excel_heads[i], typeof(string));
                }
                if (missing != "")
                {
                    // When a heading is missing, no rows are read and excel_file stays empty, so
                    // the import button reports no data.
                    MessageBox.Show("Excel缺少" + missing + "列，无法导入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // 数字、日期按Excel里显示的样子取文本，手机号不会变成科学计数
                    DataFormatter df = new DataFormatter();
                    // Data starts on the row after the header and runs through LastRowNum
                    // inclusive; rows that were never created are null and skipped, while rows
                    // with only blank cells are still added.
                    for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
                    {
                        IRow row = sheet.GetRow(r);
                        if (row == null)
                        {
                            continue;
                        }
                        DataRow newRow = dt.NewRow();
                        for (int i = 0; i < cols.Length; i++)
                        {
                            // Values are placed by heading, not by Excel position: if 姓名 is the
                            // sixth Excel column, cols[2] is 5 and that cell fills dt column 2.
                            newRow[i] = df.FormatCellValue(row.GetCell(cols[i])).Trim();
                        }
                        dt.Rows.Add(newRow);
                    }
                    excel_file = Path.GetFileName(path);
                }
            }
            catch (Exception ex)
            {
                tc.write_normemex_class_action_info("get_data_from_excel:" + path, ex.ToString());
                MessageBox.Show("读取Excel文件失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dataGridView1.DataSource = dt;  //把数据显示到dataGridView1
            // For example a file people.xlsx with 12 data rows shows "people.xlsx：共12条".
            uiLabel_file.Text = excel_file == "" ? "当前没有数据！" : excel_file + "：共" + dt.Rows.Count.ToString() + "条";
        }

        // 导入人员表：姓名为空的行跳过；状态谢谢参与，可用，注册时间为当前，数据来源为文件名
        private void uiButton_import_Click(object sender, EventArgs e)
        {
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("当前没有数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string fields = "mivazo_people_code";
            string values = "@code";
            for (int i = 0; i < db_fields.Length; i++)
            {
                fields = fields + ", mivazo_people" + db_fields[i];
                values = values + ", @p" + i.ToString();
            }
            // With the eight db_fields, fields becomes "mivazo_people_code, mivazo_people_no1, …,
            // mivazo_people_other" and values "@code, @p0, …, @p7"; both states share @state and
            // the invalid flag is the literal 1.
            string sql = "insert into mivazo_people" + normemex_user_id + " (" + fields + ", mivazo_people_markPlanState, mivazo_people_markTempState, mivazo_people_invalid, mivazo_people_registerTime, mivazo_people_dataFrom) values (" + values + ", @state, @state, 1, getdate(), @dataFrom);";
            // 编码接着已有的人数往后编，和系统设置里按key递增重排编码的结果一致
            int code = tc.get_int_by_str(tc.get_something_by_sql_from_db(DATASOURCE_STR, "select count(*) as count from mivazo_people" + normemex_user_id, "count"));
            int count = 0;
            int skip = 0;
            string whatOpertion = "导入完成！";
            try
            {
                using (SqlConnection conn = new SqlConnection(DATASOURCE_STR))
                {
                    conn.Open();
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Skipped rows do not advance code, so imported codes stay consecutive.
                        if (dr["姓名"].ToString() == "")
                        {
                            skip = skip + 1;
                            continue;
                        }
                        code = code + 1;
                        // A new command per row gets a fresh parameter set, because the names
                        // @code, @p0 and the others are reused on every row.
                        SqlCommand cmd = new SqlCommand(sql, conn);
                        cmd.Parameters.AddWithValue("@code", code.ToString());
                        for (int i = 0; i < db_fields.Length; i++)
                        {
                            // dr[i] is the column for excel_heads[i], bound to the database column
                            // for db_fields[i].
                            cmd.Parameters.AddWithValue("@p" + i.ToString(), dr[i].ToString());
                        }
                        cmd.Parameters.AddWithValue("@state", "谢谢参与");
                        cmd.Parameters.AddWithValue("@dataFrom", excel_file);
                        // ExecuteNonQuery returns the number of affected rows, which is added to
                        // count.
                        count = count + cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows inserted before the exception stay in the table, and the message still
                // reports their count.
                whatOpertion = "导入过程中发生错误！";
                tc.write_normemex_class_action_info("uiButton_import_Click:" + sql, ex.ToString());
            }
            MessageBox.Show(whatOpertion + "成功导入" + count.ToString() + "条，跳过姓名为空的" + skip.ToString() + "条。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            get_listView_people_info();
        }

        // 读取人员表，更新listView
        private void get_listView_people_info()
        {
            // Clear also removes the columns, so they are added again on every refresh.
            listView_1.Clear();
            listView_1.Columns.Add("行号", 50, System.Windows.Forms.HorizontalAlignment.Center);
            listView_1.Columns.Add("ID", 60, System.Windows.Forms.HorizontalAlignment.Right);
            listView_1.Columns.Add("姓名", 80, System.Windows.Forms.HorizontalAlignment.Right);
            listView_1.Columns.Add("手机", 110, System.Windows.Forms.HorizontalAlignment.Right);
            listView_1.Columns.Add("公司/部门", 150, System.Windows.Forms.HorizontalAlignment.Right);
            listView_1.Columns.Add("计划名单", 90, System.Windows.Forms.HorizontalAlignment.Right);
            listView_1.Columns.Add("即兴名单", 90, System.Windows.Forms.HorizontalAlignment.Right);
            listView_1.Columns.Add("计划状态", 90, System.Windows.Forms.HorizontalAlignment.Right);
            listView_1.Columns.Add("即兴状态", 90, System.Windows.Forms.HorizontalAlignment.Right);
            listView_1.Columns.Add("是否可用", 70, System.Windows.Forms.HorizontalAlignment.Center);

            SqlConnection cmd_conn = new SqlConnection(DATASOURCE_STR);
            SqlDataAdapter myCommand = new SqlDataAdapter("select * from mivazo_people" + normemex_user_id + " order by mivazo_people_key", cmd_conn);
            try
            {
                cmd_conn.Open();
                DataSet ds = new DataSet();
                myCommand.Fill(ds);
                // Display row number, starting at 1, separate from the database key.
                int dong_hao = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dong_hao = dong_hao + 1;
                    listView_1.Items.Add(new ListViewItem(new string[] {
                        dong_hao.ToString(),
                        dr["mivazo_people_key"].ToString(),
                        dr["mivazo_people_name"].ToString(),
                        dr["mivazo_people_contact1"].ToString(),
                        dr["mivazo_people_department"].ToString(),
                        dr["mivazo_people_planDataSheet"].ToString(),
                        dr["mivazo_people_tempDataSheet"].ToString(),
                        dr["mivazo_people_markPlanState"].ToString(),
                        dr["mivazo_people_markTempState"].ToString(),
                        dr["mivazo_people_invalid"].ToString() == "True" ? "1" : "0" }));
                }
                cmd_conn.Close();
                uiLabel_people.Text = "人员信息：当前总共有" + dong_hao.ToString() + "条数据，双击修改或删除。";
            }
            catch (Exception ex)
            {
                // Closes the connection that the try opened, since the success path's Close was
                // skipped.
                cmd_conn.Close();
                uiLabel_people.Text = "人员信息：查询出现异常";
                tc.write_normemex_class_action_info("get_listView_people_info", ex.ToString());
            }
        }

        // 双击人员打开信息编辑，修改或删除后刷新
        private void listView_1_DoubleClick(object sender, EventArgs e)
        {
            if (listView_1.SelectedItems.Count == 0)
            {
                return;
            }
            peopleEditForm editForm = new peopleEditForm();
            // Column 1 of the list holds mivazo_people_key, which is what the edit dialog
            // receives.
            editForm.ID = listView_1.SelectedItems[0].SubItems[1].Text;
            // The list is reloaded only when the dialog returns OK; cancelling leaves it as is.
            if (editForm.ShowDialog() == DialogResult.OK)
            {
                get_listView_people_info();
            }
        }

        private void uiButtonEXIT_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void daoRuPeopleInfoForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Reached through KeyPreview, so Escape closes the form from any control.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
