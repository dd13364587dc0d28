/*
 * Loads one record from a per-user people table into an edit dialog, then lets the user save
 * changes to it or delete it. The constructor calls my_settings_initi, which picks the connection
 * string from the JSON settings or, for database modes 2 and 3, has initi_db build it by
 * decrypting settings files with keys derived from the machine code; if the activation check
 * fails, the process exits before the form is shown. The caller must set ID before showing the
 * form, because the Load handler passes it to get_people_info, whose fields then fill the text
 * boxes. The save and delete handlers write SQL through tc.exe_sql_bool and, on success, close
 * with DialogResult.OK so the caller can tell that the data changed.
 */
using Newtonsoft.Json;
using NPOI.HSSF.Util;
using NPOI.SS.Formula.Functions;
using NPOI.SS.UserModel;
using NPOI.Util;
using Sunny.UI;
using System;
using System.Data;
using System.Windows.Forms;

namespace MivaZo
{
    // 用户信息编辑表单
    public partial class peopleEditForm : Form
    {
        bool registerTest_false;
        /// <summary>
        /// Set to true in my_settings_initi for mode "1", and for modes "2" and "3" unless mode is
        /// "3" with the cloud flag at "1" or "2"; otherwise it keeps its default of false.
        /// </summary>
        bool openSQL;
        normemex_class tc = new normemex_class();
        normemex_class_calbevik tc_calbevik = new normemex_class_calbevik();
        string DATASOURCE_STR_0 = "";
        string DATASOURCE_STR_1 = "";
        string DATASOURCE_STR_2 = "";
        string DATASOURCE_STR_3 = "";
        string DATASOURCE_STR_4 = "";
        string DATASOURCE_STR_5 = "";
        string DATASOURCE_STR_6 = "";
        /// <summary>
        /// Connection string for every query in this form. It stays "" if the settings mode is not
        /// "1", "2" or "3", or if initi_db takes no branch that sets it; opening a SqlConnection
        /// with an empty string then throws, and get_people_info catches and logs that.
        /// </summary>
        string DATASOURCE_STR = "";
        string whichLINE = "";
        /// <summary>
        /// Appended straight onto the table name in every statement, so an id of "7" makes the
        /// queries target mivazo_people7.
        /// </summary>
        string normemex_user_id = "";
        string normemex_user_who = "";
        string normemex_user_user = "";
        string normemex_user_pwd = "";
        string normemex_user_ver = "";
        string normemex_user_LR_mode = "";
        string normemex_user_RF_mode = "";
        /// <summary>
        /// Key of the record to edit; the caller must set it before the form loads, since only
        /// peopleEditForm_Load reads it.
        /// </summary>
        public string ID = "";

        /// <summary>
        /// One field per column of the people table. get_people_info resets all of them to ""
        /// before each read, so a key with no matching row leaves every field blank.
        /// </summary>
        string mivazo_people_key = "";
        string mivazo_people_code = "";
        string mivazo_people_no1 = "";
        string mivazo_people_no2 = "";
        string mivazo_people_int1 = "";
        string mivazo_people_int2 = "";
        string mivazo_people_int3 = "";
        string mivazo_people_double1 = "";
        string mivazo_people_double2 = "";
        string mivazo_people_double3 = "";
        string mivazo_people_name = "";
        string mivazo_people_contact1 = "";
        string mivazo_people_contact2 = "";
        string mivazo_people_registerTime = "";
        string mivazo_people_selectedTime = "";
        string mivazo_people_lastTime = "";
        string mivazo_people_resetTime = "";
        string mivazo_people_department = "";
        string mivazo_people_planDataSheet = "";
        string mivazo_people_tempDataSheet = "";
        string mivazo_people_markPlanState = "";
        string mivazo_people_markTempState = "";
        string mivazo_people_dataFrom = "";
        string mivazo_people_invalid = "";
        string mivazo_people_planCode = "";
        string mivazo_people_tempCode = "";
        string mivazo_people_other = "";

        /// <summary>
        /// Extra connection strings that initi_db builds from SETTINGS004.JSON and SETTINGS005.JSON
        /// whenever the activation passes, whatever the database mode.
        /// </summary>
        string DATASOURCE_STR004 = "";
        string DATASOURCE_STR005 = "";
        CALBEVIK_COMMON_CLASS ZCC = new CALBEVIK_COMMON_CLASS();
        /// <summary>
        /// The initial literal doubles as a marker: if initi_db never replaces it,
        /// my_settings_initi treats it as a failed check. During initi_db it holds, in turn, the
        /// ciphertext, the decrypted code and the registration-info result.
        /// </summary>
        string ACTIVATION_CODE = "ACTIVATION_CODE";

        /// <summary>
        /// All the settings and activation work runs here in the constructor, so a failed check
        /// ends the process before Load or any control event fires.
        /// </summary>
        public peopleEditForm()
        {
            InitializeComponent();
            TopMost = false;
            KeyPreview = true;//设置这个属性，键盘输入先被窗体捕获
            // Appends the software version to the title that InitializeComponent set.
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
            my_settings_initi();
        }

        // 初始化配置和数据连接
        private void my_settings_initi()
        {
            // Of these five values, only the ID is used again in the shown code, where it selects
            // the table name.
            normemex_user_id = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("ID");
            normemex_user_who = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("NAME");
            normemex_user_ver = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("VER");
            normemex_user_LR_mode = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("LR");
            normemex_user_RF_mode = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("RF");

            CALBEVIK_JSON_SETTINGS ZJS = new CALBEVIK_JSON_SETTINGS();

            CALBEVIK_JSON_SETTINGS ZJS_SETTINGS = ZJS.LOAD_SETTINGS_FROM_JSON(GlobalVariables.getSettingPath());
            // Mode "1" takes the connection string from the settings file as is and skips initi_db
            // and the activation check altogether.
            if (ZJS_SETTINGS.SETTINGS_WHICH_DATABASE == "1")
            {
                DATASOURCE_STR = ZJS_SETTINGS.SETTINGS_DATABASE;
                openSQL = true;
            }

            // Modes "2" and "3" always go through initi_db, which branches on
            // GlobalVariables.SharedVariable_whichDatabase rather than on this settings value; if
            // the two disagree, DATASOURCE_STR may stay "".
            if (ZJS_SETTINGS.SETTINGS_WHICH_DATABASE == "2" || ZJS_SETTINGS.SETTINGS_WHICH_DATABASE == "3")
            {
                // In mode "3" with cloud flag "1" or "2", this branch does nothing and openSQL
                // keeps its current value.
                if (ZJS_SETTINGS.SETTINGS_WHICH_DATABASE == "3" && (ZJS_SETTINGS.SETTINGS_CAN_CONN_YUN == "1" || ZJS_SETTINGS.SETTINGS_CAN_CONN_YUN == "2"))
                {

                }
                else
                {
                    openSQL = true;
                }

                initi_db();
                // Both the failure marker and the untouched initial value count as a failed check;
                // Environment.Exit(0) then ends the process after the message box is dismissed.
                if (ACTIVATION_CODE == "非常无法很" || ACTIVATION_CODE == "ACTIVATION_CODE")
                {
                    MessageBox.Show("软件系统异常，请联系软件开发人员！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information); Environment.Exit(0);
                }
            }
        }

        // 初始化数据库连接
        private void initi_db()
        {
            // The machine code is an input to every key derived below, so the same settings files
            // only decrypt as expected on the machine whose code produced them.
            string EncryptCode = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GetLocalRegCode();//获取机器码
            CALBEVIK_MD5 ZMD5 = new CALBEVIK_MD5();
            // KeyStr serves both as the suffix of the settings folder name and as the AES key.
            // Substring(16, 16), used later as the IV, needs KeyStr to be at least 32 characters
            // long or it throws ArgumentOutOfRangeException.
            string KeyStr = ZMD5.ComputeMD5Hash(GlobalVariables.getSoftwareName() + EncryptCode);
            // The check continues if the per-machine folder exists or a cloud activation string is
            // already present in GlobalVariables; otherwise it falls to the else branch and sets
            // the failure marker.
            if (ZCC.isDirExists(@"C:\Program Files\CALBEVIK" + KeyStr) || !string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_ACTIVATION))
            {
                //文件夹存在 继续检查
                CALBEVIK_JSON_ACTIVATION_CODE ZJAC = new CALBEVIK_JSON_ACTIVATION_CODE();
                // SETTINGS001.JSON is loaded in both cases, but its activation string is used only
                // when the cloud activation is blank.
                CALBEVIK_JSON_ACTIVATION_CODE ZJAC_SETTINGS = ZJAC.LOAD_ACTIVATION_CODE_FROM_JSON(@"C:\Program Files\CALBEVIK" + KeyStr + @"\SETTINGS001.JSON");
                if (string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_ACTIVATION))
                {
                    ACTIVATION_CODE = ZJAC_SETTINGS.ACTIVATION_CODE_STR;
                }
                else
                {
                    ACTIVATION_CODE = GlobalVariables.CALBEVIK_YUN_ACTIVATION;
                }

                // The stored activation code is decrypted with KeyStr as key and its second 16
                // characters as IV.
                CALBEVIK_AES ZAES2 = new CALBEVIK_AES(KeyStr, KeyStr.Substring(16, 16));
                ACTIVATION_CODE = ZAES2.AESDecrypt(ACTIVATION_CODE);
                // keyStr2 must be derived here, from the decrypted code, because the next
                // statement overwrites ACTIVATION_CODE with the registration result; every
                // connection string below is decrypted with keyStr2 except the mode-2 one.
                string keyStr2 = ZMD5.ComputeMD5Hash(ACTIVATION_CODE + EncryptCode + GlobalVariables.getSoftwareName());

                ACTIVATION_CODE = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_REGISTRATION_INFO(EncryptCode, ACTIVATION_CODE);
                // If the registration result contains any of these three substrings, it is reduced
                // to the single marker that my_settings_initi tests for, and none of the
                // connection strings are built.
                if (ACTIVATION_CODE.Contains("非常") || ACTIVATION_CODE.Contains("无法") || ACTIVATION_CODE.Contains("很"))
                {
                    ACTIVATION_CODE = "非常无法很";
                }
                else
                {
                    // Mode 2 reads one encrypted connection string from SETTINGS002.JSON; mode 3
                    // builds one from four separately encrypted parts.
                    if (GlobalVariables.SharedVariable_whichDatabase == 2)
                    {
                        //使用公共数据库

                        CALBEVIK_JSON_DATABASE2 ZJD2 = new CALBEVIK_JSON_DATABASE2();
                        string DATASOUCE_STR_E = ZJD2.LOAD_DATABASE2_FROM_JSON(@"C:\Program Files\CALBEVIK" + KeyStr + @"\SETTINGS002.JSON").DATABASE;
                        // keyStr3 hashes the same three inputs as keyStr2 but in a different order
                        // and with KeyStr in place of the activation code, so it yields a
                        // different AES key.
                        string keyStr3 = ZMD5.ComputeMD5Hash(KeyStr + GlobalVariables.getSoftwareName() + EncryptCode);
                        CALBEVIK_AES ZAES3 = new CALBEVIK_AES(keyStr3, keyStr3.Substring(16, 16));
                        DATASOURCE_STR = ZAES3.AESDecrypt(DATASOUCE_STR_E);
                    }
                    else if (GlobalVariables.SharedVariable_whichDatabase == 3)
                    {
                        //使用云数据库
                        if (string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_USER) || string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_PASSWORD) || string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_SERVER) || string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_DATABASE))
                        {
                            CALBEVIK_JSON_DATABASE ZJD = new CALBEVIK_JSON_DATABASE();
                            CALBEVIK_JSON_DATABASE ZJD_GET = ZJD.LOAD_DATABASE_FROM_JSON(@"C:\Program Files\CALBEVIK" + KeyStr + @"\SETTINGS003.JSON");
                            string jsonServer = ZJD_GET.DATABASE_SERVER;
                            string jsonUser = ZJD_GET.DATABASE_USER;
                            string jsonPwd = ZJD_GET.DATABASE_PWD;
                            string jsonDB = ZJD_GET.DATABASE_DB;
                            CALBEVIK_AES ZAES_web = new CALBEVIK_AES(keyStr2, keyStr2.Substring(16, 16));
                            jsonServer = ZAES_web.AESDecrypt(jsonServer);
                            jsonUser = ZAES_web.AESDecrypt(jsonUser);
                            jsonPwd = ZAES_web.AESDecrypt(jsonPwd);
                            jsonDB = ZAES_web.AESDecrypt(jsonDB);

                            // Each part is AES-decrypted first and then passed through
                            // GET_CALBEVIK_DATABASECONN_INFO with the machine code; this two-step
                            // order is the same for every connection string built in this method.
                            jsonServer = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(EncryptCode, jsonServer);
                            jsonUser = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(EncryptCode, jsonUser);
                            jsonPwd = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(EncryptCode, jsonPwd);
                            jsonDB = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(EncryptCode, jsonDB);
                            // The parts are joined into the form "server = S; uid = U; pwd =P;
                            // database = D;", which SqlConnection parses as key=value pairs.
                            DATASOURCE_STR = "server = " + jsonServer + "; uid = " + jsonUser + "; pwd =" + jsonPwd + "; database = " + jsonDB + ";";
                        }
                        else
                        {
                            // Same two-step decryption as the file branch, applied to the values
                            // already held in GlobalVariables.
                            string jsonServer = GlobalVariables.CALBEVIK_YUN_SERVER;
                            string jsonUser = GlobalVariables.CALBEVIK_YUN_USER;
                            string jsonPwd = GlobalVariables.CALBEVIK_YUN_PASSWORD;
                            string jsonDB = GlobalVariables.CALBEVIK_YUN_DATABASE;

                            CALBEVIK_AES ZAES_web = new CALBEVIK_AES(keyStr2, keyStr2.Substring(16, 16));
                            jsonServer = ZAES_web.AESDecrypt(jsonServer);
                            jsonUser = ZAES_web.AESDecrypt(jsonUser);
                            jsonPwd = ZAES_web.AESDecrypt(jsonPwd);
                            jsonDB = ZAES_web.AESDecrypt(jsonDB);

                            jsonServer = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(EncryptCode, jsonServer);
                            jsonUser = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(EncryptCode, jsonUser);
                            jsonPwd = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(EncryptCode, jsonPwd);
                            jsonDB = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(EncryptCode, jsonDB);
                            DATASOURCE_STR = "server = " + jsonServer + "; uid = " + jsonUser + "; pwd =" + jsonPwd + "; database = " + jsonDB + ";";
                        }
                    }

                    // SETTINGS004 and SETTINGS005 are read with the same layout, keyStr2 and
                    // two-step decryption as the SETTINGS003 path.
                    CALBEVIK_JSON_DATABASE ZJD004 = new CALBEVIK_JSON_DATABASE();
                    CALBEVIK_JSON_DATABASE ZJD_GET004 = ZJD004.LOAD_DATABASE_FROM_JSON(@"C:\Program Files\CALBEVIK" + KeyStr + @"\SETTINGS004.JSON");
                    string jsonServer004 = ZJD_GET004.DATABASE_SERVER;
                    string jsonUser004 = ZJD_GET004.DATABASE_USER;
                    string jsonPwd004 = ZJD_GET004.DATABASE_PWD;
                    string jsonDB004 = ZJD_GET004.DATABASE_DB;
                    CALBEVIK_AES ZAES_web004 = new CALBEVIK_AES(keyStr2, keyStr2.Substring(16, 16));
                    jsonServer004 = ZAES_web004.AESDecrypt(jsonServer004);
                    jsonUser004 = ZAES_web004.AESDecrypt(jsonUser004);
                    jsonPwd004 = ZAES_web004.AESDecrypt(jsonPwd004);
                    jsonDB004 = ZAES_web004.AESDecrypt(jsonDB004);

                    jsonServer004 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(EncryptCode, jsonServer004);
                    jsonUser004 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(EncryptCode, jsonUser004);
                    jsonPwd004 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(EncryptCode, jsonPwd004);
                    jsonDB004 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(EncryptCode, jsonDB004);
                    DATASOURCE_STR004 = "server = " + jsonServer004 + "; uid = " + jsonUser004 + "; pwd =" + jsonPwd004 + "; database = " + jsonDB004 + ";";

                    CALBEVIK_JSON_DATABASE ZJD005 = new CALBEVIK_JSON_DATABASE();
                    CALBEVIK_JSON_DATABASE ZJD_GET005 = ZJD005.LOAD_DATABASE_FROM_JSON(@"C:\Program Files\CALBEVIK" + KeyStr + @"\SETTINGS005.JSON");
                    string jsonServer005 = ZJD_GET005.DATABASE_SERVER;
                    string jsonUser005 = ZJD_GET005.DATABASE_USER;
                    string jsonPwd005 = ZJD_GET005.DATABASE_PWD;
                    string jsonDB005 = ZJD_GET005.DATABASE_DB;
                    CALBEVIK_AES ZAES_web005 = new CALBEVIK_AES(keyStr2, keyStr2.Substring(16, 16));
                    jsonServer005 = ZAES_web005.AESDecrypt(jsonServer005);
                    jsonUser005 = ZAES_web005.AESDecrypt(jsonUser005);
                    jsonPwd005 = ZAES_web005.AESDecrypt(jsonPwd005);
                    jsonDB005 = ZAES_web005.AESDecrypt(jsonDB005);
                    jsonServer005 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(EncryptCode, jsonServer005);
                    jsonUser005 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(EncryptCode, jsonUser005);
                    jsonPwd005 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(EncryptCode, jsonPwd005);
                    jsonDB005 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(EncryptCode, jsonDB005);
                    DATASOURCE_STR005 = "server = " + jsonServer005 + "; uid = " + jsonUser005 + "; pwd =" + jsonPwd005 + "; database = " + jsonDB005 + ";";
                }
            }
            else
            {

                // Neither the folder nor a cloud activation exists, so the check fails at once.
                ACTIVATION_CODE = "非常无法很";
            }
        }

        // 窗体加载，初始化显示信息
        private void peopleEditForm_Load(object sender, EventArgs e)
        {
            // The fields are filled first and then copied into the boxes; if the query fails or
            // finds no row, every box shows "".
            get_people_info(ID);
            uiTextBox_NO1.Text = mivazo_people_no1;
            uiTextBox_NO2.Text = mivazo_people_no2;
            uiTextBox_NAME.Text = mivazo_people_name;
            uiTextBox_CONTACT1.Text = mivazo_people_contact1;
            uiTextBox_registerTIME.Text = mivazo_people_registerTime;
            uiTextBox_selectTIME.Text = mivazo_people_selectedTime;
            uiTextBox_loginTIME.Text = mivazo_people_lastTime;
            uiTextBox_resetTIME.Text = mivazo_people_resetTime;
            uiTextBox_COMP.Text = mivazo_people_department;
            uiTextBox_planSHEET.Text = mivazo_people_planDataSheet;
            uiTextBox_tempSHEET.Text = mivazo_people_tempDataSheet;
            uiTextBox_PLAN.Text = mivazo_people_markPlanState;
            uiTextBox_TEMP.Text = mivazo_people_markTempState;
            uiTextBox_dataFrom.Text = mivazo_people_dataFrom;
            // A boolean column turns into "True" or "False" through ToString. Only "True" maps to
            // "1"; "False", an empty value or a missing row all map to "0".
            uiTextBox_invalid.Text = mivazo_people_invalid == "True" ? "1" : "0";
            uiTextBox_other.Text = mivazo_people_other;
            // The ID box is filled from the key read back from the database, not from ID, so it is
            // blank when no row matched; the save handler then refuses to run because the ID is
            // required.
            uiTextBox_ID.Text = mivazo_people_key;
        }

        // 根据ID获取用户信息
        private void get_people_info(string wid)
        {
            mivazo_people_key = "";
            mivazo_people_code = "";
            mivazo_people_no1 = "";
            mivazo_people_no2 = "";
            mivazo_people_int1 = "";
            mivazo_people_int2 = "";
            mivazo_people_int3 = "";
            mivazo_people_double1 = "";
            mivazo_people_double2 = "";
            mivazo_people_double3 = "";
            mivazo_people_name = "";
            mivazo_people_contact1 = "";
            mivazo_people_contact2 = "";
            mivazo_people_registerTime = "";
            mivazo_people_selectedTime = "";
            mivazo_people_lastTime = "";
            mivazo_people_resetTime = "";
            mivazo_people_department = "";
            mivazo_people_planDataSheet = "";
            mivazo_people_tempDataSheet = "";
            mivazo_people_markPlanState = "";
            mivazo_people_markTempState = "";
            mivazo_people_dataFrom = "";
            mivazo_people_invalid = "";
            mivazo_people_planCode = "";
            mivazo_people_tempCode = "";
            mivazo_people_other = "";

            // The adapter fills from this connection; a bad or empty connection string surfaces as
            // an exception inside the try block below.
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(DATASOURCE_STR);
            // The table name is built by appending normemex_user_id, so each user id reads its own
            // table. The key itself is passed as a parameter.
            string mySql000 = "Select * From mivazo_people"
                                    + normemex_user_id
                                    + " where mivazo_people_key=@key; ";
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(mySql000, cn);
            // A null key is sent as "", which matches no row unless a record has an empty key.
            da.SelectCommand.Parameters.AddWithValue("@key", wid ?? "");
            try
            {
                cn.Open();
                DataSet ds = new DataSet();
                da.Fill(ds);
                //获得数据集合
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    mivazo_people_key = dr["mivazo_people_key"].ToString();
                    mivazo_people_code = dr["mivazo_people_code"].ToString();
                    mivazo_people_no1 = dr["mivazo_people_no1"].ToString();
                    mivazo_people_no2 = dr["mivazo_people_no2"].ToString();
                    mivazo_people_int1 = dr["mivazo_people_int1"].ToString();
                    mivazo_people_int2 = dr["mivazo_people_int2"].ToString();
                    mivazo_people_int3 = dr["mivazo_people_int3"].ToString();
                    mivazo_people_double1 = dr["mivazo_people_double1"].ToString();
                    mivazo_people_double2 = dr["mivazo_people_double2"].ToString();
                    mivazo_people_double3 = dr["mivazo_people_double3"].ToString();
                    mivazo_people_name = dr["mivazo_people_name"].ToString();
                    mivazo_people_contact1 = dr["mivazo_people_contact1"].ToString();
                    mivazo_people_contact2 = dr["mivazo_people_contact2"].ToString();
                    mivazo_people_registerTime = dr["mivazo_people_registerTime"].ToString();
                    mivazo_people_selectedTime = dr["mivazo_people_selectedTime"].ToString();
                    mivazo_people_lastTime = dr["mivazo_people_lastTime"].ToString();
                    mivazo_people_resetTime = dr["mivazo_people_resetTime"].ToString();
                    mivazo_people_department = dr["mivazo_people_department"].ToString();
                    mivazo_people_planDataSheet = dr["mivazo_people_planDataSheet"].ToString();
                    mivazo_people_tempDataSheet = dr["mivazo_people_tempDataSheet"].ToString();
                    mivazo_people_markPlanState = dr["mivazo_people_markPlanState"].ToString();
                    mivazo_people_markTempState = dr["mivazo_people_markTempState"].ToString();
                    mivazo_people_dataFrom = dr["mivazo_people_dataFrom"].ToString();
                    mivazo_people_invalid = dr["mivazo_people_invalid"].ToString();
                    mivazo_people_planCode = dr["mivazo_people_planCode"].ToString();
                    mivazo_people_tempCode = dr["mivazo_people_tempCode"].ToString();
                    mivazo_people_other = dr["mivazo_people_other"].ToString();
                }
                // The connection is closed on both the success path and the failure path, so it is
                // not left open after Load.
                cn.Close();
            }
            catch (Exception myE)
            {
                // On failure the fields keep the "" values set at the top, and the error is logged
                // under the label "get_USER_info:".
                cn.Close();
                tc.write_normemex_class_action_info("get_USER_info:", myE.ToString());
            }
        }

        // 转义SQL字符串中的单引号
        private string sql_text(string value)
        {
            // Doubles each single quote so the value stays inside the quoted SQL literal, for
            // example O'Neil becomes O''Neil; null becomes "".
            return value == null ? "" : value.Replace("'", "''");
        }

        // 删除用户信息
        private void uiButton_delete_Click(object sender, EventArgs e)
        {
            // 构建删除SQL语句，根据ID删除用户
            string SQLSTR1 = "delete mivazo_people"
                              + normemex_user_id
                              + " where mivazo_people_key='" + sql_text(uiTextBox_ID.Text) + "';";
            // The statement is built before this prompt, but it is sent only if the user answers
            // Yes.
            if (MessageBox.Show("您正在删除姓名为【" + uiTextBox_NAME.Text + "】的数据，是否确定删除？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The delete is sent on the connection set up in the constructor; exe_sql_bool
                // reports the outcome as a bool, and on false the form stays open.
                if (tc.exe_sql_bool(DATASOURCE_STR, SQLSTR1))
                {
                    CALBEVIK_MESSAGE_BOX tf = new CALBEVIK_MESSAGE_BOX();
                    tf.messageBoxInfo = "执行成功！";//执行成功
                    tf.ShowDialog();

                    // Setting DialogResult to OK before Close tells the caller that the record was
                    // removed.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    CALBEVIK_MESSAGE_BOX tf = new CALBEVIK_MESSAGE_BOX();
                    tf.messageBoxInfo = "执行失败！";//执行失败
                    tf.ShowDialog();
                }
            }
            else
            {
                // Declining leaves the form open and the record unchanged.
                MessageBox.Show("您取消了操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);//您取消了操作
            }
        }

        // 根据手机号获取用户的联系方式1
        private string get_contact1_by_contact1(string DATASOURCE_STR, string temp_phone)
        {
            // "-1" is returned only when no row matches, and callers test for exactly this value.
            // A failed query returns "", so the phone is not written without the check.
            string returndata = "-1";
            System.Data.SqlClient.SqlConnection cn2 = new System.Data.SqlClient.SqlConnection(DATASOURCE_STR);
            // The phone is matched across the whole user table, not only this record, so a number
            // already used by any row counts as found.
            string SQLSTR = @"select mivazo_people_contact1 from mivazo_people"
                                  + normemex_user_id
                                  + @" where mivazo_people_contact1=@phone;";

            System.Data.SqlClient.SqlDataAdapter dn2 = new System.Data.SqlClient.SqlDataAdapter(SQLSTR, cn2);
            dn2.SelectCommand.Parameters.AddWithValue("@phone", temp_phone ?? "");
            try
            {
                cn2.Open();
                DataSet ds2 = new DataSet();
                dn2.Fill(ds2);
                //获得数据集合
                foreach (DataRow dr in ds2.Tables[0].Rows)
                {
                    // If the phone matches, the stored value is returned; with several matching
                    // rows, the last one wins.
                    returndata = dr["mivazo_people_contact1"].ToString();

                }
                cn2.Close();
                return returndata;
            }
            catch (Exception myE)
            {
                cn2.Close();
                tc.write_normemex_class_action_info("get_contact1_by_contact1:" + SQLSTR, myE.ToString());
                // "" rather than "-1" on failure, so the update handler leaves the phone column
                // unchanged.
                return "";
            }
        }

        // 更新用户信息
        private void uiButton_update_Click(object sender, EventArgs e)
        {
            // Name, phone, status and ID are required; Trim makes a value of only spaces count as
            // empty.
            if (uiTextBox_NAME.Text.Trim() == "" || uiTextBox_CONTACT1.Text.Trim() == "" || uiTextBox_invalid.Text.Trim() == "" || uiTextBox_ID.Text.Trim() == "")
            {
                //关键信息必须填写
                MessageBox.Show("关键信息必须填写！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string SQLSTR1 = "";
            string whatOpertion = "";

            // "-1" means no row has this phone yet, so it is treated as a new number and written.
            // An unchanged phone matches the record's own row and goes to the else branch, which
            // updates every other field but not mivazo_people_contact1.
            if (get_contact1_by_contact1(DATASOURCE_STR, uiTextBox_CONTACT1.Text) == "-1")
            {
                //如果查出来这个手机号为空
                SQLSTR1 = "update mivazo_people"
                                  + normemex_user_id
                                  + " set mivazo_people_no1='" + sql_text(uiTextBox_NO1.Text)
                                  + "', mivazo_people_no2='" + sql_text(uiTextBox_NO2.Text)
                                  + "', mivazo_people_name='" + sql_text(uiTextBox_NAME.Text)
                                  + "', mivazo_people_department='" + sql_text(uiTextBox_COMP.Text)
                                  + "', mivazo_people_planDataSheet='" + sql_text(uiTextBox_planSHEET.Text)
                                  + "', mivazo_people_tempDataSheet='" + sql_text(uiTextBox_tempSHEET.Text)
                                  + "', mivazo_people_contact1='" + sql_text(uiTextBox_CONTACT1.Text)
                                  + "', mivazo_people_other='" + sql_text(uiTextBox_other.Text)
                                  + "', mivazo_people_invalid='" + sql_text(uiTextBox_invalid.Text)
                         + "', mivazo_people_updateTime=getDate()"

                                  + " where mivazo_people_key='" + sql_text(uiTextBox_ID.Text) + "'; ";
            }
            else
            {
                //如果查出来这个手机号不为空
                whatOpertion = "【手机号码未修改】";
                // Same statement without mivazo_people_contact1. whatOpertion adds a note to the
                // success message that the phone was not saved.
                SQLSTR1 = "update mivazo_people"
                                   + normemex_user_id
                                   + " set mivazo_people_no1='" + sql_text(uiTextBox_NO1.Text)
                                   + "', mivazo_people_no2='" + sql_text(uiTextBox_NO2.Text)
                                   + "', mivazo_people_name='" + sql_text(uiTextBox_NAME.Text)
                                   + "', mivazo_people_department='" + sql_text(uiTextBox_COMP.Text)
                                   + "', mivazo_people_planDataSheet='" + sql_text(uiTextBox_planSHEET.Text)
                                   + "', mivazo_people_tempDataSheet='" + sql_text(uiTextBox_tempSHEET.Text)
                                   + "', mivazo_people_other='" + sql_text(uiTextBox_other.Text)
                                   + "', mivazo_people_invalid='" + sql_text(uiTextBox_invalid.Text)
                         + "', mivazo_people_updateTime=getDate()"

                                   + " where mivazo_people_key='" + sql_text(uiTextBox_ID.Text) + "'; ";
            }


            //执行语句
            if (tc.exe_sql_bool(DATASOURCE_STR, SQLSTR1))
            {
                //保存成功
                MessageBox.Show("保存成功" + whatOpertion + "！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // OK tells the caller that the record changed and that any list built from it
                // should be reloaded.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                //保存过程中发生错误
                MessageBox.Show("保存过程中发生错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 退出按钮事件处理
        private void uiButtonEXIT_Click(object sender, EventArgs e)
        {
            // Closing a modal form this way leaves DialogResult at Cancel, so the caller can tell
            // that nothing was saved.
            Close();
        }

        // 状态文本框输入限制，只允许0或1
        private void uiTextBox_invalid_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs after every key release. Any text other than exactly "1" becomes "0", so typing
            // "1" and then "0" leaves "0". The text is then selected, so the next key replaces it
            // and typing "1" over a "0" gives "1".
            if (uiTextBox_invalid.Text != "1")
            {
                uiTextBox_invalid.Text = "0";
            }
            uiTextBox_invalid.SelectAll();
        }
    }
}
