/*
 * Builds the main window and prepares its data sources at startup. The constructor reads identity
 * values from tc, loads the JSON settings into GlobalVariables, and picks a database mode. Modes
 * "2" and "3" run initi_db, which checks this machine's registration, decrypts the activation code
 * and builds connection strings; the process exits if that check fails. Only after this do the UI
 * setup calls run and the image and background-wav file lists get collected. set_my_color and
 * setLabel_font_and_color apply a saved font and colour text to the first thirty labels, with a
 * yellow fallback colour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Sunny.UI;
using CALBEVIK;
using CALBEVIK_REGISTRATION;

namespace MivaZo
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// 软键盘函数
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, int hWndInsertAfter, short X, short Y, short cx, short cy, uint uFlags);

        /// <summary>
        /// FindWindow returns IntPtr.Zero when no top-level window matches the class and title;
        /// passing null for either argument ignores it in the match.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        //常数定义，
        private const int SWP_HIDEWINDOW = 0x0080;
        /// <summary>
        /// These are the Win32 SetWindowPos uFlags values: 0x0080 hides the window and 0x0040 shows
        /// it, and either can be OR-ed with other SWP flags.
        /// </summary>
        private const int SWP_SHOWWINDOW = 0x0040;

        /// <summary>
        /// tc supplies the user identity values read in the constructor and the file lists built
        /// from the images and wavs folders.
        /// </summary>
        normemex_class tc = new normemex_class();
        normemex_class_calbevik tc_calbevik = new normemex_class_calbevik();

        /// <summary>
        /// These sizes are shared by every mainForm instance because they are static.
        /// </summary>
        /// <summary>
        /// Maximum number of participant entries kept for the draw.
        /// </summary>
        private static int myStrArrAB_MAX = 10000;
        /// <summary>
        /// Capacity of the three gods_ arrays. Like myStrArrAB_MAX, it is read when an instance's
        /// array fields are created, so changing it later does not resize arrays that already
        /// exist.
        /// </summary>
        private static int gods_max = 30;
        string DATASOURCE_STR_0 = "";
        string DATASOURCE_STR_1 = "";
        string DATASOURCE_STR_2 = "";
        string DATASOURCE_STR_3 = "";
        string DATASOURCE_STR_4 = "";
        string DATASOURCE_STR_5 = "";
        string DATASOURCE_STR_6 = "";
        /// <summary>
        /// DATASOURCE_STR holds the main connection string. The constructor copies it from the
        /// settings file in database mode "1", and initi_db builds it in modes "2" and "3". It
        /// stays empty in mode "0" or when initi_db returns early on a failed activation.
        /// </summary>
        string DATASOURCE_STR = "";
        string whichLINE = "";

        string normemex_user_id = "";
        string normemex_user_who = "";
        string normemex_user_user = "";
        string normemex_user_pwd = "";
        string normemex_user_ver = "";
        string normemex_user_LR_mode = "";
        string normemex_user_RF_mode = "";

        bool registerTest_false;
        /// <summary>
        /// Set true by the constructor in database mode "1", in mode "2", and in mode "3" unless
        /// the cloud switch is "1" or "2"; otherwise it keeps its default false.
        /// </summary>
        bool openSQL;
        int need_count;
        int panel_countInt;
        bool tempCanDo;
        int comboBox_left_right_space;
        int comboBox_Hspace;
        int comboBox_leftPianYi;
        DataTable dt = new DataTable();

        string uiTextBox_theme = "";
        string uiTextBox_bg_pic = "";
        string uiComboBox_playMusic = "";
        string uiComboBox_stopMusic = "";
        string uiComboBox_showMode = "";
        string uiComboBox_result_saveMode = "";
        string uiComboBox_updateSettings_noticeMode = "";
        string uiComboBox_plan_L = "";
        string uiComboBox_plan_R = "";
        string uiComboBox_plan_123 = "";
        string uiComboBox_temp_L = "";
        string uiComboBox_temp_R = "";
        string uiComboBox_temp_123 = "";
        string uiComboBox_planNumber = "";
        string uiComboBox_tempNumber = "";
        string uiComboBox_left_right_space = "";
        string uiComboBox_group_space = "";
        string uiComboBox_bg_music = "";
        string uiSwitch_neiding = "";
        string uiSwitch_bg_pic = "";
        string uiSwitch_bg_music = "";
        string uiSwitch_bg_music_PlayLooping = "";
        int autoSAVE_count;

        /// <summary>
        /// Separate players for the rolling, stopping and background sounds, so each keeps its own
        /// loaded file.
        /// </summary>
        System.Media.SoundPlayer roll_music = new System.Media.SoundPlayer();
        System.Media.SoundPlayer stop_music = new System.Media.SoundPlayer();

        System.Media.SoundPlayer bg_music = new System.Media.SoundPlayer();
        bool bg_music_one_time = true;

        string global_plan_temp_dataSheet = "";
        string global_plan_temp_name = "";
        int height_int = 30;
        int dValue_int = 10;

        string mivazo_round_no1 = "";
        string mivazo_round_planName = "";
        string mivazo_round_planNumber = "";
        string mivazo_round_planDataSheet = "";
        string mivazo_round_planCode = "";
        string mivazo_round_tempName = "";
        string mivazo_round_tempNumber = "";
        string mivazo_round_tempDataSheet = "";
        string mivazo_round_tempCode = "";

        string planLeftColor_text = "";
        string planRightColor_text = "";
        string tempLeftColor_text = "";
        string tempRightColor_text = "";
        string titleColor_text = "";

        string planLeftFont_text = "";
        string planRightFont_text = "";
        string tempLeftFont_text = "";
        string tempRightFont_text = "";
        string titleFont_text = "";

        /// <summary>
        /// Shared FontConverter that setLabel_font_and_color uses to turn saved font text back into
        /// Font objects; ConvertFromString throws on text it cannot parse.
        /// </summary>
        System.Drawing.FontConverter fc = new System.Drawing.FontConverter();
        /// <summary>
        /// Three parallel arrays of myStrArrAB_MAX (10000) slots each, so one index addresses the
        /// same slot in myStrArrAB_ID, myStrArrA and myStrArrB; every slot starts as null.
        /// </summary>
        string[] myStrArrAB_ID = new string[myStrArrAB_MAX];
        string[] myStrArrA = new string[myStrArrAB_MAX];
        string[] myStrArrB = new string[myStrArrAB_MAX];
        int my_AB_strArr_failureCounter,my_AB_strArr_successCounter;
        /// <summary>
        /// Parallel arrays of gods_max (30) slots for ID, left text and right text, so one index
        /// addresses the same slot in all three.
        /// </summary>
        string[] gods_ID_arr = new string[gods_max];
        string[] gods_left_arr = new string[gods_max];
        string[] gods_right_arr = new string[gods_max];
        int gods_int;
        bool gods_false;
        bool set_gods_time_false;

        //-------------------------------为各部门预留-某个部门有几个专属群众
        string checkBoxPLAN01 = "", checkBoxPLAN02 = "", checkBoxPLAN03 = "", checkBoxPLAN04 = "", checkBoxPLAN05 = "", checkBoxPLAN06 = "";
        string comboBoxPLAN_andOR_01 = "", comboBoxPLAN_andOR_02 = "", comboBoxPLAN_andOR_03 = "", comboBoxPLAN_andOR_04 = "", comboBoxPLAN_andOR_05 = "", comboBoxPLAN_andOR_06 = "";
        string checkBoxPLAN_SQL01 = "", checkBoxPLAN_SQL02 = "", checkBoxPLAN_SQL03 = "", checkBoxPLAN_SQL04 = "", checkBoxPLAN_SQL05 = "", checkBoxPLAN_SQL06 = "";

        string checkBoxTEMP01 = "", checkBoxTEMP02 = "", checkBoxTEMP03 = "", checkBoxTEMP04 = "", checkBoxTEMP05 = "", checkBoxTEMP06 = "";
        string comboBoxTEMP_andOR_01 = "", comboBoxTEMP_andOR_02 = "", comboBoxTEMP_andOR_03 = "", comboBoxTEMP_andOR_04 = "", comboBoxTEMP_andOR_05 = "", comboBoxTEMP_andOR_06 = "";
        string checkBoxTEMP_SQL01 = "", checkBoxTEMP_SQL02 = "", checkBoxTEMP_SQL03 = "", checkBoxTEMP_SQL04 = "", checkBoxTEMP_SQL05 = "", checkBoxTEMP_SQL06 = "";
        Dictionary<string, string> extra_condition_wildcards = new Dictionary<string, string>();   // 附加条件的通配符，作为查询参数

        string checkBoxLEFT_several="",comboBoxLEFT_several="";
        string checkBoxRIGHT_several="",comboBoxRIGHT_several="";
        //-------------------------------为各部门预留-结束

        int PICS_INDEX;
        /// <summary>
        /// Thirty slots, the same count as gods_max but fixed by a literal, so the two sizes do not
        /// change together.
        /// </summary>
        int[] my_index_arr = new int[30];
        /// <summary>
        /// Filled at the end of the constructor with the .jpg, .png and .jpeg files found under
        /// images in the startup folder; list_music likewise gets the .wav files under wavs\bg.
        /// </summary>
        List<string> listPICS = new List<string>();
        List<string> list_music = new List<string>();
        int list_music_index;
        string mivazo_time_saomaS = "";
        string mivazo_time_saomaE = "";
        string mivazo_time_shouji_yaohaoS = "";
        string mivazo_time_shouji_yaohaoE = "";
        string mivazo_time_otherS = "";
        string mivazo_time_otherE = "";
        string mivazo_time_aS = "";
        string mivazo_time_aE = "";
        string mivazo_time_bS = "";
        string mivazo_time_bE = "";
        string mivazo_time_cS = "";
        string mivazo_time_cE = "";

        /// <summary>
        /// Connection strings for the two extra databases read from SETTINGS004.JSON and
        /// SETTINGS005.JSON. Only initi_db sets them, so they stay empty in database mode "1" or
        /// when activation fails.
        /// </summary>
        string DATASOURCE_STR004="";
        string DATASOURCE_STR005="";

        /// <summary>
        /// ZCC is used here only to test whether the machine-specific settings folder exists.
        /// </summary>
        CALBEVIK_COMMON_CLASS ZCC = new CALBEVIK_COMMON_CLASS();
        /// <summary>
        /// Starts as a placeholder equal to its own name. The constructor treats that value, or the
        /// failure sentinel written by initi_db, as a failed activation and exits the process.
        /// </summary>
        string ACTIVATION_CODE = "ACTIVATION_CODE";

        /// <summary>
        /// Designer-style control fields. They are null until InitializeComponent runs, which is
        /// why the constructor calls it before touching panel_bottom or the labels.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox_main;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Button button_SHOW;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button_start;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Label label_titleTopMiddle;
        private System.Windows.Forms.Label label_titleCenterMiddle;
        private System.Windows.Forms.Button buttonL;
        private System.Windows.Forms.Button buttonR;
        private System.Windows.Forms.TextBox textBoxNumber;
        private System.Windows.Forms.Label labelHIDE;
        private System.Windows.Forms.Button buttonHIDE;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_main;
        private System.Windows.Forms.ToolStripMenuItem 退出系统ToolStripMenuItem;
        private System.Windows.Forms.Button button_reset;
        private System.Windows.Forms.TextBox textBox_pwd;
        private System.Windows.Forms.TextBox textBoxINFO;
        private System.Windows.Forms.Button buttonR2;
        private System.Windows.Forms.Button buttonL2;
        private System.Windows.Forms.TextBox textBoxABC;
        private System.Windows.Forms.Button buttonJIXING;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripMenuItem 数据导入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 抽签管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 系统设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数据导出BToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 功能简介FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 试用演示GToolStripMenuItem;
        private System.Windows.Forms.Label label_showPanel;
        private System.Windows.Forms.Timer timerShowPanel;
        private System.Windows.Forms.Timer timerRollForm_setLocation;
        private System.Windows.Forms.Timer timerAUTOsave;
        private System.Windows.Forms.ToolStripMenuItem 关于软件IToolStripMenuItem;
        /// <summary>
        /// Labels come in pairs, labelNN and labelNNA, from 01 to 40. setLabel_font_and_color
        /// restyles only label01 to label30 and leaves label31 onward and every A label as they
        /// are.
        /// </summary>
        private Sunny.UI.UILabel label01;
        private Sunny.UI.UILabel label01A;
        private Sunny.UI.UILabel label03;
        private Sunny.UI.UILabel label03A;
        private Sunny.UI.UILabel label07;
        private Sunny.UI.UILabel label07A;
        private Sunny.UI.UILabel label05;
        private Sunny.UI.UILabel label09;
        private Sunny.UI.UILabel label05A;
        private Sunny.UI.UILabel label09A;
        private Sunny.UI.UILabel label02;
        private Sunny.UI.UILabel label04;
        private Sunny.UI.UILabel label08;
        private Sunny.UI.UILabel label06;
        private Sunny.UI.UILabel label10;
        private Sunny.UI.UILabel label02A;
        private Sunny.UI.UILabel label04A;
        private Sunny.UI.UILabel label08A;
        private Sunny.UI.UILabel label06A;
        private Sunny.UI.UILabel label10A;
        private Sunny.UI.UILabel label11;
        private Sunny.UI.UILabel label11A;
        private Sunny.UI.UILabel label13;
        private Sunny.UI.UILabel label13A;
        private Sunny.UI.UILabel label17;
        private Sunny.UI.UILabel label17A;
        private Sunny.UI.UILabel label15;
        private Sunny.UI.UILabel label19;
        private Sunny.UI.UILabel label15A;
        private Sunny.UI.UILabel label19A;
        private Sunny.UI.UILabel label12;
        private Sunny.UI.UILabel label14;
        private Sunny.UI.UILabel label18;
        private Sunny.UI.UILabel label16;
        private Sunny.UI.UILabel label20;
        private Sunny.UI.UILabel label12A;
        private Sunny.UI.UILabel label14A;
        private Sunny.UI.UILabel label18A;
        private Sunny.UI.UILabel label16A;
        private Sunny.UI.UILabel label20A;
        private Sunny.UI.UILabel label21;
        private Sunny.UI.UILabel label31;
        private Sunny.UI.UILabel label21A;
        private Sunny.UI.UILabel label31A;
        private Sunny.UI.UILabel label23;
        private Sunny.UI.UILabel label33;
        private Sunny.UI.UILabel label23A;
        private Sunny.UI.UILabel label33A;
        private Sunny.UI.UILabel label27;
        private Sunny.UI.UILabel label37;
        private Sunny.UI.UILabel label27A;
        private Sunny.UI.UILabel label37A;
        private Sunny.UI.UILabel label25;
        private Sunny.UI.UILabel label35;
        private Sunny.UI.UILabel label29;
        private Sunny.UI.UILabel label39;
        private Sunny.UI.UILabel label25A;
        private Sunny.UI.UILabel label35A;
        private Sunny.UI.UILabel label29A;
        private Sunny.UI.UILabel label39A;
        private Sunny.UI.UILabel label22;
        private Sunny.UI.UILabel label32;
        private Sunny.UI.UILabel label24;
        private Sunny.UI.UILabel label34;
        private Sunny.UI.UILabel label28;
        private Sunny.UI.UILabel label38;
        private Sunny.UI.UILabel label26;
        private Sunny.UI.UILabel label36;
        private Sunny.UI.UILabel label30;
        private Sunny.UI.UILabel label22A;
        private Sunny.UI.UILabel label40;
        private Sunny.UI.UILabel label32A;
        private Sunny.UI.UILabel label24A;
        private Sunny.UI.UILabel label34A;
        private Sunny.UI.UILabel label28A;
        private Sunny.UI.UILabel label38A;
        private Sunny.UI.UILabel label26A;
        private Sunny.UI.UILabel label36A;
        private Sunny.UI.UILabel label30A;
        private Sunny.UI.UILabel label40A;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGAME2048;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGAMEpintu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGAMEtubiao;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGAMEshuqian;
        private System.Windows.Forms.Button button_temp_save;
        private System.Windows.Forms.ToolStripMenuItem 帮助信息F1ToolStripMenuItem;

        /// <summary>
        /// Runs setup in a fixed order: controls first, then settings and database mode, then
        /// activation for modes "2" and "3", then the UI initialisers and file lists. If activation
        /// fails, the process ends before any UI initialiser runs.
        /// </summary>
        public mainForm()
        {
            InitializeComponent();
            TopMost = false;
            // KeyPreview lets the form see key presses before the focused control does, so
            // form-level key handlers fire whichever control has focus.
            KeyPreview = true;//页面捕获按键事件
            // Appends the version text to whatever caption the designer set.
            Text += GlobalVariables.SharedVariable_softwareVER;
            // Five separate lookups on tc, one per key, and each key's value lands in its own
            // field.
            normemex_user_id = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("ID");
            normemex_user_who = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("NAME");
            normemex_user_ver = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("VER");
            normemex_user_LR_mode = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("LR");
            normemex_user_RF_mode = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("RF");

            CALBEVIK_JSON_SETTINGS temp_x = new CALBEVIK_JSON_SETTINGS();
            // Settings come from the JSON file at GlobalVariables.getSettingPath(). Every
            // comparison below is against an exact string such as "1", so any other text,
            // including added spaces, takes the default branch.
            CALBEVIK_JSON_SETTINGS tx1 = temp_x.LOAD_SETTINGS_FROM_JSON(GlobalVariables.getSettingPath());

            // Logging is on only when the value is exactly "1"; any other value turns it off.
            if (tx1.SETTINGS_CAN_WRITE_LOG == "1")
            {
                GlobalVariables.SharedVariable_logCanWrite = true;
            }
            else
            {
                GlobalVariables.SharedVariable_logCanWrite = false;
            }

            // Maps the text "1", "2" or "3" to the same number and anything else to 0. initi_db
            // reads this number to choose where DATASOURCE_STR comes from.
            if (tx1.SETTINGS_WHICH_DATABASE == "1")
            {
                GlobalVariables.SharedVariable_whichDatabase = 1;
            }
            else if (tx1.SETTINGS_WHICH_DATABASE == "2")
            {
                GlobalVariables.SharedVariable_whichDatabase = 2;
            }
            else if (tx1.SETTINGS_WHICH_DATABASE == "3")
            {
                GlobalVariables.SharedVariable_whichDatabase = 3;
            }
            else
            {
                GlobalVariables.SharedVariable_whichDatabase = 0;
            }

            if (tx1.SETTINGS_WHICH_DATABASE == "1")
            {
                // Mode "1" takes the connection string straight from settings and never calls
                // initi_db. In this mode the activation check is skipped and the 004 and 005
                // connection strings are not built.
                GlobalVariables.SharedVariable_settingsDatabase = tx1.SETTINGS_DATABASE;
                DATASOURCE_STR = tx1.SETTINGS_DATABASE;
                openSQL = true;
            }
            else if (tx1.SETTINGS_WHICH_DATABASE == "2" || tx1.SETTINGS_WHICH_DATABASE == "3")
            {
                // Only mode "3" consults the cloud switch; mode "2" goes straight to enabling SQL.
                if (tx1.SETTINGS_WHICH_DATABASE == "3")
                {
                    // Cloud switch "1" runs the online check and leaves openSQL false. "2" does
                    // nothing and also leaves it false. Any other value enables SQL without
                    // contacting the cloud. In all three cases initi_db still runs below.
                    if (tx1.SETTINGS_CAN_CONN_YUN == "1")
                    {
                        // Calls the cloud check with fixed arguments, then branches on which
                        // marker text the returned string contains. The first match wins, so a
                        // reply holding both markers is only shown as it is.
                        string test = CALBEVIK.CALBEVIK_YUN.YUN_YAN_ZHENG("1001", "123");
                        if (test.Contains("是否正常"))
                        {
                            MessageBox.Show(test, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (test.Contains("存在实体"))
                        {
                            // Up to three notices, each shown only when its GlobalVariables flag
                            // is exactly the text "True".
                            if (GlobalVariables.CALBEVIK_customer_shiYongShow == "True")
                            { MessageBox.Show(GlobalVariables.CALBEVIK_customer_shiYongInfo, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information); }

                            if (GlobalVariables.CALBEVIK_customer_shengMingShow == "True")
                            { MessageBox.Show(GlobalVariables.CALBEVIK_customer_shengMingInfo, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information); }

                            if (GlobalVariables.CALBEVIK_customer_otherShow == "True")
                            { MessageBox.Show(GlobalVariables.CALBEVIK_customer_otherInfo, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                        }
                        else
                        {
                            // Any reply without either marker, an error text included, is reported
                            // as a failed cloud connection, but startup continues.
                            MessageBox.Show("连接云失败，请联系软件开发人员！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else if (tx1.SETTINGS_CAN_CONN_YUN == "2")
                    {
                    }
                    else
                    {
                        openSQL = true;
                    }
                }
                else
                {
                    openSQL = true;
                }

                // Mode "2", and mode "3" whatever the cloud switch, reach initi_db, which sets
                // ACTIVATION_CODE and the connection strings.
                initi_db();

                // The exit fires if initi_db wrote its failure sentinel, or if ACTIVATION_CODE
                // still equals the starting placeholder. Environment.Exit ends the process at
                // once, so no later setup runs.
                if (ACTIVATION_CODE == "非常无法很" || ACTIVATION_CODE == "ACTIVATION_CODE")
                {
                    MessageBox.Show("软件系统异常，请联系软件开发人员！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    System.Environment.Exit(0);
                }
            }

            // The following initialisers run for every database mode; in mode "2" or "3" they are
            // reached only after activation has passed.
            panel_bottom.Visible = false;
            initi();
            clear80Label_andTitles();
            my_settings_initi();

            // tc.get_filesList is given a folder path built from Application.StartupPath with a
            // trailing backslash, followed by the file patterns to collect.
            listPICS = tc.get_filesList(Application.StartupPath + "\\images\\", "*.jpg", "*.png", "*.jpeg");
            list_music = tc.get_filesList(Application.StartupPath + "\\wavs\\bg\\", "*.wav");
        }

        /// <summary>
        /// Parses colour text by fixed positions: characters 4–6, 8–10 and 12–14 become red, green
        /// and blue. For "abc(255,128,064)" that gives 255, 128 and 64. Text that is null, too
        /// short, non-numeric there, or has a part above 255 throws inside the try, and the label
        /// falls back to yellow.
        /// </summary>
        private void set_my_color(Label l, string s)
        {
            try
            {
                l.ForeColor = Color.FromArgb(int.Parse(s.Substring(4, 3)), int.Parse(s.Substring(8, 3)), int.Parse(s.Substring(12, 3)));
            }
            catch
            {
                // The catch takes every exception, so a bad colour never stops
                // setLabel_font_and_color partway through its labels; it only turns that label
                // yellow.
                l.ForeColor = Color.FromArgb(0xFF, 0xFF, 0x00);
            }
        }

        /// <summary>
        /// 初始化数据库连接
        /// </summary>
        private void initi_db()
        {
            //加密机器码
            string RegCode_MD5_CALBEVIK_APP = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GetLocalRegCode();
            // initi_db ties activation to this machine. It hashes the software name plus the local
            // registration code, and that hash names the settings folder and keys the first
            // decryption. If the folder is missing and no cloud activation text is set,
            // ACTIVATION_CODE becomes the failure sentinel and no connection string is built.
            CALBEVIK_MD5 zc2022 = new CALBEVIK_MD5();
            // The folder path appends this hash directly to "C:\Program Files\CALBEVIK" with no
            // separator, and each SETTINGS00n.JSON file is read from inside that folder.
            string RegCode_MD5_CALBEVIK_APP_MD5 = zc2022.ComputeMD5Hash(GlobalVariables.getSoftwareName() + RegCode_MD5_CALBEVIK_APP);
            //加密机器码

            if (ZCC.isDirExists("C:\\Program Files\\CALBEVIK" + RegCode_MD5_CALBEVIK_APP_MD5) || !string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_ACTIVATION))
            {
                CALBEVIK_JSON_ACTIVATION_CODE mystrart1 = new CALBEVIK_JSON_ACTIVATION_CODE();
                // SETTINGS001.JSON is loaded even when a cloud activation value exists, and that
                // cloud value then replaces the file's code.
                CALBEVIK_JSON_ACTIVATION_CODE mystrlast1 = mystrart1.LOAD_ACTIVATION_CODE_FROM_JSON("C:\\Program Files\\CALBEVIK" + RegCode_MD5_CALBEVIK_APP_MD5 + "\\SETTINGS001.JSON");

                if (string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_ACTIVATION))
                {
                    ACTIVATION_CODE = mystrlast1.ACTIVATION_CODE_STR;
                }
                else
                {
                    ACTIVATION_CODE = GlobalVariables.CALBEVIK_YUN_ACTIVATION;
                }

                // The AES key is the hash and the IV is its characters 16–31, so the hash string
                // must be at least 32 characters or Substring throws ArgumentOutOfRangeException.
                // The same key/IV pattern is used for every decryption below.
                CALBEVIK_AES aes22022001 = new CALBEVIK_AES(RegCode_MD5_CALBEVIK_APP_MD5, RegCode_MD5_CALBEVIK_APP_MD5.Substring(16, 16));
                // Order matters here. ACTIVATION_CODE_MD5 is hashed from this decrypted code
                // before the registration call replaces ACTIVATION_CODE, and that hash is the key
                // for the mode "3", 004 and 005 connection fields.
                ACTIVATION_CODE = aes22022001.AESDecrypt(ACTIVATION_CODE);

                //加密激活码
                string ACTIVATION_CODE_MD5 = zc2022.ComputeMD5Hash(ACTIVATION_CODE + RegCode_MD5_CALBEVIK_APP + GlobalVariables.getSoftwareName());

                //鉴定注册码
                ACTIVATION_CODE = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_REGISTRATION_INFO(RegCode_MD5_CALBEVIK_APP, ACTIVATION_CODE);
                // Any result containing one of the three failure markers is collapsed to the
                // single sentinel the constructor checks for. The method then returns before
                // building any connection string.
                if (ACTIVATION_CODE.Contains("非常")||ACTIVATION_CODE.Contains("无法")||ACTIVATION_CODE.Contains("很"))
                {
                    ACTIVATION_CODE = "非常无法很";
                    return;
                }

                // Mode 1 leaves DATASOURCE_STR alone; the constructor does not call this method in
                // that mode anyway.
                if (GlobalVariables.SharedVariable_whichDatabase == 1)
                {
                    //用SQL
                }
                else if (GlobalVariables.SharedVariable_whichDatabase == 2)
                {
                    // Mode "2" reads one encrypted connection string from SETTINGS002.JSON. Its
                    // key differs from the others: it is the hash of the machine hash, the
                    // software name and the registration code together.
                    CALBEVIK_JSON_DATABASE2 mystrart__ = new CALBEVIK_JSON_DATABASE2();
                    CALBEVIK_JSON_DATABASE2 mystrlast__ = mystrart__.LOAD_DATABASE2_FROM_JSON("C:\\Program Files\\CALBEVIK" + RegCode_MD5_CALBEVIK_APP_MD5 + "\\SETTINGS002.JSON");
                    string mystrlast001 = mystrlast__.DATABASE;
                    string zc20220012 = zc2022.ComputeMD5Hash(RegCode_MD5_CALBEVIK_APP_MD5 + GlobalVariables.getSoftwareName() + RegCode_MD5_CALBEVIK_APP);
                    CALBEVIK_AES aes2202200122 = new CALBEVIK_AES(zc20220012, zc20220012.Substring(16, 16));
                    // The decrypted text becomes DATASOURCE_STR as it is, without the registration
                    // decoding step used for mode "3".
                    DATASOURCE_STR = aes2202200122.AESDecrypt(mystrlast001);
                }
                else if (GlobalVariables.SharedVariable_whichDatabase == 3)
                {
                    //用mySQL
                    if (string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_USER) || string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_PASSWORD) || string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_SERVER) || string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_DATABASE))
                    {
                        //读取数据库连接
                        CALBEVIK_JSON_DATABASE mystrart9 = new CALBEVIK_JSON_DATABASE();
                        // Mode "3" falls back to SETTINGS003.JSON when any of the four cloud
                        // fields is blank; the else branch uses the cloud values only when all
                        // four are non-blank.
                        CALBEVIK_JSON_DATABASE mystrlast9 = mystrart9.LOAD_DATABASE_FROM_JSON("C:\\Program Files\\CALBEVIK" + RegCode_MD5_CALBEVIK_APP_MD5 + "\\SETTINGS003.JSON");

                        string databaseServer1 = mystrlast9.DATABASE_SERVER;
                        string databaseUser1 = mystrlast9.DATABASE_USER;
                        string databasePWD1 = mystrlast9.DATABASE_PWD;
                        string databaseDB1 = mystrlast9.DATABASE_DB;

                        // Each field is decrypted with the activation-code hash key and then
                        // passed through GET_CALBEVIK_DATABASECONN_INFO with the machine
                        // registration code, in that order.
                        CALBEVIK_AES aes22022003 = new CALBEVIK_AES(ACTIVATION_CODE_MD5, ACTIVATION_CODE_MD5.Substring(16, 16));
                        databaseServer1 = aes22022003.AESDecrypt(databaseServer1);
                        databaseUser1 = aes22022003.AESDecrypt(databaseUser1);
                        databasePWD1 = aes22022003.AESDecrypt(databasePWD1);
                        databaseDB1 = aes22022003.AESDecrypt(databaseDB1);

                        databaseServer1 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(RegCode_MD5_CALBEVIK_APP, databaseServer1);
                        databaseUser1 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(RegCode_MD5_CALBEVIK_APP, databaseUser1);
                        databasePWD1 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(RegCode_MD5_CALBEVIK_APP, databasePWD1);
                        databaseDB1 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(RegCode_MD5_CALBEVIK_APP, databaseDB1);

                        // Builds a plain "server = …; uid = …; pwd =…; database = …;" string from
                        // the four decoded parts. A part that contains ";" would split into extra
                        // keys.
                        DATASOURCE_STR = "server = " + databaseServer1 + "; uid = " + databaseUser1 + "; pwd =" + databasePWD1 + "; database = " + databaseDB1 + ";";
                    }
                    else
                    {
                        // Same two-step decoding as the file branch, but the four encrypted values
                        // come from GlobalVariables instead of SETTINGS003.JSON.
                        string databaseServer1 = GlobalVariables.CALBEVIK_YUN_SERVER;
                        string databaseUser1 = GlobalVariables.CALBEVIK_YUN_USER;
                        string databasePWD1 = GlobalVariables.CALBEVIK_YUN_PASSWORD;
                        string databaseDB1 = GlobalVariables.CALBEVIK_YUN_DATABASE;

                        CALBEVIK_AES aes22022003 = new CALBEVIK_AES(ACTIVATION_CODE_MD5, ACTIVATION_CODE_MD5.Substring(16, 16));
                        databaseServer1 = aes22022003.AESDecrypt(databaseServer1);
                        databaseUser1 = aes22022003.AESDecrypt(databaseUser1);
                        databasePWD1 = aes22022003.AESDecrypt(databasePWD1);
                        databaseDB1 = aes22022003.AESDecrypt(databaseDB1);

                        databaseServer1 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(RegCode_MD5_CALBEVIK_APP, databaseServer1);
                        databaseUser1 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(RegCode_MD5_CALBEVIK_APP, databaseUser1);
                        databasePWD1 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(RegCode_MD5_CALBEVIK_APP, databasePWD1);
                        databaseDB1 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(RegCode_MD5_CALBEVIK_APP, databaseDB1);

                        DATASOURCE_STR = "server = " + databaseServer1 + "; uid = " + databaseUser1 + "; pwd =" + databasePWD1 + "; database = " + databaseDB1 + ";";
                    }

                }

                //-----------------------------------------------------------------------------
                //数据库004
                CALBEVIK_JSON_DATABASE mystrart4 = new CALBEVIK_JSON_DATABASE();
                // The 004 and 005 connection strings are built in every mode that passes
                // activation, regardless of SharedVariable_whichDatabase. They use the same file
                // layout and decoding as SETTINGS003.JSON.
                CALBEVIK_JSON_DATABASE mystrlast4 = mystrart4.LOAD_DATABASE_FROM_JSON("C:\\Program Files\\CALBEVIK" + RegCode_MD5_CALBEVIK_APP_MD5 + "\\SETTINGS004.JSON");

                string databaseServer4 = mystrlast4.DATABASE_SERVER;
                string databaseUser4 = mystrlast4.DATABASE_USER;
                string databasePWD4 = mystrlast4.DATABASE_PWD;
                string databaseDB4 = mystrlast4.DATABASE_DB;

                // Reuses the activation-code hash key, so these stored fields depend on the
                // activation code as well as on this machine.
                CALBEVIK_AES aes202200224 = new CALBEVIK_AES(ACTIVATION_CODE_MD5, ACTIVATION_CODE_MD5.Substring(16, 16));
                databaseServer4 = aes202200224.AESDecrypt(databaseServer4);
                databaseUser4 = aes202200224.AESDecrypt(databaseUser4);
                databasePWD4 = aes202200224.AESDecrypt(databasePWD4);
                databaseDB4 = aes202200224.AESDecrypt(databaseDB4);

                databaseServer4 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(RegCode_MD5_CALBEVIK_APP, databaseServer4);
                databaseUser4 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(RegCode_MD5_CALBEVIK_APP, databaseUser4);
                databasePWD4 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(RegCode_MD5_CALBEVIK_APP, databasePWD4);
                databaseDB4 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(RegCode_MD5_CALBEVIK_APP, databaseDB4);

                DATASOURCE_STR004 = "server = " + databaseServer4 + "; uid = " + databaseUser4 + "; pwd =" + databasePWD4 + "; database = " + databaseDB4 + ";";

                //数据库005
                CALBEVIK_JSON_DATABASE mystrart5 = new CALBEVIK_JSON_DATABASE();
                CALBEVIK_JSON_DATABASE mystrlast5 = mystrart5.LOAD_DATABASE_FROM_JSON("C:\\Program Files\\CALBEVIK" + RegCode_MD5_CALBEVIK_APP_MD5 + "\\SETTINGS005.JSON");

                string databaseServer5 = mystrlast5.DATABASE_SERVER;
                string databaseUser5 = mystrlast5.DATABASE_USER;
                string databasePWD5 = mystrlast5.DATABASE_PWD;
                string databaseDB5 = mystrlast5.DATABASE_DB;

                CALBEVIK_AES aes202200225 = new CALBEVIK_AES(ACTIVATION_CODE_MD5, ACTIVATION_CODE_MD5.Substring(16, 16));
                databaseServer5 = aes202200225.AESDecrypt(databaseServer5);
                databaseUser5 = aes202200225.AESDecrypt(databaseUser5);
                databasePWD5 = aes202200225.AESDecrypt(databasePWD5);
                databaseDB5 = aes202200225.AESDecrypt(databaseDB5);

                databaseServer5 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(RegCode_MD5_CALBEVIK_APP, databaseServer5);
                databaseUser5 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(RegCode_MD5_CALBEVIK_APP, databaseUser5);
                databasePWD5 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(RegCode_MD5_CALBEVIK_APP, databasePWD5);
                databaseDB5 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(RegCode_MD5_CALBEVIK_APP, databaseDB5);

                DATASOURCE_STR005 = "server = " + databaseServer5 + "; uid = " + databaseUser5 + "; pwd =" + databasePWD5 + "; database = " + databaseDB5 + ";";

                //------------------------------------------------------------------------
            }
            else
            {
                // Neither the machine folder nor a cloud activation value was found, so the
                // constructor will see the sentinel and exit.
                ACTIVATION_CODE = "非常无法很";
            }
        }

        /// <summary>
        /// Applies one font text and one colour text to label01 through label30, and each label
        /// gets its own Font object from fc. An unparseable font string throws out of this method
        /// before any colour is set, whereas a bad colour string just turns each label yellow.
        /// </summary>
        private void setLabel_font_and_color(string font_str, string color_str)
        {
            label01.Font = (Font)fc.ConvertFromString(font_str);
            label02.Font = (Font)fc.ConvertFromString(font_str);
            label03.Font = (Font)fc.ConvertFromString(font_str);
            label04.Font = (Font)fc.ConvertFromString(font_str);
            label05.Font = (Font)fc.ConvertFromString(font_str);
            label06.Font = (Font)fc.ConvertFromString(font_str);
            label07.Font = (Font)fc.ConvertFromString(font_str);
            label08.Font = (Font)fc.ConvertFromString(font_str);
            label09.Font = (Font)fc.ConvertFromString(font_str);
            label10.Font = (Font)fc.ConvertFromString(font_str);
            label11.Font = (Font)fc.ConvertFromString(font_str);
            label12.Font = (Font)fc.ConvertFromString(font_str);
            label13.Font = (Font)fc.ConvertFromString(font_str);
            label14.Font = (Font)fc.ConvertFromString(font_str);
            label15.Font = (Font)fc.ConvertFromString(font_str);
            label16.Font = (Font)fc.ConvertFromString(font_str);
            label17.Font = (Font)fc.ConvertFromString(font_str);
            label18.Font = (Font)fc.ConvertFromString(font_str);
            label19.Font = (Font)fc.ConvertFromString(font_str);
            label20.Font = (Font)fc.ConvertFromString(font_str);
            label21.Font = (Font)fc.ConvertFromString(font_str);
            label22.Font = (Font)fc.ConvertFromString(font_str);
            label23.Font = (Font)fc.ConvertFromString(font_str);
            label24.Font = (Font)fc.ConvertFromString(font_str);
            label25.Font = (Font)fc.ConvertFromString(font_str);
            label26.Font = (Font)fc.ConvertFromString(font_str);
            label27.Font = (Font)fc.ConvertFromString(font_str);
            label28.Font = (Font)fc.ConvertFromString(font_str);
            label29.Font = (Font)fc.ConvertFromString(font_str);
            label30.Font = (Font)fc.ConvertFromString(font_str);

            // Colours are set after all fonts, and set_my_color parses the text again for each
            // label, so the same text gives the same colour on all thirty.
            set_my_color(label01, color_str);
            set_my_color(label02, color_str);
            set_my_color(label03, color_str);
            set_my_color(label04, color_str);
            set_my_color(label05, color_str);
            set_my_color(label06, color_str);
            set_my_color(label07, color_str);
            set_my_color(label08, color_str);
            set_my_color(label09, color_str);
            set_my_color(label10, color_str);
            set_my_color(label11, color_str);
            set_my_color(label12, color_str);
            set_my_color(label13, color_str);
            set_my_color(label14, color_str);
            set_my_color(label15, color_str);
            set_my_color(label16, color_str);
            set_my_color(label17, color_str);
            set_my_color(label18, color_str);
            set_my_color(label19, color_str);
            set_my_color(label20, color_str);
            set_my_color(label21, color_str);
            set_my_color(label22, color_str);
            set_my_color(label23, color_str);
            set_my_color(label24, color_str);
            set_my_color(label25, color_str);
            set_my_color(label26, color_str);
            set_my_color(label27, color_str);
            set_my_color(label28, color_str);
            set_my_color(label29, color_str);
            set_my_color(label30, color_str);
        }
    }
}
