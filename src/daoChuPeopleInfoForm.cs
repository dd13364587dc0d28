/*
 * Exports the whole people table to an .xlsx file. The constructor reads settings.json for the
 * connection string and takes an ID used as the table-name suffix. The export button asks for a
 * file name, and the export routine reads every row with ADO.NET and writes the rows with NPOI.
 * Column order comes from two parallel arrays, Excel headers and field suffixes, which must stay
 * the same length and order. Errors are logged through normemex_class and shown in the status
 * label and a message box.
 */
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace MivaZo
{
    // 人员数据导出：人员信息和计划/即兴抽签结果写入Excel
    public partial class daoChuPeopleInfoForm : Form
    {
        normemex_class tc = new normemex_class();
        string DATASOURCE_STR = "";
        string normemex_user_id = "";
        // 导出的列：前8列和导入的Excel相同，后面是抽签结果
        string[] excel_heads = { "排序1", "排序2", "姓名", "手机", "公司/部门", "计划名单", "即兴名单", "备注", "计划状态", "即兴状态", "中签时间" };
        /// <summary>
        /// Parallel to excel_heads, with 11 entries each: index i pairs header i with column
        /// "mivazo_people" + db_fields[i], e.g. index 2 pairs the name header with
        /// mivazo_people_name.
        /// </summary>
        string[] db_fields = { "_no1", "_no2", "_name", "_contact1", "_department", "_planDataSheet", "_tempDataSheet", "_other", "_markPlanState", "_markTempState", "_selectedTime" };

        public daoChuPeopleInfoForm()
        {
            InitializeComponent();
            TopMost = false;
            KeyPreview = true;//设置这个属性，键盘输入先被窗体捕获
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
            my_settings_initi();
        }

        // 初始化配置和数据连接
        private void my_settings_initi()
        {
            // This value is appended to the table name mivazo_people in the export query.
            normemex_user_id = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("ID");
            CALBEVIK_JSON_SETTINGS ZJS = new CALBEVIK_JSON_SETTINGS();
            // A missing or unreadable settings file yields null properties, so the "1" check fails
            // and DATASOURCE_STR stays empty. The export then fails at Open and reports an error.
            CALBEVIK_JSON_SETTINGS ZJS_SETTINGS = ZJS.LOAD_SETTINGS_FROM_JSON(GlobalVariables.getSettingPath());
            // 只用本地数据源1；数据源2和3要先通过激活，这里不连接
            if (ZJS_SETTINGS.SETTINGS_WHICH_DATABASE == "1")
            {
                DATASOURCE_STR = ZJS_SETTINGS.SETTINGS_DATABASE;
            }
        }

        // 选择保存位置并导出
        private void uiButton_export_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel文件|*.xlsx";
            // The default name carries a yyyyMMddHHmmss timestamp, so exports in different seconds
            // propose different file names.
            sfd.FileName = "人员信息" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                set_data_to_excel(sfd.FileName);
            }
        }

        // 读取人员表，按key顺序写入xlsx的第一个工作表，第一行是表头
        private void set_data_to_excel(string path)
        {
            SqlConnection cmd_conn = new SqlConnection(DATASOURCE_STR);
            // With ID 5 the query reads mivazo_people5, ordered by mivazo_people_key.
            SqlDataAdapter myCommand = new SqlDataAdapter("select * from mivazo_people" + normemex_user_id + " order by mivazo_people_key", cmd_conn);
            try
            {
                // The connection is closed as soon as the data is in memory, so the workbook is
                // built without holding it.
                cmd_conn.Open();
                DataSet ds = new DataSet();
                myCommand.Fill(ds);
                cmd_conn.Close();

                IWorkbook wb = new XSSFWorkbook();
                ISheet sheet = wb.CreateSheet("人员信息");
                IRow head = sheet.CreateRow(0);
                for (int i = 0; i < excel_heads.Length; i++)
                {
                    head.CreateCell(i).SetCellValue(excel_heads[i]);
                }
                // Row 0 holds the headers, so data starts at row 1; e.g. three people fill rows 1
                // to 3 and count ends at 3.
                int count = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    count = count + 1;
                    IRow row = sheet.CreateRow(count);
                    for (int i = 0; i < db_fields.Length; i++)
                    {
                        // A column missing from the table throws ArgumentException and aborts the
                        // whole export through the catch. DBNull values become empty cells, since
                        // their ToString is empty.
                        object v = dr["mivazo_people" + db_fields[i]];
                        // 时间写成和程序里一样的 yyyy-MM-dd HH:mm:ss
                        row.CreateCell(i).SetCellValue(v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss") : v.ToString());
                    }
                }
                // FileMode.Create replaces an existing file. A file locked by another program
                // makes the stream throw, which runs the error path.
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    wb.Write(fs);
                }
                uiLabel_info.Text = "导出成功，共" + count.ToString() + "条：" + path;
                MessageBox.Show("导出成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Close has no effect if the connection is already closed. It releases the
                // connection when Open succeeded but Fill failed.
                cmd_conn.Close();
                uiLabel_info.Text = "导出过程中发生错误！";
                tc.write_normemex_class_action_info("set_data_to_excel:" + path, ex.ToString());
                MessageBox.Show("导出过程中发生错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void uiButtonEXIT_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void daoChuPeopleInfoForm_KeyDown(object sender, KeyEventArgs e)
        {
            // This works because KeyPreview is set in the constructor; otherwise Esc would reach
            // the focused button, not the form.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
