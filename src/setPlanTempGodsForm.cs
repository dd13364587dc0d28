/*
 * The form loads the first sheet of an Excel workbook into dataGridView2, then assigns each row's
 * round code to the matching participant records in SQL Server. The same form lists participants
 * or rounds in listView_1, and can regenerate every code in both tables. uiRadioButton1.Checked
 * selects the plan columns and its absence selects the impromptu columns, so the radio state must
 * match across import, query and reset. The constructor runs my_settings_initi, which reads
 * settings and, for database modes 2 and 3, runs initi_db. initi_db derives keys from the local
 * registration code and decrypts the activation and connection data, producing DATASOURCE_STR.
 * Every query uses DATASOURCE_STR, and each table name is suffixed with normemex_user_id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace MivaZo
{
    public partial class setPlanTempGodsForm : Form
    {
        bool registerTest_false;
        normemex_class tc = new normemex_class();
        normemex_class_calbevik tc_calbevik = new normemex_class_calbevik();
        /// <summary>
        /// Sets up the grid appearance first, then loads settings; my_settings_initi can end the
        /// process when activation fails, so it runs last.
        /// </summary>
        public setPlanTempGodsForm()
        {
            InitializeComponent();
            #region 窗体控制项
            TopMost = false;
            // With KeyPreview on, setPlanTempGodsForm_KeyDown receives Escape even when a child
            // control such as the grid or list has focus.
            KeyPreview = true;
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
            dataGridView2.RowHeadersVisible = false; //第一列空白列隐藏

            dataGridView2.AllowUserToResizeRows = false;//禁止调整行高度

            dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;  //整行选择模式

            // This affects only columns that exist at construction time; columns created later,
            // when DataSource is assigned, keep their default sizing mode.
            for (int i = 0; i < dataGridView2.ColumnCount; i++)
            {
                dataGridView2.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;  //禁止列头拉动
            }
            #endregion 窗体控制项
            my_settings_initi();//初始化变量等信息
        }

        /// <summary>
        /// 备份变量
        /// </summary>
        String DATASOURCE_STR_0 = "";
        String DATASOURCE_STR_1 = "";
        String DATASOURCE_STR_2 = "";
        String DATASOURCE_STR_3 = "";
        String DATASOURCE_STR_4 = "";
        String DATASOURCE_STR_5 = "";
        String DATASOURCE_STR_6 = "";
        /// <summary>
        /// 系统标准变量
        /// </summary>
        String DATASOURCE_STR = "";
        String whichLINE = "";
        String normemex_user_id = "";
        String normemex_user_who = "";
        String normemex_user_user = "";
        String normemex_user_pwd = "";
        String normemex_user_ver = "";
        String normemex_user_LR_mode = "";
        String normemex_user_RF_mode = "";
        /// <summary>
        /// Holds the rows shown in dataGridView2; GetDataFromExcelWithAppointSheetName and
        /// get_info_good replace it with a new table, and the import loop reads from whatever it
        /// holds at that moment.
        /// </summary>
        DataTable dt = new DataTable();
        bool openSQL;
        private void my_settings_initi()
        {
            // normemex_user_id is appended to every mivazo_people and mivazo_round table name in
            // this form, so its value picks which pair of tables all queries, updates and resets
            // touch.
            normemex_user_id = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("ID");
            normemex_user_who = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("NAME");
            normemex_user_ver = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("VER");
            normemex_user_LR_mode = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("LR");
            normemex_user_RF_mode = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("RF");
            //读取设置
            CALBEVIK_JSON_SETTINGS json = new CALBEVIK_JSON_SETTINGS();
            CALBEVIK_JSON_SETTINGS s = json.LOAD_SETTINGS_FROM_JSON(GlobalVariables.getSettingPath());
            // Setting "1" takes the connection string straight from the settings file. Settings
            // "2" and "3" leave DATASOURCE_STR to initi_db, which sets it only when
            // GlobalVariables.SharedVariable_whichDatabase is 2 or 3. Any other value leaves
            // DATASOURCE_STR as its initial value.
            if (s.SETTINGS_WHICH_DATABASE == "1")
            {
                DATASOURCE_STR = s.SETTINGS_DATABASE;
                openSQL = true;
            }
            else if (s.SETTINGS_WHICH_DATABASE == "2" || s.SETTINGS_WHICH_DATABASE == "3")
            {
                if (s.SETTINGS_WHICH_DATABASE == "3")
                {
                    if (s.SETTINGS_CAN_CONN_YUN != "1" && s.SETTINGS_CAN_CONN_YUN != "2")
                    {
                        openSQL = true;
                    }
                }
                else
                {
                    openSQL = true;
                }
                initi_db();
                // initi_db stores this marker on each of its failure paths. If ACTIVATION_CODE
                // still holds its initial text, initi_db never assigned it. Either case ends the
                // process after the message box, before the form is shown.
                if (ACTIVATION_CODE == "非常无法很" || ACTIVATION_CODE == "ACTIVATION_CODE")
                {
                    MessageBox.Show("软件系统异常，请联系软件开发人员！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Environment.Exit(0);
                }
            }
        }

        #region 备用来源
        /// <summary>
        /// Secondary connection strings, which initi_db fills from SETTINGS004.JSON and
        /// SETTINGS005.JSON in every mode.
        /// </summary>
        String DATASOURCE_STR004 = "";
        String DATASOURCE_STR005 = "";
        #region 自定义类
        CALBEVIK_COMMON_CLASS ZCC = new CALBEVIK_COMMON_CLASS();
        #endregion
        #endregion 备用来源

        #region 激活与数据库连接
        /// <summary>
        /// The initial marker text; my_settings_initi checks for it after initi_db to detect that
        /// no activation value was produced.
        /// </summary>
        String ACTIVATION_CODE = "ACTIVATION_CODE";
        /// <summary>
        /// 读取激活码及各数据库连接信息
        /// </summary>
        private void initi_db()
        {
            // dir_key, the MD5 of the software name plus the registration code, names the settings
            // directory and also keys the activation decryption, so both depend on the same two
            // inputs.
            String reg_code = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GetLocalRegCode();
            CALBEVIK_MD5 md5 = new CALBEVIK_MD5();
            String dir_key = md5.ComputeMD5Hash(GlobalVariables.getSoftwareName() + reg_code);
            String settings_dir = "C:\\Program Files\\CALBEVIK" + dir_key;
            // Activation fails here only when the directory is missing and no cloud activation
            // value exists either; a cloud value lets the method continue without the directory.
            if (!ZCC.isDirExists(settings_dir) && string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_ACTIVATION))
            {
                ACTIVATION_CODE = "非常无法很";
                return;
            }
            CALBEVIK_JSON_ACTIVATION_CODE json_activation = new CALBEVIK_JSON_ACTIVATION_CODE();
            CALBEVIK_JSON_ACTIVATION_CODE activation = json_activation.LOAD_ACTIVATION_CODE_FROM_JSON(settings_dir + "\\SETTINGS001.JSON");
            // A non-blank cloud activation value takes precedence over the value read from
            // SETTINGS001.JSON.
            if (string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_ACTIVATION))
            {
                ACTIVATION_CODE = activation.ACTIVATION_CODE_STR;
            }
            else
            {
                ACTIVATION_CODE = GlobalVariables.CALBEVIK_YUN_ACTIVATION;
            }
            // The second constructor argument is characters 16 to 31 of the hash, so dir_key must
            // be at least 32 characters long or Substring throws.
            CALBEVIK_AES aes = new CALBEVIK_AES(dir_key, dir_key.Substring(16, 16));
            ACTIVATION_CODE = aes.AESDecrypt(ACTIVATION_CODE);
            // conn_key must be computed here, from the decrypted activation code, before the next
            // line overwrites ACTIVATION_CODE with the registration lookup result.
            String conn_key = md5.ComputeMD5Hash(ACTIVATION_CODE + reg_code + GlobalVariables.getSoftwareName());
            ACTIVATION_CODE = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_REGISTRATION_INFO(reg_code, ACTIVATION_CODE);
            // This is a plain substring test, so any result containing one of the three fragments
            // is treated as a failure.
            if (ACTIVATION_CODE.Contains("非常") || ACTIVATION_CODE.Contains("无法") || ACTIVATION_CODE.Contains("很"))
            {
                ACTIVATION_CODE = "非常无法很";
                return;
            }
            // This branches on GlobalVariables.SharedVariable_whichDatabase, not on the
            // SETTINGS_WHICH_DATABASE value that my_settings_initi checked.
            if (GlobalVariables.SharedVariable_whichDatabase == 2)
            {
                CALBEVIK_JSON_DATABASE2 json_db2 = new CALBEVIK_JSON_DATABASE2();
                String db_str = json_db2.LOAD_DATABASE2_FROM_JSON(settings_dir + "\\SETTINGS002.JSON").DATABASE;
                // The database-2 key hashes dir_key, the software name and the registration code,
                // so it differs from both dir_key and conn_key.
                String db2_key = md5.ComputeMD5Hash(dir_key + GlobalVariables.getSoftwareName() + reg_code);
                CALBEVIK_AES aes_db2 = new CALBEVIK_AES(db2_key, db2_key.Substring(16, 16));
                DATASOURCE_STR = aes_db2.AESDecrypt(db_str);
            }
            else if (GlobalVariables.SharedVariable_whichDatabase == 3)
            {
                // If any one of the four cloud fields is blank, all four connection parts come
                // from SETTINGS003.JSON instead.
                if (string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_USER) || string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_PASSWORD) || string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_SERVER) || string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_DATABASE))
                {
                    DATASOURCE_STR = get_conn_str_from_json(settings_dir + "\\SETTINGS003.JSON", conn_key, reg_code);
                }
                else
                {
                    DATASOURCE_STR = get_conn_str(GlobalVariables.CALBEVIK_YUN_SERVER, GlobalVariables.CALBEVIK_YUN_USER, GlobalVariables.CALBEVIK_YUN_PASSWORD, GlobalVariables.CALBEVIK_YUN_DATABASE, conn_key, reg_code);
                }
            }
            // The two secondary strings are built in every mode and decrypted with conn_key, the
            // same key as the database-3 path.
            DATASOURCE_STR004 = get_conn_str_from_json(settings_dir + "\\SETTINGS004.JSON", conn_key, reg_code);
            DATASOURCE_STR005 = get_conn_str_from_json(settings_dir + "\\SETTINGS005.JSON", conn_key, reg_code);
        }

        /// <summary>
        /// Reads the four encrypted connection fields from the JSON file at json_path and hands
        /// them to get_conn_str unchanged.
        /// </summary>
        private String get_conn_str_from_json(String json_path, String aes_key, String reg_code)
        {
            CALBEVIK_JSON_DATABASE json_db = new CALBEVIK_JSON_DATABASE();
            CALBEVIK_JSON_DATABASE db = json_db.LOAD_DATABASE_FROM_JSON(json_path);
            return get_conn_str(db.DATABASE_SERVER, db.DATABASE_USER, db.DATABASE_PWD, db.DATABASE_DB, aes_key, reg_code);
        }

        private String get_conn_str(String server, String user, String pwd, String database, String aes_key, String reg_code)
        {
            // Each field is first AES-decrypted with aes_key and then passed through
            // GET_CALBEVIK_DATABASECONN_INFO with reg_code, in that order.
            CALBEVIK_AES aes = new CALBEVIK_AES(aes_key, aes_key.Substring(16, 16));
            server = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(reg_code, aes.AESDecrypt(server));
            user = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(reg_code, aes.AESDecrypt(user));
            pwd = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(reg_code, aes.AESDecrypt(pwd));
            database = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(reg_code, aes.AESDecrypt(database));
            // With server A, user B, password C and database D, this returns "server = A; uid = B;
            // pwd =C; database = D;". SqlConnection ignores the spaces around each "=".
            return "server = " + server + "; uid = " + user + "; pwd =" + pwd + "; database = " + database + ";";
        }
        #endregion 激活与数据库连接

        #region 窗体动作

        private void GetDataFromExcelWithAppointSheetName(string Path)
        {
            // The Jet 4.0 provider with Excel 8.0 opens the workbook. Under the provider's default
            // header setting, the sheet's first row becomes the column names that the import looks
            // up.
            string connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path + ";Extended Properties=Excel 8.0;";

            OleDbConnection conn = new OleDbConnection(connString);

            conn.Open();

            //获取sheet的名称
            DataTable dtbl_Sheet = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });
            // The "Table" restriction limits the schema rows to sheets and named ranges. Only the
            // first entry is read, and a workbook with none makes sheetNames[0] throw.
            string[] sheetNames = new string[dtbl_Sheet.Rows.Count];
            for (int i = 0; i < dtbl_Sheet.Rows.Count; i++)
            {
                sheetNames[i] = dtbl_Sheet.Rows[i]["TABLE_NAME"].ToString();
            }
            OleDbDataAdapter sda = new OleDbDataAdapter("select * from [" + sheetNames[0] + "]", connString);

            // A fresh table replaces dt, so the import reads exactly the rows shown. The header
            // row must contain the exact headings 姓名, 公司/部门 and 抽签主题, or set_gods_info throws when
            // it indexes the row.
            dt = new DataTable();

            sda.Fill(dt);

            dataGridView2.DataSource = dt;  //把数据显示到dataGridView2  
        }
        #endregion 窗体动作
        #region datagridview显示行号
        /// <summary>
        /// Writes a 1-based number into the row's header cell, so row index 0 shows "1".
        /// </summary>
        private void dataGridView1_RowStateChanged(object sender,
            DataGridViewRowStateChangedEventArgs e)
        {
            e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
        }

        /// <summary>
        /// Draws the 1-based row number right-aligned and vertically centred, in the header area
        /// narrowed by 4 pixels.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dtGV = sender as DataGridView;
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X,
                e.RowBounds.Location.Y,
               dtGV.RowHeadersWidth - 4,
                e.RowBounds.Height);

            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                dtGV.RowHeadersDefaultCellStyle.Font,
                rectangle,
                dtGV.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        #endregion datagridview显示行号
        private void 打开AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any file chosen in the dialog goes straight to the Jet Excel reader; cancelling
            // leaves the grid and dt unchanged.
            OpenFileDialog opd = new OpenFileDialog();
            //获取选中的文件名
            if (opd.ShowDialog() == DialogResult.OK)
            {
                GetDataFromExcelWithAppointSheetName(opd.FileName);
            }
        }

        private void 导入BToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("标准Excel列顺序：【姓名】-【公司/部门】-【抽签主题】！前两部分能确定人员唯一，后一部分能确定主题唯一。执行只对未发生的业务有效，对已发生的业务无效！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Opens the form-level conn for the duration of the loop; set_gods_info itself passes
            // DATASOURCE_STR to its tc calls.
            conn = new SqlConnection(DATASOURCE_STR);
            conn.Open();



            if (dataGridView2.Rows.Count > 0)
            {
                DataRow dr = null;
                int count = 0;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dr = dt.Rows[i];
                    // A row counts only when its title resolves to a round code and the update
                    // call reports success; other rows are skipped without stopping the loop.
                    if (set_gods_info(dr, "姓名", "公司/部门", "抽签主题", i))

                    {
                        count = count + 1;
                    }
                }

                conn.Close();
                // Because the grid keeps its default blank new-row line, RowCount is one more than
                // the number of data rows. With 10 Excel rows, RowCount is 11, so success requires
                // all 10 to count. Zero successes always shows the error.
                if (count == (dataGridView2.RowCount - 1) && count != 0)
                {
                    toolStripTextBox1.Text = "当前正确执行条数：" + count.ToString() + "，不代表执行结果。";
                    MessageBox.Show("执行成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    toolStripTextBox1.Text = "当前正确执行条数：" + count.ToString() + "，不代表执行结果。";
                    MessageBox.Show("执行过程中发生异常！这个异常可能来自非标准的Excel格式或未找到对应值，已忽略！！！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                toolStripTextBox1.Text = "当前没有数据！";
                MessageBox.Show("当前没有数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }


        }

        /// <summary>
        /// Returns 0 both for the text "0" and for text that is not an integer, so callers cannot
        /// tell these apart.
        /// </summary>
        private int get_int_from_string(String str)
        {
            try
            {
                return int.Parse(str); // 必须是整数字符，否则转换失败
            }
            catch (Exception ex)
            {

                tc.write_normemex_class_action_info("get_int_from_string()", ex.ToString());
                return 0;
            }
        }
        /// <summary>
        /// 将以“-”分隔的编号各段补齐为两位，如 1-5 变成 01-05
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private String get_standard_code(String str)
        {
            // Counts hyphens to choose a format; one and two hyphens have their own branches, and
            // any other count returns the input unchanged.
            int count = 0;
            char[] chars = str.ToCharArray();
            for (int i = 0; i < str.Length; i = i + 1)
            {

                if (chars[i] == '-')
                    count = count + 1;
            }
            if (1 == count)
            {
                char split_char = '-';//你要分割的分隔符
                string[] str_array = str.Split(split_char);//分割后得到的字符集


                for (int i = 0; i < str_array.Length; i++)
                {
                    // Any segment that is empty, non-numeric or zero makes the method return the
                    // input unchanged; "-5" splits into "" and "5" and is returned as "-5".
                    if (get_int_from_string(str_array[i]) == 0)
                    {
                        return str;
                    }
                }
                // Only the first segment is padded. A three-character last segment has its first
                // character padded to two digits: "1-5" gives "01-5", and "1-203" gives "01-0203".
                return str_array[0].PadLeft(2, '0') + "-" + (str_array[1].Length == 3 ? (str_array[1].Substring(0, 1)).PadLeft(2, '0') + str_array[1].Substring(1, 2) : str_array[1]);

            }
            else if (2 == count)
            {
                // An empty middle segment, as in "1--2", returns the input unchanged.
                if (str.IndexOf("--") != -1)
                {
                    return str;
                }

                char split_char = '-';//你要分割的分隔符
                string[] str_array = str.Split(split_char);//分割后得到的字符集

                for (int i = 0; i < str_array.Length; i++)
                {
                    if (get_int_from_string(str_array[i]) == 0)
                    {
                        return str;
                    }
                }

                // The first two segments are padded and the last is handled as in the one-hyphen
                // case: "1-2-305" gives "01-02-0305".
                return str_array[0].PadLeft(2, '0') + "-" + str_array[1].PadLeft(2, '0') + "-" + (str_array[2].Length == 3 ? (str_array[2].Substring(0, 1)).PadLeft(2, '0') + str_array[2].Substring(1, 2) : str_array[2]);
            }



            return str;
        }

        public void get_listView_people_info(String temp_String_conn, String temp_string_sql)
        {

            // Clear removes both the items and the columns, so the column set is rebuilt on every
            // call, using the heading that matches the current mode.
            listView_1.Clear();
            listView_1.Columns.Add("行号", 50, System.Windows.Forms.HorizontalAlignment.Center);
            listView_1.Columns.Add("姓名", 80, System.Windows.Forms.HorizontalAlignment.Right);
            listView_1.Columns.Add("公司/部门", 200, System.Windows.Forms.HorizontalAlignment.Right);
            listView_1.Columns.Add("顺序", 50, System.Windows.Forms.HorizontalAlignment.Right);
            if (uiRadioButton1.Checked)
            {
                listView_1.Columns.Add("计划主题", 200, System.Windows.Forms.HorizontalAlignment.Right);
            }
            else
            {
                listView_1.Columns.Add("即兴主题", 200, System.Windows.Forms.HorizontalAlignment.Right);
            }
            listView_1.View = System.Windows.Forms.View.Details;
            listView_1.GridLines = true;

            SqlConnection cmd_conn = new SqlConnection(temp_String_conn);
            SqlDataAdapter myCommand = new SqlDataAdapter(temp_string_sql, cmd_conn);
            try
            {
                cmd_conn.Open();
                DataSet ds = new DataSet();
                myCommand.Fill(ds);
                string[] arrFileds = new string[9];
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    arrFileds[0] = "";
                    arrFileds[1] = dr["mivazo_people_name"].ToString();
                    arrFileds[2] = dr["mivazo_people_department"].ToString();
                    if (uiRadioButton1.Checked)//1
                    {
                        // Each participant row runs two separate lookups, one for the round code
                        // and one for the plan name. A list of n participants therefore issues 2n
                        // extra queries after the main fill.
                        arrFileds[3] = tc.get_something_by_sql_from_db(DATASOURCE_STR, "select * from mivazo_round" + normemex_user_id + " where mivazo_round_planCode='" + dr["mivazo_people_planCode"].ToString().Replace("'", "''") + "';", "mivazo_round_code");
                        arrFileds[4] = tc.get_something_by_sql_from_db(DATASOURCE_STR, "select * from mivazo_round" + normemex_user_id + " where mivazo_round_planCode='" + dr["mivazo_people_planCode"].ToString().Replace("'", "''") + "';", "mivazo_round_planName");
                    }
                    else//0
                    {
                        arrFileds[3] = tc.get_something_by_sql_from_db(DATASOURCE_STR, "select * from mivazo_round" + normemex_user_id + " where mivazo_round_planCode='" + dr["mivazo_people_tempCode"].ToString().Replace("'", "''") + "';", "mivazo_round_code");
                        arrFileds[4] = tc.get_something_by_sql_from_db(DATASOURCE_STR, "select * from mivazo_round" + normemex_user_id + " where mivazo_round_planCode='" + dr["mivazo_people_tempCode"].ToString().Replace("'", "''") + "';", "mivazo_round_planName");
                    }
                    ListViewItem lv = new ListViewItem(arrFileds, 0);
                    listView_1.Items.Add(lv);
                }
                cmd_conn.Close();
                //开始加工 listview1 ，里面的数据。给应完成未完成的信息上色
                int real_Count = 0;
                int fei_Count = 0;
                // Column 0 is numbered here, after all rows are added. Column 3 holds the
                // looked-up round code; "-1" or "0" marks the row yellow and bold and adds it to
                // the abnormal count.
                for (Int32 i = 0; i < listView_1.Items.Count; i++)
                {
                    listView_1.Items[i].SubItems[0].Text = (i + 1).ToString();
                    real_Count = real_Count + 1;
                    if (listView_1.Items[i].SubItems[3].Text.Trim() == "-1" || listView_1.Items[i].SubItems[3].Text.Trim() == "0")
                    {
                        listView_1.Items[i].ForeColor = System.Drawing.Color.Black;
                        listView_1.Items[i].BackColor = System.Drawing.Color.Yellow;
                        listView_1.Items[i].Font = new System.Drawing.Font("宋体", groupBox1.Font.Size, System.Drawing.FontStyle.Bold);
                        fei_Count = fei_Count + 1;
                    }
                }
                toolStripTextBox2.Text = "参与者查询：当前总共有" + real_Count.ToString() + "条数据，其中有" + fei_Count.ToString() + "条异常！";
            }
            catch (Exception ex)
            {
                cmd_conn.Close();
                toolStripTextBox2.Text = "参与者查询：查询出现异常";
                tc.write_normemex_class_action_info("updateListView_iHouse", ex.ToString());
            }

        }

        /// <summary>
        /// 功能为：读取抽签轮信息，并完成listview更新
        /// </summary>
        /// <param name="temp_String_conn">数据库链接字符串</param>
        /// <param name="temp_string_sql">SQL</param>
        public void get_listView_round_info(String temp_String_conn, String temp_string_sql)
        {

            // Same layout routine as the participant listing, but column 3 here is the participant
            // count for each round.
            listView_1.Clear();
            listView_1.Columns.Add("行号", 50, System.Windows.Forms.HorizontalAlignment.Center);
            listView_1.Columns.Add("顺序", 50, System.Windows.Forms.HorizontalAlignment.Right);
            if (uiRadioButton1.Checked)
            {
                listView_1.Columns.Add("计划主题", 200, System.Windows.Forms.HorizontalAlignment.Right);
            }
            else
            {
                listView_1.Columns.Add("即兴主题", 200, System.Windows.Forms.HorizontalAlignment.Right);
            }
            listView_1.Columns.Add("数量", 50, System.Windows.Forms.HorizontalAlignment.Right);
            listView_1.View = System.Windows.Forms.View.Details;
            listView_1.GridLines = true;

            SqlConnection cmd_conn = new SqlConnection(temp_String_conn);
            SqlDataAdapter myCommand = new SqlDataAdapter(temp_string_sql, cmd_conn);
            try
            {
                cmd_conn.Open();
                DataSet ds = new DataSet();
                myCommand.Fill(ds);
                string[] arrFileds = new string[9];

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    arrFileds[0] = "";
                    arrFileds[1] = dr["mivazo_round_code"].ToString();
                    if (uiRadioButton1.Checked)
                    {
                        arrFileds[2] = dr["mivazo_round_planName"].ToString();
                        // Counts the participants whose plan code equals this round's plan code; a
                        // count of "0" is highlighted as abnormal by the loop below.
                        arrFileds[3] = tc.get_something_by_sql_from_db(DATASOURCE_STR, "select count(*) as count from mivazo_people" + normemex_user_id + " where mivazo_people_planCode='" + dr["mivazo_round_planCode"].ToString().Replace("'", "''") + "'", "count");
                    }
                    else
                    {
                        arrFileds[2] = dr["mivazo_round_tempName"].ToString();
                        arrFileds[3] = tc.get_something_by_sql_from_db(DATASOURCE_STR, "select count(*) as count from mivazo_people" + normemex_user_id + " where mivazo_people_tempCode='" + dr["mivazo_round_tempCode"].ToString().Replace("'", "''") + "'", "count");
                    }

                    ListViewItem lv = new ListViewItem(arrFileds, 0);
                    listView_1.Items.Add(lv);
                }
                cmd_conn.Close();
                //开始加工 listview1 ，里面的数据。给应完成未完成的信息上色
                int real_Count = 0;
                int fei_Count = 0;
                for (Int32 i = 0; i < listView_1.Items.Count; i++)
                {
                    listView_1.Items[i].SubItems[0].Text = (i + 1).ToString();
                    real_Count = real_Count + 1;
                    if (listView_1.Items[i].SubItems[3].Text.Trim() == "-1" || listView_1.Items[i].SubItems[3].Text.Trim() == "0")
                    {
                        listView_1.Items[i].ForeColor = System.Drawing.Color.Black;
                        listView_1.Items[i].BackColor = System.Drawing.Color.Yellow;
                        listView_1.Items[i].Font = new System.Drawing.Font("宋体", groupBox1.Font.Size, System.Drawing.FontStyle.Bold);
                        fei_Count = fei_Count + 1;
                    }
                }
                toolStripTextBox2.Text = "抽签轮查询：当前总共有" + real_Count.ToString() + "条数据，其中有" + fei_Count.ToString() + "条异常！";
            }
            catch (Exception ex)
            {
                cmd_conn.Close();
                toolStripTextBox2.Text = "抽签轮查询：查询出现异常";
                tc.write_normemex_class_action_info("updateListView_iHouse_info", ex.ToString());
            }

        }

        #region 数据库操作
        /// <summary>
        /// Opened by the import handler and closed after its loop.
        /// </summary>
        SqlConnection conn;
        #endregion 数据库操作
        /// <summary>
        /// Builds a four-column table from the iHouse table suffixed with id, skipping rows whose
        /// result is 谢谢参与, and shows it in dataGridView2. On any exception it returns false,
        /// leaving dt as the new empty table with its columns.
        /// </summary>
        private bool get_info_good(String id)
        {

            dt = new DataTable();
            dt.Columns.Add("行号", System.Type.GetType("System.String"));//0
            dt.Columns.Add("姓名", System.Type.GetType("System.String"));//1
            dt.Columns.Add("手机", System.Type.GetType("System.String"));//2
            dt.Columns.Add("状态", System.Type.GetType("System.String"));//3


            DataRow newRow;
            SqlConnection cmd_conn = new SqlConnection(DATASOURCE_STR);
            String sql = "select * from iHouse" + id + " where iHouse" + id + "_result!='谢谢参与' and iHouse1001_mark='mark'";
            SqlDataAdapter myCommand = new SqlDataAdapter(sql, cmd_conn);
            try
            {
                cmd_conn.Open();
                DataSet ds = new DataSet();
                myCommand.Fill(ds);
                int dong_hao = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dong_hao = dong_hao + 1;
                    newRow = dt.NewRow();
                    newRow["行号"] = dong_hao.ToString();
                    newRow["姓名"] = dr["iHouse" + id + "_name"].ToString();
                    newRow["手机"] = dr["iHouse" + id + "_contact"].ToString();
                    newRow["状态"] = dr["iHouse" + id + "_result"].ToString();
                    dt.Rows.Add(newRow);
                }
                dataGridView2.DataSource = dt;
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void 退出CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape closes the form; KeyPreview, set in the constructor, routes the key here first.
        /// </summary>
        private void setPlanTempGodsForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// The title and round code of the previous row are cached. Consecutive rows with the same
        /// title reuse the code without another lookup, so a sheet sorted by title issues one
        /// lookup per title. Both fields persist for the life of the form, across imports and radio
        /// changes.
        /// </summary>
        String last_title = "";
        String round_code = "";
        private bool set_gods_info(DataRow dr, String name, String company, String chouQian_title, int i)
        {
            //首先获取表标记信息
            String sql = "";
            String c_name = dr[name].ToString();
            String c_company = dr[company].ToString();
            String c_title = dr[chouQian_title].ToString();
            if (last_title != c_title)
            {
                if (uiRadioButton1.Checked)//1
                {
                    // Only rounds with MivaZo_round_invalid=1 are matched, and only by exact title
                    // text.
                    round_code = tc.get_something_by_sql_from_db(DATASOURCE_STR, "select * from mivazo_round" + normemex_user_id + " where MivaZo_round_invalid=1 and mivazo_round_planName='" + c_title.Replace("'", "''") + "';", "mivazo_round_planCode");
                }
                else//0
                {
                    round_code = tc.get_something_by_sql_from_db(DATASOURCE_STR, "select * from mivazo_round" + normemex_user_id + " where MivaZo_round_invalid=1 and mivazo_round_tempName='" + c_title.Replace("'", "''") + "';", "mivazo_round_tempCode"); ;
                }
                last_title = c_title;
            }
            //判断round_code不为-1  mivazo_people_planCode mivazo_people_tempCode mivazo_people_markPlanState mivazo_people_markTempState mivazo_people_invalid
            if (round_code != "-1")
            {
                if (uiRadioButton1.Checked)//1
                {
                    // Only participants matched on both name and department, with invalid=1 and a
                    // plan state still equal to 谢谢参与, receive the new plan code.
                    sql = "update mivazo_people" + normemex_user_id + " set mivazo_people_planCode='" + round_code.Replace("'", "''") + "' where mivazo_people_invalid=1  and mivazo_people_markPlanState='谢谢参与'  and mivazo_people_name='" + c_name.Replace("'", "''") + "' and mivazo_people_department='" + c_company.Replace("'", "''") + "'";
                }
                else//0
                {
                    sql = "update mivazo_people" + normemex_user_id + " set mivazo_people_tempCode='" + round_code.Replace("'", "''") + "' where mivazo_people_invalid=1  and mivazo_people_markTempState='谢谢参与'  and mivazo_people_name='" + c_name.Replace("'", "''") + "' and mivazo_people_department='" + c_company.Replace("'", "''") + "'";
                }
                if (tc.exe_sql_bool(DATASOURCE_STR, sql))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
           


        }

        private void 查询AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String sql = "";
            if (uiRadioButton1.Checked)//1
            {
                // Table names end in normemex_user_id, so each user id has its own mivazo_people
                // and mivazo_round tables. Only participants whose code matches an existing
                // round are listed.
                sql = "select * from mivazo_people" + normemex_user_id + " where mivazo_people_planCode in (select mivazo_round_planCode from mivazo_round" + normemex_user_id + ")";
            }
            else//0
            {
                sql = "select * from mivazo_people" + normemex_user_id + " where mivazo_people_tempCode in (select mivazo_round_tempCode from mivazo_round" + normemex_user_id + ")";
            }

            get_listView_people_info(DATASOURCE_STR, sql);
        }

        /// <summary>
        /// Lists only the rounds that at least one participant references in the current mode's
        /// code column.
        /// </summary>
        private void 楼房查询BToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String sql = "";
            if (uiRadioButton1.Checked)//1
            {
                sql = "select * from mivazo_round" + normemex_user_id + " where mivazo_round_planCode in (select mivazo_people_planCode from mivazo_people" + normemex_user_id + ")";
            }
            else//0
            {
                sql = "select * from mivazo_round" + normemex_user_id + " where mivazo_round_tempCode in (select mivazo_people_tempCode from mivazo_people" + normemex_user_id + ")";
            }

            get_listView_round_info(DATASOURCE_STR, sql);
        }
        /// <summary>
        /// Regenerates the code column of the current mode in both tables. It returns true only
        /// when both updates change at least one row, so an empty table on either side reports
        /// failure even if the other table was updated.
        /// </summary>
        private bool reset_gods_info()
        {
            int count_people = 0;
            int count_round = 0;
            if (uiRadioButton1.Checked)//1
            {
                count_people = UpdateRecords_mivazo_people("mivazo_people_planCode");
                count_round = UpdateRecords_mivazo_round("mivazo_round_planCode");
            }
            else//0
            {
                count_people = UpdateRecords_mivazo_people("mivazo_people_tempCode");
                count_round = UpdateRecords_mivazo_round("mivazo_round_tempCode");
            }

            if (count_people > 0 && count_round > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Reads every key in name order, then writes a value from tc.GetUniqueIdentifier25 into
        /// the _code column of each row. Keys must be int, or GetInt32 throws and the method
        /// returns 0.
        /// </summary>
        private int UpdateRecords_mivazo_people(String _code)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(DATASOURCE_STR))
                {
                    connection.Open();

                    // 1. 先查询所有需要更新的记录ID
                    string query = "SELECT mivazo_people_key FROM mivazo_people" + normemex_user_id + " ORDER BY mivazo_people_name";
                    List<int> recordIds = new List<int>();

                    using (SqlCommand cmd = new SqlCommand(query, connection))
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            recordIds.Add(reader.GetInt32(0));
                        }
                    }

                    // 2. 分批次更新（每批500条）
                    int batchSize = 500;
                    int totalUpdated = 0;

                    // With 1200 keys, the batches start at 0, 500 and 1000, and GetRange takes
                    // 500, 500 and 200 keys.
                    for (int i = 0; i < recordIds.Count; i += batchSize)
                    {
                        // 构建批量更新SQL
                        string batchUpdate = "";
                        var batchIds = recordIds.GetRange(i, Math.Min(batchSize, recordIds.Count - i));

                        for (int j = 0; j < batchIds.Count; j++)
                        {
                            // The index passed is i + j, the position in the whole name-ordered
                            // list, not the position within the batch.
                            string newGuid = tc.GetUniqueIdentifier25(i + j);
                            int currentId = batchIds[j];

                            batchUpdate += $@"
                    UPDATE mivazo_people{normemex_user_id} 
                    SET {_code} = '{newGuid.Replace("'", "''")}'
                    WHERE mivazo_people_key = {currentId}";

                            // Statements are joined with ";" but none is added after the last one,
                            // because the wrapper that follows supplies the space before COMMIT.
                            if (j < batchIds.Count - 1)
                                batchUpdate += ";";
                        }

                        // 执行批量更新
                        using (SqlCommand updateCmd = new SqlCommand(
                            "BEGIN TRANSACTION; " + batchUpdate + " COMMIT TRANSACTION;",
                            connection))
                        {
                            // Each batch commits in its own transaction, so batches finished
                            // before an exception stay written even though the catch returns 0.
                            totalUpdated += updateCmd.ExecuteNonQuery();
                        }
                    }

                    return totalUpdated;
                }
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Same batching as UpdateRecords_mivazo_people, but the key query has no ORDER BY, so the
        /// index passed for each round follows whatever order the server returns.
        /// </summary>
        private int UpdateRecords_mivazo_round(String _code)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(DATASOURCE_STR))
                {
                    connection.Open();

                    // 1. 先查询所有需要更新的记录ID
                    string query = "SELECT mivazo_round_key FROM mivazo_round" + normemex_user_id;
                    List<int> recordIds = new List<int>();

                    using (SqlCommand cmd = new SqlCommand(query, connection))
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            recordIds.Add(reader.GetInt32(0));
                        }
                    }

                    // 2. 分批次更新（每批500条）
                    int batchSize = 500;
                    int totalUpdated = 0;

                    for (int i = 0; i < recordIds.Count; i += batchSize)
                    {
                        // 构建批量更新SQL
                        string batchUpdate = "";
                        var batchIds = recordIds.GetRange(i, Math.Min(batchSize, recordIds.Count - i));

                        for (int j = 0; j < batchIds.Count; j++)
                        {
                            string newGuid = tc.GetUniqueIdentifier25(i + j);
                            int currentId = batchIds[j];

                            batchUpdate += $@"
                                        UPDATE mivazo_round{normemex_user_id} 
                                        SET {_code} = '{newGuid.Replace("'", "''")}'
                                        WHERE mivazo_round_key = {currentId}";

                            if (j < batchIds.Count - 1)
                                batchUpdate += ";";
                        }

                        // 执行批量更新
                        using (SqlCommand updateCmd = new SqlCommand(
                            "BEGIN TRANSACTION; " + batchUpdate + " COMMIT TRANSACTION;",
                            connection))
                        {
                            totalUpdated += updateCmd.ExecuteNonQuery();
                        }
                    }

                    return totalUpdated;
                }
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Explains that each mode is reset separately, asks for confirmation naming the current
        /// mode, and then runs reset_gods_info only for that mode.
        /// </summary>
        private void uiButton_reset_all_code_Click(object sender, EventArgs e)
        {
            MessageBox.Show("初始化需要分别选择计划或即兴进行初始化！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            String msg = "";
            if (uiRadioButton1.Checked)//1
            {
                msg = "计划";
            }
            else
            {
                msg = "即兴";
            }
            if (MessageBox.Show("即将初始化" + msg + "相关数据，是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (reset_gods_info())
                {
                    MessageBox.Show("初始化成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("初始化过程中发生异常，请检查数据！！！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("操作已取消！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
