/*
 * A settings dialog that loads display, music and image choices from settings\settings.ini and six
 * time windows from a per-user SQL Server table, then writes both back if the user agrees on
 * close. The constructor binds the wav lists and calls my_settings_initi. That method reads the
 * user id, picks the connection string (calling initi_db for modes "2" and "3") and restores the
 * INI values. The constructor then calls get_time, which depends on that connection string and id.
 * Every query uses the shared DATASOURCE_STR, and each table name is a fixed prefix followed by
 * normemex_user_id. Link labels renumber people through get_arrData, a reset button rewrites the
 * state of all valid people and numbers, and the search box opens extra dialogs when it holds a
 * keyword or a time-based code.
 */
using NPOI.SS.Formula.Functions;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MivaZo
{
    public partial class CALBEVIK_SYSTEM_SETTINGS : Form
    {
        /// <summary>
        /// Helper used for INI reads and writes, folder file lists, SQL execution and error logging
        /// throughout the form.
        /// </summary>
        private normemex_class tc = new normemex_class();
        private normemex_class_calbevik tc_calbevik = new normemex_class_calbevik();
        /// <summary>
        /// Each preview click replaces one of these players. Keeping them in fields lets
        /// FormClosing stop whichever player was created last.
        /// </summary>
        private System.Media.SoundPlayer roll_music = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer stop_music = new System.Media.SoundPlayer();
        private System.Media.SoundPlayer bg_music = new System.Media.SoundPlayer();
        //
        private string DATASOURCE_STR_0 = "";
        private string DATASOURCE_STR_1 = "";
        private string DATASOURCE_STR_2 = "";
        private string DATASOURCE_STR_3 = "";
        private string DATASOURCE_STR_4 = "";
        private string DATASOURCE_STR_5 = "";
        private string DATASOURCE_STR_6 = "";
        /// <summary>
        /// Connection string used by every query in this form. It stays empty unless
        /// SETTINGS_WHICH_DATABASE is "1", "2" or "3" and the matching path assigns it.
        /// </summary>
        private string DATASOURCE_STR = "";
        private string whichLINE = "";
        //
        private string normemex_user_id = "";
        private string normemex_user_who = "";
        private string normemex_user_user = "";
        private string normemex_user_pwd = "";
        private string normemex_user_ver = "";
        private string normemex_user_LR_mode = "";
        private string normemex_user_RF_mode = "";
        //
        private string[] arrStr100000 = new string[100000];
        /// <summary>
        /// Number of valid entries in arrStr100000 after the last successful get_arrData. Slots at
        /// or past this count may still hold keys from an earlier call, and the loops never read
        /// them.
        /// </summary>
        private int countInt100000 = 0;
        //
        private bool registerTest_false = false;
        /// <summary>
        /// These twelve fields are filled by get_time from the row with key 100001. Only the saoma,
        /// shouji_yaohao and other pairs are copied into text boxes; the a, b and c pairs are read
        /// but not shown.
        /// </summary>
        private string mivazo_time_saomaS = "";
        private string mivazo_time_saomaE = "";
        private string mivazo_time_shouji_yaohaoS = "";
        private string mivazo_time_shouji_yaohaoE = "";
        private string mivazo_time_otherS = "";
        private string mivazo_time_otherE = "";
        private string mivazo_time_aS = "";
        private string mivazo_time_aE = "";
        private string mivazo_time_bS = "";
        private string mivazo_time_bE = "";
        private string mivazo_time_cS = "";
        private string mivazo_time_cE = "";
        //
        private string DATASOURCE_STR004 = "";
        /// <summary>
        /// Together with DATASOURCE_STR004, this holds a connection string that initi_db builds at
        /// its end from SETTINGS004.JSON and SETTINGS005.JSON.
        /// </summary>
        private string DATASOURCE_STR005 = "";
        /// <summary>
        /// Used here only for the folder-existence test in initi_db.
        /// </summary>
        CALBEVIK_COMMON_CLASS ZCC = new CALBEVIK_COMMON_CLASS();
        /// <summary>
        /// Starts equal to its own name. After initi_db runs in modes "2" and "3",
        /// my_settings_initi ends the process if the value is still this or is the failure marker
        /// that initi_db assigns.
        /// </summary>
        private string ACTIVATION_CODE = "ACTIVATION_CODE";
        //
        private bool openSQL = false;
        //
        public CALBEVIK_SYSTEM_SETTINGS()
        {
            InitializeComponent();
            //
            TopMost = false;
            // KeyPreview lets the form's KeyDown handler see Esc and F1 even while a text box or
            // combo box has focus.
            KeyPreview = true;
            //
            this.Text += GlobalVariables.SharedVariable_softwareVER;
            //
            // The music lists are bound first, so the choices my_settings_initi restores from the
            // INI select their files instead of being replaced by each list's first file.
            uiComboBox_playMusic.DataSource = tc.get_filesList(Application.StartupPath + "\\wavs\\start\\", "*.wav");
            uiComboBox_stopMusic.DataSource = tc.get_filesList(Application.StartupPath + "\\wavs\\stop\\", "*.wav");
            uiComboBox_bg_music.DataSource = tc.get_filesList(Application.StartupPath + "\\wavs\\bg\\", "*.wav");
            // my_settings_initi can end the process through Environment.Exit, in which case
            // get_time and the lines after it never run.
            my_settings_initi();
            //
            uiComboBox_quickSelect.DataSource = tc.get_filesList(Application.StartupPath + "\\images\\", "*.jpg", "*.png", "*.jpeg");
            // Index -1 clears the selection so no image appears picked. The SelectedIndexChanged
            // handler ignores the resulting blank text.
            uiComboBox_quickSelect.SelectedIndex = -1;
            // Must run after my_settings_initi, because the query needs DATASOURCE_STR and
            // normemex_user_id set there. get_time blanks its fields first, so a failed read shows
            // empty time boxes.
            get_time();
            // Copies the six values that get_time left behind. After a missing row or a failed
            // read, these are empty strings.
            this.uiTextBox_saomao_timeS.Text = mivazo_time_saomaS;
            this.uiTextBox_saomao_timeE.Text = mivazo_time_saomaE;
            this.uiTextBox_yaohao_timeS.Text = mivazo_time_shouji_yaohaoS;
            this.uiTextBox_yaohao_timeE.Text = mivazo_time_shouji_yaohaoE;
            this.uiTextBox_other_timeS.Text = mivazo_time_otherS;
            this.uiTextBox_other_timeE.Text = mivazo_time_otherE;
            //
        }
        private void my_settings_initi()
        {
            //
            this.normemex_user_id = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("ID");
            this.normemex_user_who = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("NAME");
            this.normemex_user_ver = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("VER");
            this.normemex_user_LR_mode = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("LR");
            this.normemex_user_RF_mode = tc.GET_CALBEVIK_ID_NAME_VER_LR_RF("RF");
            //
            CALBEVIK_JSON_SETTINGS zjs = new CALBEVIK_JSON_SETTINGS();
            // The returned object supplies SETTINGS_WHICH_DATABASE, SETTINGS_DATABASE and
            // SETTINGS_CAN_CONN_YUN. The first instance exists only to call the loader.
            CALBEVIK_JSON_SETTINGS zjs_new = zjs.LOAD_SETTINGS_FROM_JSON(GlobalVariables.getSettingPath());
            //
            if (zjs_new.SETTINGS_WHICH_DATABASE == "1")
            {
                // Mode "1" takes the connection string straight from the JSON and does not call
                // initi_db, so the activation check below is skipped in this mode. A mode outside
                // "1" to "3" leaves DATASOURCE_STR empty.
                this.DATASOURCE_STR = zjs_new.SETTINGS_DATABASE;
                //
                this.openSQL = true;
            }
            else if (zjs_new.SETTINGS_WHICH_DATABASE == "2" || zjs_new.SETTINGS_WHICH_DATABASE == "3")
            {
                // openSQL is set to true for mode "2" always, and for mode "3" only when
                // SETTINGS_CAN_CONN_YUN is neither "1" nor "2". initi_db runs in both modes either
                // way.
                if (zjs_new.SETTINGS_WHICH_DATABASE == "3")
                {
                    if (zjs_new.SETTINGS_CAN_CONN_YUN != "1" && zjs_new.SETTINGS_CAN_CONN_YUN != "2")
                    {
                        this.openSQL = true;
                    }
                }
                else
                {
                    this.openSQL = true;
                }
                // initi_db picks its branch from GlobalVariables.SharedVariable_whichDatabase, not
                // from the JSON value tested here. The connection string it builds therefore
                // follows that global value.
                initi_db();
                //
                if (ACTIVATION_CODE == "非常无法很" || ACTIVATION_CODE == "ACTIVATION_CODE")
                {
                    MessageBox.Show("软件系统异常，请联系软件开发人员！",
                     "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Environment.Exit ends the whole process at once. FormClosing does not run,
                    // so nothing from this form is saved.
                    Environment.Exit(0);
                }
            }
            //
            ////////////////////////////////////////
            //
            this.uiTextBox_theme.Text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiTextBox_theme", 1000, Application.StartupPath + "\\settings\\settings.ini");
            // Each INI key matches the control name and the key written in FormClosing. Renaming a
            // key needs the same change in both places, or the saved value will not be read back.
            this.uiTextBox_bg_pic.Text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiTextBox_bg_pic", 1000, Application.StartupPath + "\\settings\\settings.ini");
            this.uiComboBox_playMusic.Text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_playMusic", 1000, Application.StartupPath + "\\settings\\settings.ini");
            this.uiComboBox_stopMusic.Text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_stopMusic", 1000, Application.StartupPath + "\\settings\\settings.ini");
            this.uiComboBox_showMode.Text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_showMode", 1000, Application.StartupPath + "\\settings\\settings.ini");
            this.uiComboBox_result_saveMode.Text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_result_saveMode", 1000, Application.StartupPath + "\\settings\\settings.ini");
            this.uiComboBox_updateSettings_noticeMode.Text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_updateSettings_noticeMode", 1000, Application.StartupPath + "\\settings\\settings.ini");
            this.uiComboBox_plan_L.Text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_plan_L", 1000, Application.StartupPath + "\\settings\\settings.ini");
            this.uiComboBox_plan_R.Text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_plan_R", 1000, Application.StartupPath + "\\settings\\settings.ini");
            this.uiComboBox_plan_123.Text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_plan_123", 1000, Application.StartupPath + "\\settings\\settings.ini");
            this.uiComboBox_temp_L.Text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_temp_L", 1000, Application.StartupPath + "\\settings\\settings.ini");
            this.uiComboBox_temp_R.Text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_temp_R", 1000, Application.StartupPath + "\\settings\\settings.ini");
            this.uiComboBox_temp_123.Text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_temp_123", 1000, Application.StartupPath + "\\settings\\settings.ini");
            this.uiComboBox_bg_music.Text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_bg_music", 1000, Application.StartupPath + "\\settings\\settings.ini");
            // The neiding switch is stored under an encoded key and value. Here get_ascii_str with
            // 3 encodes the key name, and get_plaintext_str with 3 converts the stored value back
            // before it is compared with "1". FormClosing writes both key and value through
            // get_ascii_str with the same 3, so all of these calls must change together.
            string whichBool = tc.read_ini_by_sectionKeyFilePath("MIVAZO", tc.get_ascii_str("uiSwitch_neiding", 3), 1000, Application.StartupPath + "\\settings\\settings.ini");
            whichBool = tc.get_plaintext_str(whichBool, 3);
            if (whichBool == "1")
            {
                this.uiSwitch_neiding.Active = true;
            }
            else
            {
                this.uiSwitch_neiding.Active = false;
            }
            // For this switch and the ones below, any value other than "1" leaves the switch off,
            // including a missing key that reads back empty.
            if (tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiSwitch_bg_music", 1000, Application.StartupPath + "\\settings\\settings.ini") == "1")
            {
                this.uiSwitch_bg_music.Active = true;
            }
            else
            {
                this.uiSwitch_bg_music.Active = false;
            }
            if (tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiSwitch_bg_pic", 1000, Application.StartupPath + "\\settings\\settings.ini") == "1")
            {
                this.uiSwitch_bg_pic.Active = true;
            }
            else
            {
                this.uiSwitch_bg_pic.Active = false;
            }

            if (tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiSwitch_bg_music_PlayLooping", 1000, Application.StartupPath + "\\settings\\settings.ini") == "1")
            {
                this.uiSwitch_bg_music_PlayLooping.Active = true;
            }
            else
            {
                this.uiSwitch_bg_music_PlayLooping.Active = false;
            }
            //
        }
        /// <summary>
        /// Derives the activation code and, if it passes, the connection strings. The sources are
        /// JSON files in a folder named after a machine-specific hash, or values held in
        /// GlobalVariables.
        /// </summary>
        private void initi_db()
        {
            // LocalMID is mixed into each hash here and is passed to each GET_CALBEVIK_* call
            // below.
            string LocalMID = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GetLocalRegCode();
            //
            CALBEVIK_MD5 MD5 = new CALBEVIK_MD5();
            // MD5_Str names the folder and also supplies the AES key below, with its characters 16
            // to 31 as the second argument. Substring(16, 16) needs MD5_Str to be at least 32
            // characters long.
            string MD5_Str = MD5.ComputeMD5Hash(GlobalVariables.getSoftwareName() + LocalMID);
            //
            if (ZCC.isDirExists(@"C:\Program Files\CALBEVIK" + MD5_Str) || !string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_ACTIVATION))
            {
                // This branch is reached when the hashed folder exists or a cloud activation value
                // is set; otherwise the else branch marks the code as failed. SETTINGS001.JSON is
                // loaded even when the global value will be used instead.
                CALBEVIK_JSON_ACTIVATION_CODE zja = new CALBEVIK_JSON_ACTIVATION_CODE();
                CALBEVIK_JSON_ACTIVATION_CODE zja_new = zja.LOAD_ACTIVATION_CODE_FROM_JSON(@"C:\Program Files\CALBEVIK" + MD5_Str + "\\SETTINGS001.JSON");
                if (string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_ACTIVATION))
                {
                    this.ACTIVATION_CODE = zja_new.ACTIVATION_CODE_STR;
                }
                else
                {
                    // A non-blank GlobalVariables.CALBEVIK_YUN_ACTIVATION takes priority over the
                    // value from SETTINGS001.JSON.
                    this.ACTIVATION_CODE = GlobalVariables.CALBEVIK_YUN_ACTIVATION;
                }
                //
                CALBEVIK_AES CALBEVIK_AES_NEW = new CALBEVIK_AES(MD5_Str, MD5_Str.Substring(16, 16));

                this.ACTIVATION_CODE = CALBEVIK_AES_NEW.AESDecrypt(this.ACTIVATION_CODE);
                // pwd_str_new is hashed from the decrypted code before the next line overwrites
                // ACTIVATION_CODE. Moving it after that line would change the key used for every
                // database field decrypted below.
                string pwd_str_new = MD5.ComputeMD5Hash(this.ACTIVATION_CODE + LocalMID + GlobalVariables.getSoftwareName());
                //
                this.ACTIVATION_CODE = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_REGISTRATION_INFO(LocalMID, this.ACTIVATION_CODE);
                //
                if (ACTIVATION_CODE.Contains("非常") || ACTIVATION_CODE.Contains("无法") || ACTIVATION_CODE.Contains("很"))
                {
                    // If the registration result contains any of the three fragments, the field
                    // gets the marker that my_settings_initi treats as failure. In that case no
                    // connection string is built.
                    this.ACTIVATION_CODE = "非常无法很";
                    //
                }
                else
                {
                    //
                    if (GlobalVariables.SharedVariable_whichDatabase == 1)
                    {
                    }
                    else if (GlobalVariables.SharedVariable_whichDatabase == 2)
                    {
                        // Mode 2 reads one encrypted string from SETTINGS002.JSON and decrypts it
                        // with a key hashed from MD5_Str, the software name and LocalMID. There is
                        // no GET_CALBEVIK_DATABASECONN_INFO step in this mode. The local
                        // DATASOURCE_STR_0 here is separate from the field of the same name.
                        CALBEVIK_JSON_DATABASE2 zj = new CALBEVIK_JSON_DATABASE2();
                        string DATASOURCE_STR_0 = zj.LOAD_DATABASE2_FROM_JSON(@"C:\Program Files\CALBEVIK" + MD5_Str + "\\SETTINGS002.JSON").DATABASE;
                        //解密字符串 
                        string pwd_str = MD5.ComputeMD5Hash(MD5_Str + GlobalVariables.getSoftwareName() + LocalMID);
                        CALBEVIK_AES CALBEVIK_AES_OLD = new CALBEVIK_AES(pwd_str, pwd_str.Substring(16, 16));
                        string str = CALBEVIK_AES_OLD.AESDecrypt(DATASOURCE_STR_0);
                        //连接串
                        this.DATASOURCE_STR = str;
                        //
                    }
                    else if (GlobalVariables.SharedVariable_whichDatabase == 3)
                    {

                        // Mode 3 uses the four cloud values from GlobalVariables only when all of
                        // them are non-blank. If any one is blank, all four come from
                        // SETTINGS003.JSON instead.
                        if (string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_USER) || string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_PASSWORD) || string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_SERVER) || string.IsNullOrWhiteSpace(GlobalVariables.CALBEVIK_YUN_DATABASE))
                        {
                            CALBEVIK_JSON_DATABASE zj = new CALBEVIK_JSON_DATABASE();

                            // Each field is AES-decrypted with pwd_str_new and then passed through
                            // GET_CALBEVIK_DATABASECONN_INFO with the machine code. Both steps are
                            // needed before the value can go into the connection string.
                            CALBEVIK_JSON_DATABASE zj_new = zj.LOAD_DATABASE_FROM_JSON(@"C:\Program Files\CALBEVIK" + MD5_Str + "\\SETTINGS003.JSON");
                            //
                            string DATABASE_SERVER_NEW =
                                zj_new.DATABASE_SERVER;
                            string DATABASE_USER_NEW =
                                zj_new.DATABASE_USER;
                            string DATABASE_PWD_NEW =
                                zj_new.DATABASE_PWD;
                            string DATABASE_DB_NEW =
                                zj_new.DATABASE_DB;
                            //
                            //
                            CALBEVIK_AES CALBEVIK_AES_DB = new CALBEVIK_AES(pwd_str_new, pwd_str_new.Substring(16, 16));
                            //
                            DATABASE_SERVER_NEW = CALBEVIK_AES_DB.AESDecrypt(DATABASE_SERVER_NEW);
                            DATABASE_USER_NEW = CALBEVIK_AES_DB.AESDecrypt(DATABASE_USER_NEW);
                            DATABASE_PWD_NEW = CALBEVIK_AES_DB.AESDecrypt(DATABASE_PWD_NEW);
                            DATABASE_DB_NEW = CALBEVIK_AES_DB.AESDecrypt(DATABASE_DB_NEW);
                            //
                            DATABASE_SERVER_NEW = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(LocalMID, DATABASE_SERVER_NEW);
                            DATABASE_USER_NEW = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(LocalMID, DATABASE_USER_NEW);
                            DATABASE_PWD_NEW = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(LocalMID, DATABASE_PWD_NEW);
                            DATABASE_DB_NEW = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(LocalMID, DATABASE_DB_NEW);
                            //
                            //连接串
                            this.DATASOURCE_STR = "server = " + DATABASE_SERVER_NEW + "; uid = " + DATABASE_USER_NEW + "; pwd =" + DATABASE_PWD_NEW + "; database = " + DATABASE_DB_NEW + ";";
                        }
                        else
                        {
                            //
                            string DATABASE_SERVER_NEW =
                                GlobalVariables.CALBEVIK_YUN_SERVER;
                            // The global values go through the same AES and
                            // GET_CALBEVIK_DATABASECONN_INFO steps as the file values, using the
                            // same pwd_str_new key.
                            string DATABASE_USER_NEW =
                                GlobalVariables.CALBEVIK_YUN_USER;
                            string DATABASE_PWD_NEW =
                                GlobalVariables.CALBEVIK_YUN_PASSWORD;
                            string DATABASE_DB_NEW =
                                GlobalVariables.CALBEVIK_YUN_DATABASE;
                            //
                            //
                            CALBEVIK_AES CALBEVIK_AES_DB = new CALBEVIK_AES(pwd_str_new, pwd_str_new.Substring(16, 16));
                            //
                            DATABASE_SERVER_NEW = CALBEVIK_AES_DB.AESDecrypt(DATABASE_SERVER_NEW);
                            DATABASE_USER_NEW = CALBEVIK_AES_DB.AESDecrypt(DATABASE_USER_NEW);
                            DATABASE_PWD_NEW = CALBEVIK_AES_DB.AESDecrypt(DATABASE_PWD_NEW);
                            DATABASE_DB_NEW = CALBEVIK_AES_DB.AESDecrypt(DATABASE_DB_NEW);
                            //
                            DATABASE_SERVER_NEW = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(LocalMID, DATABASE_SERVER_NEW);
                            DATABASE_USER_NEW = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(LocalMID, DATABASE_USER_NEW);
                            DATABASE_PWD_NEW = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(LocalMID, DATABASE_PWD_NEW);
                            DATABASE_DB_NEW = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(LocalMID, DATABASE_DB_NEW);
                            //
                            //连接串
                            this.DATASOURCE_STR = "server = " + DATABASE_SERVER_NEW + "; uid = " + DATABASE_USER_NEW + "; pwd =" + DATABASE_PWD_NEW + "; database = " + DATABASE_DB_NEW + ";";
                        }
                    }
                    //
                    CALBEVIK_JSON_DATABASE zj_004 = new CALBEVIK_JSON_DATABASE();
                    //
                    CALBEVIK_JSON_DATABASE zj_new_004 = zj_004.LOAD_DATABASE_FROM_JSON(@"C:\Program Files\CALBEVIK" + MD5_Str + "\\SETTINGS004.JSON");
                    //
                    string DATABASE_SERVER = zj_new_004.DATABASE_SERVER;
                    // Every mode that gets past the activation check decodes SETTINGS004.JSON and
                    // SETTINGS005.JSON the same way, including mode 1, whose block above is empty.
                    // This step fills DATASOURCE_STR004 and DATASOURCE_STR005 and leaves
                    // DATASOURCE_STR unchanged.
                    string DATABASE_USER = zj_new_004.DATABASE_USER;
                    string DATABASE_PWD = zj_new_004.DATABASE_PWD;
                    string DATABASE_DB = zj_new_004.DATABASE_DB;
                    //
                    CALBEVIK_AES CALBEVIK_AES_004 = new CALBEVIK_AES(pwd_str_new, pwd_str_new.Substring(16, 16));
                    //
                    DATABASE_SERVER = CALBEVIK_AES_004.AESDecrypt(DATABASE_SERVER);
                    DATABASE_USER = CALBEVIK_AES_004.AESDecrypt(DATABASE_USER);
                    DATABASE_PWD = CALBEVIK_AES_004.AESDecrypt(DATABASE_PWD);
                    DATABASE_DB = CALBEVIK_AES_004.AESDecrypt(DATABASE_DB);
                    //
                    DATABASE_SERVER = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(LocalMID, DATABASE_SERVER);
                    DATABASE_USER = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(LocalMID, DATABASE_USER);
                    DATABASE_PWD = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(LocalMID, DATABASE_PWD);
                    DATABASE_DB = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(LocalMID, DATABASE_DB);
                    //
                    this.DATASOURCE_STR004 = "server = " + DATABASE_SERVER + "; uid = " + DATABASE_USER + "; pwd =" + DATABASE_PWD + "; database = " + DATABASE_DB + ";";
                    //
                    //
                    CALBEVIK_JSON_DATABASE zj_005 = new CALBEVIK_JSON_DATABASE();
                    //
                    CALBEVIK_JSON_DATABASE zj_new_005 = zj_005.LOAD_DATABASE_FROM_JSON(@"C:\Program Files\CALBEVIK" + MD5_Str + "\\SETTINGS005.JSON");
                    //
                    string DATABASE_SERVER_005 = zj_new_005.DATABASE_SERVER;
                    string DATABASE_USER_005 = zj_new_005.DATABASE_USER;
                    string DATABASE_PWD_005 = zj_new_005.DATABASE_PWD;
                    string DATABASE_DB_005 = zj_new_005.DATABASE_DB;
                    //
                    CALBEVIK_AES CALBEVIK_AES_005 = new CALBEVIK_AES(pwd_str_new, pwd_str_new.Substring(16, 16));
                    //
                    DATABASE_SERVER_005 = CALBEVIK_AES_005.AESDecrypt(DATABASE_SERVER_005);
                    DATABASE_USER_005 = CALBEVIK_AES_005.AESDecrypt(DATABASE_USER_005);
                    DATABASE_PWD_005 = CALBEVIK_AES_005.AESDecrypt(DATABASE_PWD_005);
                    DATABASE_DB_005 = CALBEVIK_AES_005.AESDecrypt(DATABASE_DB_005);
                    //
                    DATABASE_SERVER_005 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(LocalMID, DATABASE_SERVER_005);
                    DATABASE_USER_005 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(LocalMID, DATABASE_USER_005);
                    DATABASE_PWD_005 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(LocalMID, DATABASE_PWD_005);
                    DATABASE_DB_005 = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GET_CALBEVIK_DATABASECONN_INFO(LocalMID, DATABASE_DB_005);
                    //
                    this.DATASOURCE_STR005 = "server = " + DATABASE_SERVER_005 + "; uid = " + DATABASE_USER_005 + "; pwd =" + DATABASE_PWD_005 + "; database = " + DATABASE_DB_005 + ";";
                    //
                }
                //
            }
            else
            {
                // Neither the hashed folder nor a cloud activation value exists, so the code is
                // marked failed and my_settings_initi will end the process.
                this.ACTIVATION_CODE = "非常无法很";
                //
            }
            //
        }
        /// <summary>
        /// Runs on every key release in the search box, so the whole current text is checked each
        /// time. A match acts as soon as its last character is typed. Two families of time-based
        /// codes are tried first, then plain keywords, and text that matches nothing is left
        /// unchanged.
        /// </summary>
        private void uiTextBox_special_KeyUp(object sender, KeyEventArgs e)
        {
            // Each family accepts the code for the current minute and the two minutes before and
            // after it, a five-minute window. For example, at 10:03 the codes generated for 10:01
            // through 10:05 all match. The || chain stops at the first match, so at most ten codes
            // are generated per key release.
            if (GlobalVariables.GenerateSynchronizedVerificationCode(DateTime.Now.AddMinutes(-2), GlobalVariables.getSoftwareName(), GlobalVariables.SharedVariable_machineCode, "UPWD6", true, "每分钟") == uiTextBox_special.Text ||  //提前2分钟
                   GlobalVariables.GenerateSynchronizedVerificationCode(DateTime.Now.AddMinutes(-1), GlobalVariables.getSoftwareName(), GlobalVariables.SharedVariable_machineCode, "UPWD6", true, "每分钟") == uiTextBox_special.Text ||  //提前1分钟
                   GlobalVariables.GenerateSynchronizedVerificationCode(DateTime.Now.AddMinutes(0), GlobalVariables.getSoftwareName(), GlobalVariables.SharedVariable_machineCode, "UPWD6", true, "每分钟") == uiTextBox_special.Text ||  //当前1分钟
                   GlobalVariables.GenerateSynchronizedVerificationCode(DateTime.Now.AddMinutes(1), GlobalVariables.getSoftwareName(), GlobalVariables.SharedVariable_machineCode, "UPWD6", true, "每分钟") == uiTextBox_special.Text ||   //滞后1分钟
                   GlobalVariables.GenerateSynchronizedVerificationCode(DateTime.Now.AddMinutes(2), GlobalVariables.getSoftwareName(), GlobalVariables.SharedVariable_machineCode, "UPWD6", true, "每分钟") == uiTextBox_special.Text) //滞后2分钟
            {
                // The box is cleared before the dialog opens, so the next key release starts from
                // empty text rather than matching the code again.
                this.uiTextBox_special.Text = "";
                setPlanTempGodsForm f = new setPlanTempGodsForm();
                f.ShowDialog();
            }
            else if (GlobalVariables.GenerateSynchronizedVerificationCode(DateTime.Now.AddMinutes(-2), GlobalVariables.getSoftwareName(), GlobalVariables.SharedVariable_machineCode, "APWD6", true, "每分钟") == uiTextBox_special.Text ||  //提前2分钟
                     GlobalVariables.GenerateSynchronizedVerificationCode(DateTime.Now.AddMinutes(-1), GlobalVariables.getSoftwareName(), GlobalVariables.SharedVariable_machineCode, "APWD6", true, "每分钟") == uiTextBox_special.Text ||  //提前1分钟
                     GlobalVariables.GenerateSynchronizedVerificationCode(DateTime.Now.AddMinutes(0), GlobalVariables.getSoftwareName(), GlobalVariables.SharedVariable_machineCode, "APWD6", true, "每分钟") == uiTextBox_special.Text ||  //当前1分钟
                     GlobalVariables.GenerateSynchronizedVerificationCode(DateTime.Now.AddMinutes(1), GlobalVariables.getSoftwareName(), GlobalVariables.SharedVariable_machineCode, "APWD6", true, "每分钟") == uiTextBox_special.Text ||   //滞后1分钟
                     GlobalVariables.GenerateSynchronizedVerificationCode(DateTime.Now.AddMinutes(2), GlobalVariables.getSoftwareName(), GlobalVariables.SharedVariable_machineCode, "APWD6", true, "每分钟") == uiTextBox_special.Text) //滞后2分钟
            {
                // An APWD6 match only clears the box.
                this.uiTextBox_special.Text = "";
                //
            }
            else
            {
                if (uiTextBox_special.Text=="数据库" || uiTextBox_special.Text == "DB" || uiTextBox_special.Text == "db" || uiTextBox_special.Text == "Db" || uiTextBox_special.Text == "dB")
                {
                    // These database keywords, and the fee keywords further down, only clear the
                    // box.
                    uiTextBox_special.Text = "";
                }
                else if (uiTextBox_special.Text == "注册" || uiTextBox_special.Text == "ZHUCE" || uiTextBox_special.Text == "zhuce")
                {
                    this.uiTextBox_special.Text = "";
                    RegisterForm R = new RegisterForm();
                    R.ShowDialog();
                }
                else if (uiTextBox_special.Text == "字体" || uiTextBox_special.Text == "颜色")
                {
                    this.uiTextBox_special.Text = "";
                    settingsFontAndColor SFAC = new settingsFontAndColor();
                    SFAC.ShowDialog();
                }
                else if(uiTextBox_special.Text=="费用标准" || uiTextBox_special.Text == "标准费用" || uiTextBox_special.Text == "软件费用" || uiTextBox_special.Text == "系统费用" || uiTextBox_special.Text == "购买软件" || uiTextBox_special.Text == "购买系统" || uiTextBox_special.Text == "费用清单" || uiTextBox_special.Text == "费用说明")
                {
                    this.uiTextBox_special.Text = "";
                }
                else if (uiTextBox_special.Text == "KGND" || uiTextBox_special.Text == "kgnd")
                {
                    // KGND is the only way to change the neiding switch, because the designer
                    // leaves it disabled. The new state is saved, encoded, only if the user
                    // answers Yes on close.
                    this.uiTextBox_special.Text = "";
                    //
                    if (uiSwitch_neiding.Active)
                    {
                        uiSwitch_neiding.Active = false;
                    }
                    else
                    {
                        uiSwitch_neiding.Active = true;
                    }
                    //
                }
                else if (uiTextBox_special.Text == "溯源" || uiTextBox_special.Text == "追溯")
                {
                    //
                    this.uiTextBox_special.Text = "";
                    //
                    CALBEVIK_MESSAGE_BOX MB_USER = new CALBEVIK_MESSAGE_BOX();
                    // The text of GlobalVariables.customer_mark is shown as the message.
                    MB_USER.messageBoxInfo = GlobalVariables.customer_mark;
                    MB_USER.ShowDialog();
                    //
                }
                //
            }
            
        }
        private void CALBEVIK_SYSTEM_SETTINGS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // All three preview players are stopped before the prompt, so sound ends whatever the
            // user answers.
            roll_music.Stop();
            stop_music.Stop();
            bg_music.Stop();
            // 构造对话框传入对话框的标题、显示的信息、YES按钮文字、NO按钮文字；返回值是否点击了YES按钮布尔值
            DialogResult dr = MessageBox.Show("是否保存文件？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Any answer other than Yes returns without setting e.Cancel. The form still closes,
            // and neither the INI nor the database is written.
            if (dr != DialogResult.Yes)
            {
                return;
            }
            else
            {
                //
                tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiTextBox_theme", this.uiTextBox_theme.Text, Application.StartupPath + "\\settings\\settings.ini");
                // The INI keys written here mirror those read by my_settings_initi, and
                // uiTextBox_theme above is written the same way.
                tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiTextBox_bg_pic", this.uiTextBox_bg_pic.Text, Application.StartupPath + "\\settings\\settings.ini");
                tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_playMusic", this.uiComboBox_playMusic.Text, Application.StartupPath + "\\settings\\settings.ini");
                tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_stopMusic", this.uiComboBox_stopMusic.Text, Application.StartupPath + "\\settings\\settings.ini");
                tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_showMode", this.uiComboBox_showMode.Text, Application.StartupPath + "\\settings\\settings.ini");
                tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_result_saveMode", this.uiComboBox_result_saveMode.Text, Application.StartupPath + "\\settings\\settings.ini");
                tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_updateSettings_noticeMode", this.uiComboBox_updateSettings_noticeMode.Text, Application.StartupPath + "\\settings\\settings.ini");
                tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_plan_L", this.uiComboBox_plan_L.Text, Application.StartupPath + "\\settings\\settings.ini");
                tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_plan_R", this.uiComboBox_plan_R.Text, Application.StartupPath + "\\settings\\settings.ini");
                tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_plan_123", this.uiComboBox_plan_123.Text, Application.StartupPath + "\\settings\\settings.ini");
                tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_temp_L", this.uiComboBox_temp_L.Text, Application.StartupPath + "\\settings\\settings.ini");
                tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_temp_R", this.uiComboBox_temp_R.Text, Application.StartupPath + "\\settings\\settings.ini");
                tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_temp_123", this.uiComboBox_temp_123.Text, Application.StartupPath + "\\settings\\settings.ini");
                tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiComboBox_bg_music", this.uiComboBox_bg_music.Text, Application.StartupPath + "\\settings\\settings.ini");
                //
                if (this.uiSwitch_neiding.Active)
                {
                    // The key and value are both passed through get_ascii_str with 3, matching the
                    // decode in my_settings_initi.
                    tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", tc.get_ascii_str("uiSwitch_neiding", 3), tc.get_ascii_str("1", 3), Application.StartupPath + "\\settings\\settings.ini");
                }
                else
                {
                    tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", tc.get_ascii_str("uiSwitch_neiding", 3), tc.get_ascii_str("0", 3), Application.StartupPath + "\\settings\\settings.ini");
                }
                if (this.uiSwitch_bg_music.Active)
                {
                    tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiSwitch_bg_music", "1", Application.StartupPath + "\\settings\\settings.ini");
                }
                else
                {
                    tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiSwitch_bg_music", "0", Application.StartupPath + "\\settings\\settings.ini");
                }
                if (this.uiSwitch_bg_music_PlayLooping.Active)
                {
                    tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiSwitch_bg_music_PlayLooping", "1", Application.StartupPath + "\\settings\\settings.ini");
                }
                else
                {
                    tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiSwitch_bg_music_PlayLooping", "0", Application.StartupPath + "\\settings\\settings.ini");
                }
                //
                if (this.uiSwitch_bg_pic.Active)
                {
                    tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiSwitch_bg_pic", "1", Application.StartupPath + "\\settings\\settings.ini");
                }
                else
                {
                    tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", "uiSwitch_bg_pic", "0", Application.StartupPath + "\\settings\\settings.ini");
                }
                //
                string strSQL_TIME_mivazo = "update mivazo_time" + normemex_user_id + " set mivazo_time_saomaS='" + this.uiTextBox_saomao_timeS.Text.Replace("'", "''") + "', mivazo_time_saomaE='" + this.uiTextBox_saomao_timeE.Text.Replace("'", "''") + "', mivazo_time_shouji_yaohaoS='" + this.uiTextBox_yaohao_timeS.Text.Replace("'", "''") + "', mivazo_time_shouji_yaohaoE='" + this.uiTextBox_yaohao_timeE.Text.Replace("'", "''") + "', mivazo_time_otherS='" + this.uiTextBox_other_timeS.Text.Replace("'", "''") + "', mivazo_time_otherE='" + this.uiTextBox_other_timeE.Text.Replace("'", "''") + "',mivazo_time_updateTime=getDate();";
                // The update has no WHERE clause, so it sets every row of mivazo_time plus the
                // user id. get_time reads only the row with key 100001. Single quotes in the text
                // boxes are doubled so they stay inside the SQL literals.
                bool b = tc.exe_sql_bool(DATASOURCE_STR, strSQL_TIME_mivazo);
                // exe_sql_bool reports the result as a bool. On false, the message keeps the same
                // opening text and appends the flag.
                if (b)
                {
                    CALBEVIK_MESSAGE_BOX MB_USER = new CALBEVIK_MESSAGE_BOX();
                    MB_USER.messageBoxInfo = "保存成功！";
                    MB_USER.ShowDialog();
                }
                else
                {
                    CALBEVIK_MESSAGE_BOX MB_USER = new CALBEVIK_MESSAGE_BOX();
                    MB_USER.messageBoxInfo = "保存成功！请注意 a_bool:" + b.ToString();
                    MB_USER.ShowDialog();
                }


            }
        }

        private void uiComboBox_quickSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Blank text, such as after SelectedIndex is set to -1 in the constructor, leaves
            // uiTextBox_bg_pic unchanged.
            if (uiComboBox_quickSelect.Text.Trim() != "")
            {
                uiTextBox_bg_pic.Text = uiComboBox_quickSelect.Text;
            }
        }

        private void CALBEVIK_SYSTEM_SETTINGS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Close raises FormClosing, so Esc leads to the same save prompt as closing from
                // the title bar.
                this.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                // ShowDialog blocks this form until the help window closes.
                new CALBEVIK_HELP_FORM() { Owner = this, help_str = "系统设置窗口" }.ShowDialog();
            }
        }

        /// <summary>
        /// The file list and playback both come from Application.StartupPath. If the chosen file
        /// cannot be played, the default file is tried instead.
        /// </summary>
        private void uiButton_playTry_Click(object sender, EventArgs e)
        {
            //
            roll_music = new System.Media.SoundPlayer(Application.StartupPath + "\\wavs\\start\\" + uiComboBox_playMusic.Text);
            // SoundPlayer.Play throws when the file is missing or is not a valid wave, which sends
            // control to the default file under wavs\wavs rather than the list folder. For
            // example, with no wav in the start folder the combo text is empty, the path ends in
            // the folder itself, Play fails, and the default plays.
            try
            {
                roll_music.Play();
            }
            catch
            {
                //播放缺省音乐
                roll_music = new System.Media.SoundPlayer(Application.StartupPath + "\\wavs\\wavs\\default_start.wav");
                roll_music.Play();
            }
        }

        private void uiButton_stopTry_Click(object sender, EventArgs e)
        {
            //
            stop_music = new System.Media.SoundPlayer(Application.StartupPath + "\\wavs\\stop\\" + uiComboBox_stopMusic.Text);
            // Same fallback pattern as the start preview, using the stop folder and
            // default_stop.wav.
            try
            {
                stop_music.Play();
            }
            catch
            {
                //播放缺省音乐
                stop_music = new System.Media.SoundPlayer(Application.StartupPath + "\\wavs\\wavs\\default_stop.wav");
                stop_music.Play();
            }
        }

        private void uiButton_bgTry_Click(object sender, EventArgs e)
        {
            //
            bg_music = new System.Media.SoundPlayer(Application.StartupPath + "\\wavs\\bg\\" + uiComboBox_bg_music.Text);
            // Same fallback pattern, using the bg folder and default_bg.wav.
            try
            {
                bg_music.Play();
            }
            catch
            {
                //播放缺省音乐
                bg_music = new System.Media.SoundPlayer(Application.StartupPath + "\\wavs\\wavs\\default_bg.wav");
                bg_music.Play();
            }

        }
        /// <summary>
        /// Loads the keys of rows with mivazo_people_invalid = 1, sorted by mivazo_people_key
        /// in orderMode order. orderMode is inserted into the SQL unchanged, so callers pass only
        /// "asc" or "desc".
        /// </summary>
        private void get_arrData(string orderMode)
        {
            //连接数据库
            SqlConnection currentConn = new SqlConnection(DATASOURCE_STR);
            // With "asc" the query ends in "order by mivazo_people_key asc", so index 0 of
            // arrStr100000 receives the smallest key.
            string strsql = "select mivazo_people_key from mivazo_people" + normemex_user_id + " where mivazo_people_invalid=1 order by mivazo_people_key " + orderMode + " ;";
            SqlDataAdapter cmd = new SqlDataAdapter(strsql, DATASOURCE_STR);
            try
            {
                currentConn.Open();
                DataSet ds = new DataSet();
                cmd.Fill(ds);
                //
                this.countInt100000 = 0;
                foreach (DataRow myDr in ds.Tables[0].Rows)
                {
                    //
                    arrStr100000[countInt100000] = myDr["mivazo_people_key"].ToString();
                    countInt100000++;
                }
                currentConn.Close();
            }
            catch (Exception ex)
            {
                tc.write_normemex_class_action_info("get_arrData:" + strsql, ex.ToString());
                currentConn.Close();
            }
            finally
            {

            }
        }

        /// <summary>
        /// Renumbers mivazo_people_code from 1 in ascending key order. Example: keys k1 &lt; k2
        /// &lt; k3 get codes "1", "2" and "3". With no matching rows, the batch is empty.
        /// </summary>
        private void uiLinkLabel1_Click(object sender, EventArgs e)
        {
            // plusInt is the first number given. Entry i gets i + plusInt, producing 1, 2, 3 and
            // so on.
            int plusInt = 1;
            string nameWhich = "编码";
            DialogResult dr = MessageBox.Show("是否批量递增修改" + nameWhich + "从" + plusInt.ToString() + "开始？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                //
                get_arrData("asc");
                string strSqlAllq = "";
                for (int i = 0; i < this.countInt100000; i++)
                {
                    // All updates are concatenated into one batch and sent in a single
                    // exe_sql_bool call, so n keys produce a batch of n statements.
                    strSqlAllq = strSqlAllq + "update mivazo_people" + normemex_user_id + " set mivazo_people_code='" + (i + plusInt).ToString() + "' where mivazo_people_key='" + this.arrStr100000[i].Replace("'", "''") + "';";
                }
                if (tc.exe_sql_bool(DATASOURCE_STR, strSqlAllq))
                {
                    CALBEVIK_MESSAGE_BOX MB_USER = new CALBEVIK_MESSAGE_BOX();
                    MB_USER.messageBoxInfo = "执行成功！";
                    MB_USER.ShowDialog();
                }
                else
                {
                    CALBEVIK_MESSAGE_BOX MB_USER = new CALBEVIK_MESSAGE_BOX();
                    MB_USER.messageBoxInfo = "执行成功！";
                    MB_USER.ShowDialog();
                }
                //
            }
            else
            {
                // Choosing No only reports the cancel. get_arrData is not called and no rows
                // change.
                CALBEVIK_MESSAGE_BOX MB_USER1 = new CALBEVIK_MESSAGE_BOX();
                MB_USER1.messageBoxInfo = "操作已取消！";
                MB_USER1.ShowDialog();
            }
        }

        private void uiLinkLabel2_Click(object sender, EventArgs e)
        {
            int plusInt = 1;
            string nameWhich = "编码";
            DialogResult dr = MessageBox.Show("是否批量递增修改" + nameWhich + "从" + plusInt.ToString() + "开始？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                //
                get_arrData("desc");
                string strSqlAllq = "";
                for (int i = 0; i < this.countInt100000; i++)
                {
                    strSqlAllq = strSqlAllq + "update mivazo_people" + normemex_user_id + " set mivazo_people_code='" + (i + plusInt).ToString() + "' where mivazo_people_key='" + this.arrStr100000[i].Replace("'", "''") + "';";
                }
                if (tc.exe_sql_bool(DATASOURCE_STR, strSqlAllq))
                {
                    CALBEVIK_MESSAGE_BOX MB_USER = new CALBEVIK_MESSAGE_BOX();
                    MB_USER.messageBoxInfo = "执行成功！";
                    MB_USER.ShowDialog();
                }
                else
                {
                    CALBEVIK_MESSAGE_BOX MB_USER = new CALBEVIK_MESSAGE_BOX();
                    MB_USER.messageBoxInfo = "执行成功！";
                    MB_USER.ShowDialog();
                }
                //
            }
            else
            {
                CALBEVIK_MESSAGE_BOX MB_USER1 = new CALBEVIK_MESSAGE_BOX();
                MB_USER1.messageBoxInfo = "操作已取消！";
                MB_USER1.ShowDialog();
            }
        }

        /// <summary>
        /// Same numbering as uiLinkLabel1_Click, written to mivazo_people_no1 instead of the
        /// code column.
        /// </summary>
        private void uiLinkLabel3_Click(object sender, EventArgs e)
        {
            int plusInt = 1;
            string nameWhich = "序号";
            DialogResult dr = MessageBox.Show("是否批量递增修改" + nameWhich + "从" + plusInt.ToString() + "开始？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                //
                get_arrData("asc");
                string strSqlAllq = "";
                for (int i = 0; i < this.countInt100000; i++)
                {
                    strSqlAllq = strSqlAllq + "update mivazo_people" + normemex_user_id + " set mivazo_people_no1='" + (i + plusInt).ToString() + "' where mivazo_people_key='" + this.arrStr100000[i].Replace("'", "''") + "';";
                }
                if (tc.exe_sql_bool(DATASOURCE_STR, strSqlAllq))
                {
                    CALBEVIK_MESSAGE_BOX MB_USER = new CALBEVIK_MESSAGE_BOX();
                    MB_USER.messageBoxInfo = "执行成功！";
                    MB_USER.ShowDialog();
                }
                else
                {
                    CALBEVIK_MESSAGE_BOX MB_USER = new CALBEVIK_MESSAGE_BOX();
                    MB_USER.messageBoxInfo = "执行成功！";
                    MB_USER.ShowDialog();
                }
                //
            }
            else
            {
                CALBEVIK_MESSAGE_BOX MB_USER1 = new CALBEVIK_MESSAGE_BOX();
                MB_USER1.messageBoxInfo = "操作已取消！";
                MB_USER1.ShowDialog();
            }
        }

        /// <summary>
        /// Descending-key numbering written to mivazo_people_no1.
        /// </summary>
        private void uiLinkLabel4_Click(object sender, EventArgs e)
        {
            int plusInt = 1;
            string nameWhich = "序号";
            DialogResult dr = MessageBox.Show("是否批量递增修改" + nameWhich + "从" + plusInt.ToString() + "开始？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                //
                get_arrData("desc");
                string strSqlAllq = "";
                for (int i = 0; i < this.countInt100000; i++)
                {
                    strSqlAllq = strSqlAllq + "update mivazo_people" + normemex_user_id + " set mivazo_people_no1='" + (i + plusInt).ToString() + "' where mivazo_people_key='" + this.arrStr100000[i].Replace("'", "''") + "';";
                }
                if (tc.exe_sql_bool(DATASOURCE_STR, strSqlAllq))
                {
                    CALBEVIK_MESSAGE_BOX MB_USER = new CALBEVIK_MESSAGE_BOX();
                    MB_USER.messageBoxInfo = "执行成功！";
                    MB_USER.ShowDialog();
                }
                else
                {
                    CALBEVIK_MESSAGE_BOX MB_USER = new CALBEVIK_MESSAGE_BOX();
                    MB_USER.messageBoxInfo = "执行成功！";
                    MB_USER.ShowDialog();
                }
                //
            }
            else
            {
                CALBEVIK_MESSAGE_BOX MB_USER1 = new CALBEVIK_MESSAGE_BOX();
                MB_USER1.messageBoxInfo = "操作已取消！";
                MB_USER1.ShowDialog();
            }
        }
        /// <summary>
        /// Blanks all twelve time fields, then fills them from the row whose mivazo_time_key is
        /// 100001. If several rows matched, the loop would leave the values of the last one.
        /// </summary>
        private void get_time()
        {
            mivazo_time_saomaS = "";
            mivazo_time_saomaE = "";
            mivazo_time_shouji_yaohaoS = "";
            mivazo_time_shouji_yaohaoE = "";
            mivazo_time_otherS = "";
            mivazo_time_otherE = "";
            mivazo_time_aS = "";
            mivazo_time_aE = "";
            mivazo_time_bS = "";
            mivazo_time_bE = "";
            mivazo_time_cS = "";
            mivazo_time_cE = "";
            //连接数据库
            SqlConnection currentConn = new SqlConnection(DATASOURCE_STR);
            // mivazo_time plus the user id is a per-user table. FormClosing writes the six
            // visible fields back to the same table.
            string strsql = " select * from mivazo_time" + normemex_user_id + " where mivazo_time_key=100001;";
            // Unlike get_arrData, this adapter uses currentConn itself, and that connection is
            // opened explicitly before Fill.
            SqlDataAdapter cmd = new SqlDataAdapter(strsql, currentConn);
            try
            {
                currentConn.Open();
                DataSet ds = new DataSet();
                cmd.Fill(ds);
                foreach (DataRow myDr in ds.Tables[0].Rows)
                {
                    //
                    mivazo_time_saomaS = myDr["mivazo_time_saomaS"].ToString();
                    mivazo_time_saomaE = myDr["mivazo_time_saomaE"].ToString();
                    mivazo_time_shouji_yaohaoS = myDr["mivazo_time_shouji_yaohaoS"].ToString();
                    mivazo_time_shouji_yaohaoE = myDr["mivazo_time_shouji_yaohaoE"].ToString();
                    mivazo_time_otherS = myDr["mivazo_time_otherS"].ToString();
                    mivazo_time_otherE = myDr["mivazo_time_otherE"].ToString();
                    mivazo_time_aS = myDr["mivazo_time_aS"].ToString();
                    mivazo_time_aE = myDr["mivazo_time_aE"].ToString();
                    mivazo_time_bS = myDr["mivazo_time_bS"].ToString();
                    mivazo_time_bE = myDr["mivazo_time_bE"].ToString();
                    mivazo_time_cS = myDr["mivazo_time_cS"].ToString();
                    mivazo_time_cE = myDr["mivazo_time_cE"].ToString();
                }
                currentConn.Close();
            }
            catch (Exception ex)
            {
                currentConn.Close();
                tc.write_normemex_class_action_info("get_calbevik_user_info_by_tel_or_wid:", ex.ToString());
            }
            finally
            {

            }
        }

        private void button_reset_all_Click(object sender, EventArgs e)
        {
            // The search box must hold exactly the string returned by
            // get_dateTime_str_verification(8). Any other text shows an error and changes nothing.
            if (uiTextBox_special.Text == tc.get_dateTime_str_verification(8))
            {
                DialogResult dr = MessageBox.Show("该操作会将所有参与者的状态置为【谢谢参与】（如果有保存的抽取结果，将会被删除），是否继续操作？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    string word_thanks = "谢谢参与";
                    string word_thanksTemp = "谢谢参与";
                    //
                    string strSQL_people = "update mivazo_people" + normemex_user_id + " set mivazo_people_markPlanState='" + word_thanks + "',mivazo_people_markTempState='" + word_thanksTemp + "',mivazo_people_resetTime=getdate() where mivazo_people_invalid=1;";
                    // Only rows with mivazo_people_invalid = 1 are changed. The plan and temp
                    // state columns both get the same text, and resetTime is set from the server's
                    // getdate().
                    bool flag_people = tc.exe_sql_bool(DATASOURCE_STR, strSQL_people);
                    //
                    string strSQL_number = "update mivazo_number" + normemex_user_id + " set mivazo_number_markPlanState='" + word_thanks + "',mivazo_number_markTempState='" + word_thanksTemp + "',mivazo_number_resetTime=getdate() where mivazo_number_invalid=1;";
                    // The two statements run separately, one after the other. If the people update
                    // succeeds and this one fails, the first change stays applied, and the failure
                    // message shows both flags.
                    bool flag_number = tc.exe_sql_bool(DATASOURCE_STR, strSQL_number);
                    //
                    if (flag_people && flag_number)
                    {
                        //
                        CALBEVIK_MESSAGE_BOX MB_USER1234 = new CALBEVIK_MESSAGE_BOX();
                        MB_USER1234.messageBoxInfo = "初始化成功！";
                        MB_USER1234.ShowDialog();
                        //
                        this.uiTextBox_special.Text = "";
                    }
                    else
                    {
                        //
                        CALBEVIK_MESSAGE_BOX MB_USER1234 = new CALBEVIK_MESSAGE_BOX();
                        MB_USER1234.messageBoxInfo = "初始化失败！  b：" + flag_people.ToString() + " c：" + flag_number.ToString() + "。";
                        MB_USER1234.ShowDialog();
                        //
                        this.uiTextBox_special.Text = "";
                    }

                }
                else
                {
                    // On No, the search box keeps its text, whereas the success and failure paths
                    // above both clear it.
                    CALBEVIK_MESSAGE_BOX MB_USER12345 = new CALBEVIK_MESSAGE_BOX();
                    MB_USER12345.messageBoxInfo = "您取消了操作！！！";
                    MB_USER12345.ShowDialog();

                }
            }
            else
            {
                CALBEVIK_MESSAGE_BOX MB_USER12345 = new CALBEVIK_MESSAGE_BOX();
                MB_USER12345.messageBoxInfo = "验证码错误；初始化失败！！！";
                MB_USER12345.ShowDialog();
            }
        }
    }

}
