/*
 * Event handlers for the main draw screen: buttons, mouse, keyboard and menu items that load a
 * round's settings from SQL Server, start and stop a timer-driven draw with sound, and switch the
 * window between framed and full-screen modes. buttonR2_Click and buttonL2_Click step a lettered
 * round index and read that round through get_everyone_round_data_fromDB into the mivazo_round_*
 * fields. They then fill either the success or the failure entry set. buttonJIXING_Click uses
 * need_count, tempCanDo and the two entry counters to decide whether a draw may start. Several
 * handlers refuse to act while timer1 is enabled, and several call reset_settings after a modal
 * dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.IO;
using Sunny.UI;
using NPOI.SS.UserModel;

namespace MivaZo
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Clears the shown results without touching the database and leaves an empty centred
        /// title. It is refused while timer1 runs, so a draw in progress cannot be blanked.
        /// </summary>
        private void buttonHIDE_Click(object sender, EventArgs e)
        {
            if (timer1.Enabled)
            {
                // Builds an HH:mm:ss:fff stamp by hand with zero padding, so 9:05:03.007 becomes
                // "09:05:03:007", instead of using tc.getRunTimeLog as the other handlers do.
                textBoxINFO.Text = DateTime.Now.Hour.ToString().PadLeft(2, '0') + ":" + DateTime.Now.Minute.ToString().PadLeft(2, '0') + ":" + DateTime.Now.Second.ToString().PadLeft(2, '0') + ":" + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + " timer1还在动，HIDE值无效！";
                return;
            }

            clear80Label_andTitles();
            label_titleCenterMiddle.Text = "";
            // Centres the title on the form. With a 1280-pixel-wide form and a 200-pixel label, X
            // = 640 - 100 = 540; the vertical position uses the same formula with the heights.
            int title1X = this.Width / 2 - label_titleCenterMiddle.Width / 2;
            int title1Y = this.Height / 2 - label_titleCenterMiddle.Height / 2;
            label_titleCenterMiddle.Location = new Point(title1X, title1Y);

            // With both counters at zero, buttonJIXING_Click refuses to start because it needs a
            // positive failure counter. A round must be loaded again through buttonR2_Click or
            // buttonL2_Click before the next draw.
            my_AB_strArr_successCounter = 0;
            my_AB_strArr_failureCounter = 0;
        }

        private void pictureBox_main_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right-click opens the context menu, and it opens at the cursor position. The
            // menu is withheld while timer1 runs, so the settings dialogs it leads to cannot be
            // opened mid-draw.
            if (e.Button == MouseButtons.Right)
            {
                if (this.timer1.Enabled)
                {
                    textBoxINFO.Text = tc.getRunTimeLog("timer停止后才可以进入菜单。");
                    return;
                }
                contextMenuStrip_main.Show(this, e.X, e.Y);
            }
        }

        private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On Yes the taskbar window is shown again, undoing the hide done by the full-screen
            // paths, and then the close animation runs. On No the close is cancelled; the 退出系统
            // menu item only calls Close, so it goes through this prompt too.
            if (System.Windows.Forms.MessageBox.Show("您确定要退出系统吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                IntPtr windowHandle = FindWindow("Shell_traywnd", null);
                SetWindowPos(windowHandle, 0, 0, 0, 0, 0, SWP_SHOWWINDOW);

                e.Cancel = false;
                Win32.AnimateWindow(this.Handle, 1000, 327696);
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void mainForm_Load(object sender, EventArgs e)
        {
            // The registration code from GetLocalRegCode is appended to every hashed string below,
            // so each encrypted value depends on it as well as on the hashed setting.
            string computerHardwareInfo = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GetLocalRegCode();
            CALBEVIK_MD5 myMD5 = new CALBEVIK_MD5();
            CALBEVIK_JSON_ELVITIX myELVITIX = new CALBEVIK_JSON_ELVITIX();

            // Ten MD5 strings are taken from log paths, the software name, the settings path and
            // three shared setting values. The values are converted with ToString where needed, so
            // the hash of a bool or number is the hash of its text form.
            string MD5_HEX_1 = myMD5.ComputeMD5Hash(GlobalVariables.getLogPath("Server"));
            string MD5_HEX_2 = myMD5.ComputeMD5Hash(GlobalVariables.getLogPath("JiaMi"));
            string MD5_HEX_3 = myMD5.ComputeMD5Hash(GlobalVariables.getSoftwareName());
            string MD5_HEX_4 = myMD5.ComputeMD5Hash(GlobalVariables.getSettingPath());
            string MD5_HEX_5 = myMD5.ComputeMD5Hash(GlobalVariables.SharedVariable_whichDatabase.ToString());
            string MD5_HEX_6 = myMD5.ComputeMD5Hash(GlobalVariables.SharedVariable_logCanWrite.ToString());
            string MD5_HEX_7 = myMD5.ComputeMD5Hash(GlobalVariables.SharedVariable_settingsDatabase);
            string MD5_HEX_8 = myMD5.ComputeMD5Hash(GlobalVariables.getLogPath("MiMa"));
            string MD5_HEX_9 = myMD5.ComputeMD5Hash(GlobalVariables.getLogPath("Password"));
            string MD5_HEX_10 = myMD5.ComputeMD5Hash(GlobalVariables.getLogPath("ZhuCe"));

            // The AES key is MD5_HEX_2, and the second argument is its 16 characters starting at
            // index 16. Substring(16, 16) throws unless the hash string has at least 32
            // characters.
            CALBEVIK_AES myAES = new CALBEVIK_AES(MD5_HEX_2, MD5_HEX_2.Substring(16, 16));

            // The property each value goes to does not follow the hash source: MachineCode gets
            // the hash of the "JiaMi" log path, Password that of the "Server" log path, and so on.
            // Changing any pairing changes what is written to jiaMi.json.
            myELVITIX.MachineCode = myAES.AESEncrypt(MD5_HEX_2 + computerHardwareInfo);
            myELVITIX.MachineName = myAES.AESEncrypt(MD5_HEX_3 + computerHardwareInfo);
            myELVITIX.RegistrationCode = myAES.AESEncrypt(MD5_HEX_7 + computerHardwareInfo);
            myELVITIX.ActivationCode = myAES.AESEncrypt(MD5_HEX_8 + computerHardwareInfo);
            myELVITIX.DatabaseServer = myAES.AESEncrypt(MD5_HEX_4 + computerHardwareInfo);
            myELVITIX.DatabasePwd = myAES.AESEncrypt(MD5_HEX_5 + computerHardwareInfo);
            myELVITIX.DatabaseUser = myAES.AESEncrypt(MD5_HEX_9 + computerHardwareInfo);
            myELVITIX.DatabaseName = myAES.AESEncrypt(MD5_HEX_10 + computerHardwareInfo);
            myELVITIX.Username = myAES.AESEncrypt(MD5_HEX_6 + computerHardwareInfo);
            myELVITIX.Password = myAES.AESEncrypt(MD5_HEX_1 + computerHardwareInfo);
            // The object is saved to settings\jiaMi.json under the startup folder on every load,
            // replacing whatever the previous start wrote there.
            myELVITIX.SAVE_ELVITIX_TO_JSON(myELVITIX, Application.StartupPath + "\\settings\\jiaMi.json");

            // Writes one entry to section "RegCode" of settings\RegCode.ini. Its key is the
            // current date-time string from tc.get_dateTime_nowStr and its value is the
            // registration code.
            tc.write_ini_by_sectionKeyValueFilePath("RegCode", tc.get_dateTime_nowStr(), computerHardwareInfo, Application.StartupPath + "\\settings\\RegCode.ini");

            Win32.AnimateWindow(this.Handle, 1000, 262144);
        }

        private void button_reset_Click(object sender, EventArgs e)
        {
           // The typed code must equal what tc.get_dateTime_str_verification(8) returns at the
           // moment of the click. Otherwise only a log line is written and no table is changed.
           if(textBox_pwd.Text == tc.get_dateTime_str_verification(8))
            {
                if (System.Windows.Forms.MessageBox.Show("该操作会将所有参与者的状态置为【谢谢参与】（如果有保存的抽取结果，将会被删除），是否继续操作？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Table names carry normemex_user_id, so only the current user's people and
                    // number tables are reset.
                    string tableName1 = "mivazo_people" + normemex_user_id;
                    string tableName2 = "mivazo_number" + normemex_user_id;
                    string word_thanks = "谢谢参与";
                    string word_thanksTemp = "谢谢参与";

                    // The plan and temp state columns both get the same phrase, and resetTime
                    // takes the server's getdate(). Only rows whose invalid column equals 1 are
                    // touched.
                    string strSql = "update " + tableName1 + " set mivazo_people_markPlanState='" + word_thanks + "',mivazo_people_markTempState='" + word_thanksTemp + "',mivazo_people_resetTime=getdate() where mivazo_people_invalid=1;";
                    bool flag_people = tc.exe_sql_bool(DATASOURCE_STR, strSql);
                    
                    string strSql2 = "update " + tableName2 + " set mivazo_number_markPlanState='" + word_thanks + "',mivazo_number_markTempState='" + word_thanksTemp + "',mivazo_number_resetTime=getdate() where mivazo_number_invalid=1;";
                    bool flag_number = tc.exe_sql_bool(DATASOURCE_STR, strSql2);

                    // The two updates run as separate statements, so one table can be reset while
                    // the other is not. The failure message shows each flag; for example, "b：True
                    // c：False" appears when exe_sql_bool reported success for the people update
                    // but not for the number update.
                    if (flag_people && flag_number)
                    {
                        CALBEVIK_MESSAGE_BOX tb = new CALBEVIK_MESSAGE_BOX();
                        tb.messageBoxInfo = "初始化成功！";
                        tb.ShowDialog();

                        textBox_pwd.Text = "";
                        // The code box is cleared and reset_settings is called on both outcomes,
                        // so any further reset needs the code typed again.
                        reset_settings();
                    }
                    else
                    {
                        CALBEVIK_MESSAGE_BOX tb = new CALBEVIK_MESSAGE_BOX();
                        tb.messageBoxInfo = "初始化失败！  b：" + flag_people.ToString() + " c：" + flag_number.ToString() + "。";
                        tb.ShowDialog();

                        textBox_pwd.Text = "";
                        reset_settings();
                    }
                }
                else
                {
                    // On cancel the typed code is kept, so the user can confirm again without
                    // re-entering it.
                    CALBEVIK_MESSAGE_BOX tb = new CALBEVIK_MESSAGE_BOX();
                    tb.messageBoxInfo = "您取消了操作！！！";
                    tb.ShowDialog();
                }
            }
            else
            {
                this.textBoxINFO.Text = tc.getRunTimeLog("验证码错误；初始化失败；");
            }
        }

        //临时抽取
        private void buttonR2_Click(object sender, EventArgs e)
        {


            // Each draw-related handler first inspects ACTIVATION_CODE. If it contains any of
            // three phrases, the text is shown and Application.Exit is called; if it contains
            // "剩余", the text is only shown and the handler carries on.
            if (ACTIVATION_CODE.Contains("非常") || ACTIVATION_CODE.Contains("无法") || ACTIVATION_CODE.Contains("很"))
            {
                CALBEVIK_MESSAGE_BOX tb = new CALBEVIK_MESSAGE_BOX();
                tb.messageBoxInfo = ACTIVATION_CODE;
                tb.ShowDialog();
                Application.Exit();
            }
            else if (ACTIVATION_CODE.Contains("剩余"))
            {
                CALBEVIK_MESSAGE_BOX tb = new CALBEVIK_MESSAGE_BOX();
                tb.messageBoxInfo = ACTIVATION_CODE;
                tb.ShowDialog();
            }


            // label_titleTopMiddle is made bold on every press, using a new Font built from its
            // current font.
            this.label_titleTopMiddle.Font = new Font(label_titleTopMiddle.Font, FontStyle.Bold);

            if (this.timer1.Enabled)
            {
                this.textBoxINFO.Text = tc.getRunTimeLog("timer1还在动，无效操作！");
                return;
            }

            // A round count of zero from uiComboBox_tempNumber means there are no rounds to step
            // through, so the handler stops here.
            if (tc.get_int_by_str(this.uiComboBox_tempNumber) == 0)
            {
                this.textBoxINFO.Text = tc.getRunTimeLog("uiComboBox_tempNumber == 0");
                return;
            }

            // Both counters are cleared and tempCanDo is set before the lookups. tempCanDo lets
            // buttonJIXING_Click accept the next start, and get_success_AB_strArr and
            // get_failure_AB_strArr fill the counters again.
            my_AB_strArr_successCounter = 0;
            my_AB_strArr_failureCounter = 0;
            tempCanDo = true;

            //清除，只清80个label，其他的不清
            clear80Label_andTitles();            
            // Letters A to J in textBoxABC map to rounds 1 to 10; any other text maps to 0.
            int textBoxABC_int = 0;
            if (textBoxABC.Text == "A")
            {
                textBoxABC_int = 1;
            }
            else if (textBoxABC.Text == "B")
            {
                textBoxABC_int = 2;
            }
            else if (textBoxABC.Text == "C")
            {
                textBoxABC_int = 3;
            }
            else if (textBoxABC.Text == "D")
            {
                textBoxABC_int = 4;
            }
            else if (textBoxABC.Text == "E")
            {
                textBoxABC_int = 5;
            }
            else if (textBoxABC.Text == "F")
            {
                textBoxABC_int = 6;
            }
            else if (textBoxABC.Text == "G")
            {
                textBoxABC_int = 7;
            }
            else if (textBoxABC.Text == "H")
            {
                textBoxABC_int = 8;
            }
            else if (textBoxABC.Text == "I")
            {
                textBoxABC_int = 9;
            }
            else if (textBoxABC.Text == "J")
            {
                textBoxABC_int = 10;
            }
            else
            {
                textBoxABC_int = 0;
            }

            // Steps forward and wraps at the configured round count. With 3 rounds, "C" gives 3,
            // then 4, which exceeds 3 and becomes 1, shown as "A". Unrecognised text gives 0, then
            // 1.
            textBoxABC_int++;

            if (textBoxABC_int > tc.get_int_by_str(this.uiComboBox_tempNumber))
            {
                textBoxABC_int = 1;
            }

            // A number above 10 matches no branch here, so the text box keeps its old letter while
            // that number is still used for the database lookup.
            if (textBoxABC_int == 1)
            {
                textBoxABC.Text = "A";
            }
            else if (textBoxABC_int == 2)
            {
                textBoxABC.Text = "B";
            }
            else if (textBoxABC_int == 3)
            {
                textBoxABC.Text = "C";
            }
            else if (textBoxABC_int == 4)
            {
                textBoxABC.Text = "D";
            }
            else if (textBoxABC_int == 5)
            {
                textBoxABC.Text = "E";
            }
            else if (textBoxABC_int == 6)
            {
                textBoxABC.Text = "F";
            }
            else if (textBoxABC_int == 7)
            {
                textBoxABC.Text = "G";
            }
            else if (textBoxABC_int == 8)
            {
                textBoxABC.Text = "H";
            }
            else if (textBoxABC_int == 9)
            {
                textBoxABC.Text = "I";
            }
            else if (textBoxABC_int == 10)
            {
                textBoxABC.Text = "J";
            }

            // Loads the row for this round number into the mivazo_round_* fields; if no row
            // matches, those fields stay empty.
            get_everyone_round_data_fromDB(textBoxABC_int);

            // At most 30 entries are drawn per round, so a configured 45 becomes 30.
            need_count = tc.get_int_by_str(mivazo_round_tempNumber);
            if (need_count > 30)
            {
                need_count = 30;
            }

            // Keeps the round's temp sheet and name for later handlers, then shows the name as the
            // centred title.
            this.global_plan_temp_dataSheet = mivazo_round_tempDataSheet;
            this.global_plan_temp_name =  mivazo_round_tempName;
            this.label_titleCenterMiddle.Text = mivazo_round_tempName;
            int title1X = this.Width / 2 - label_titleCenterMiddle.Width / 2;
            int title1Y = this.Height / 2 - label_titleCenterMiddle.Height / 2;
            label_titleCenterMiddle.Location = new Point(title1X, title1Y);
            
            // get_success_AB_strArr sets my_AB_strArr_successCounter for this sheet and name. When
            // the counter stays zero, the failure set is loaded as the pool for a new draw and the
            // top title is cleared.
            get_success_AB_strArr(DATASOURCE_STR, "temp", mivazo_round_tempDataSheet, mivazo_round_tempName);            
            if (my_AB_strArr_successCounter == 0)
            {
                //查询用户数据        
                get_failure_AB_strArr(DATASOURCE_STR, "temp", mivazo_round_tempDataSheet);
                this.label_titleTopMiddle.Text = "";
            }
            else
            {
                // When entries were found, they are shown at once instead of being drawn. The
                // round name moves to the top title, centred at one sixth of the form height (a
                // 720-pixel form puts it at Y = 120), need_count becomes the found count, and
                // show_result displays them.
                this.label_titleTopMiddle.Text = this.label_titleCenterMiddle.Text;
                this.label_titleCenterMiddle.Text = "";

                int title1X2 = this.Width / 2 - label_titleTopMiddle.Width / 2;
                int title1Y2 = this.Height / 6 - label_titleTopMiddle.Height / 2;
                label_titleTopMiddle.Location = new Point(title1X2, title1Y2);

                this.need_count = my_AB_strArr_successCounter;
                show_result();
            }


            // Switching rounds turns off timerAUTOsave and zeroes autoSAVE_count. This undoes what
            // buttonJIXING_Click switched on when the last draw stopped.
            if (timerAUTOsave.Enabled)
            {
                autoSAVE_count = 0;
                timerAUTOsave.Enabled = false;
            }
        }

        //临时抽取
        private void buttonL2_Click(object sender, EventArgs e)
        {

            // Same activation check as buttonR2_Click. From here on, this handler mirrors that one
            // except that the round index steps backward.
            if (ACTIVATION_CODE.Contains("非常") || ACTIVATION_CODE.Contains("无法") || ACTIVATION_CODE.Contains("很"))
            {
                CALBEVIK_MESSAGE_BOX tb = new CALBEVIK_MESSAGE_BOX();
                tb.messageBoxInfo = ACTIVATION_CODE;
                tb.ShowDialog();
                Application.Exit();
            }
            else if (ACTIVATION_CODE.Contains("剩余"))
            {
                CALBEVIK_MESSAGE_BOX tb = new CALBEVIK_MESSAGE_BOX();
                tb.messageBoxInfo = ACTIVATION_CODE;
                tb.ShowDialog();
            }


            this.label_titleTopMiddle.Font = new Font(label_titleTopMiddle.Font, FontStyle.Bold);

                        if (this.timer1.Enabled)
            {
                this.textBoxINFO.Text = tc.getRunTimeLog("timer1还在动，无效操作！");
                return;
            }

            if (tc.get_int_by_str(this.uiComboBox_tempNumber) == 0)
            {
                this.textBoxINFO.Text = tc.getRunTimeLog("TEMP_TIMES_INT == 0");
                return;
            }

            my_AB_strArr_successCounter = 0;
            my_AB_strArr_failureCounter = 0;
            tempCanDo = true;

            //清除，只清80个label，其他的不清
            clear80Label_andTitles();
            // Same A-to-J mapping as buttonR2_Click; unrecognised text maps to 0.
            int textBoxABC_int = 0;
            if (textBoxABC.Text== "A" )
            {
                textBoxABC_int = 1;
            }
            else if (textBoxABC.Text == "B")
            {
                textBoxABC_int = 2;
            }
            else if (textBoxABC.Text == "C")
            {
                textBoxABC_int = 3;
            }
            else if (textBoxABC.Text == "D")
            {
                textBoxABC_int = 4;
            }
            else if (textBoxABC.Text == "E")
            {
                textBoxABC_int = 5;
            }
            else if (textBoxABC.Text == "F")
            {
                textBoxABC_int = 6;
            }
            else if (textBoxABC.Text == "G")
            {
                textBoxABC_int = 7;
            }
            else if (textBoxABC.Text == "H")
            {
                textBoxABC_int = 8;
            }
            else if (textBoxABC.Text == "I")
            {
                textBoxABC_int = 9;
            }
            else if (textBoxABC.Text == "J")
            {
                textBoxABC_int = 10;
            }
            else
            {
                textBoxABC_int = 0;
            }

            // Steps backward: "B" gives 1, and "A" gives 0. Anything at or below zero wraps to the
            // configured round count, so with 4 rounds "A" becomes 4, shown as "D". Unrecognised
            // text gives -1 and wraps the same way.
            textBoxABC_int--;

            if (textBoxABC_int <= 0)
            {
                textBoxABC_int = tc.get_int_by_str(this.uiComboBox_tempNumber);
            }

            // If the round count is above 10, the wrapped number matches no branch here, so the
            // letter stays as it was while that number is still used for the lookup.
            if (textBoxABC_int == 1)
            {
                textBoxABC.Text = "A";
            }
            else if(textBoxABC_int == 2)
            {
                textBoxABC.Text = "B";
            }
            else if (textBoxABC_int == 3)
            {
                textBoxABC.Text = "C";
            }
            else if (textBoxABC_int == 4)
            {
                textBoxABC.Text = "D";
            }
            else if (textBoxABC_int == 5)
            {
                textBoxABC.Text = "E";
            }
            else if (textBoxABC_int == 6)
            {
                textBoxABC.Text = "F";
            }
            else if (textBoxABC_int == 7)
            {
                textBoxABC.Text = "G";
            }
            else if (textBoxABC_int == 8)
            {
                textBoxABC.Text = "H";
            }
            else if (textBoxABC_int == 9)
            {
                textBoxABC.Text = "I";
            }
            else if (textBoxABC_int == 10)
            {
                textBoxABC.Text = "J";
            }

            // Loading, the 30-entry cap, the title placement and the success-or-failure choice
            // below are the same as in buttonR2_Click.
            get_everyone_round_data_fromDB(textBoxABC_int);

            need_count = tc.get_int_by_str(mivazo_round_tempNumber);
            if (need_count > 30)
            {
                need_count = 30;
            }

            this.global_plan_temp_dataSheet = mivazo_round_tempDataSheet;
            this.global_plan_temp_name =  mivazo_round_tempName;
            this.label_titleCenterMiddle.Text = mivazo_round_tempName;
            int title1X = this.Width / 2 - label_titleCenterMiddle.Width / 2;
            int title1Y = this.Height / 2 - label_titleCenterMiddle.Height / 2;
            label_titleCenterMiddle.Location = new Point(title1X, title1Y);
            

            get_success_AB_strArr(DATASOURCE_STR, "temp", mivazo_round_tempDataSheet, mivazo_round_tempName);            
            if (my_AB_strArr_successCounter == 0)
            {
                //查询用户数据
                get_failure_AB_strArr(DATASOURCE_STR, "temp", mivazo_round_tempDataSheet);

                this.label_titleTopMiddle.Text = "";
            }
            else 
            {
                this.label_titleTopMiddle.Text = this.label_titleCenterMiddle.Text;
                this.label_titleCenterMiddle.Text = "";

                int title1X2 = this.Width / 2 - label_titleTopMiddle.Width / 2;
                int title1Y2 = this.Height / 6 - label_titleTopMiddle.Height / 2;
                label_titleTopMiddle.Location = new Point(title1X2, title1Y2);

                this.need_count = my_AB_strArr_successCounter;
                show_result();
            }


            if (timerAUTOsave.Enabled)
            {
                autoSAVE_count = 0;
                timerAUTOsave.Enabled = false;
            }
        }

        //开始/停止
        private void buttonJIXING_Click(object sender, EventArgs e)
        {
            // Starts or stops the draw depending on timer1, after the same activation check as the
            // round handlers.
            if (ACTIVATION_CODE.Contains("非常") || ACTIVATION_CODE.Contains("无法") || ACTIVATION_CODE.Contains("很"))
            {
                CALBEVIK_MESSAGE_BOX tb = new CALBEVIK_MESSAGE_BOX();
                tb.messageBoxInfo = ACTIVATION_CODE;
                tb.ShowDialog();
                Application.Exit();
            }
            else if (ACTIVATION_CODE.Contains("剩余"))
            {
                CALBEVIK_MESSAGE_BOX tb = new CALBEVIK_MESSAGE_BOX();
                tb.messageBoxInfo = ACTIVATION_CODE;
                tb.ShowDialog();
            }

            // A false tempCanDo blocks both starting and stopping. In this file only
            // buttonR2_Click and buttonL2_Click set it to true.
            if (tempCanDo == false)
            {
                textBoxINFO.Text = tc.getRunTimeLog("处于计划抽签中");
                return;
            }

            if (timer1.Enabled)
            {
                // Stopping stops the looping roll sound, plays the stop sound and disables timer1.
                // When the save mode is 自动保存, it also enables timerAUTOsave.
                this.roll_music.Stop();

                try
                {
                    this.stop_music.Play();
                }
                catch
                {
                    // This fallback runs when playing the configured stop sound throws. It creates
                    // a player for default_stop.wav under wavs\wavs; an exception from this second
                    // attempt is not caught.
                    this.stop_music = new System.Media.SoundPlayer(Application.StartupPath + "\\wavs\\wavs\\default_stop.wav");
                    this.stop_music.Play();
                }
              

                timer1.Enabled = false;
                buttonJIXING.Text = "即兴开始";

                if (uiComboBox_result_saveMode == "自动保存")
                {
                    timerAUTOsave.Enabled = true;
                }
            }
            else
            {
                //已经抽奖
                //label01不为空
                //title1空
                if (!(this.label01.Text.Trim() == "" && this.label_titleCenterMiddle.Text.Trim() != ""))
                {
                    // Reached when label01 already holds a result or the centre title is empty. A
                    // start needs exactly the state left by a round handler that found no earlier
                    // entries; after buttonHIDE_Click the title is empty, so the start is refused.
                    textBoxINFO.Text = tc.getRunTimeLog("label01不为空或label_title1为空，无效开始！");
                    return;
                }

                //need_count == 0
                if (this.need_count == 0)
                {
                    // need_count is zero when the round's temp number parsed to zero.
                    textBoxINFO.Text = tc.getRunTimeLog("需要抽中的need_count==0，无效开始！");
                    return;
                }
                //my_AB_strArr_successCounter != 0
                if (this.my_AB_strArr_successCounter != 0)
                {
                    // A nonzero success counter means the round handler already displayed found
                    // entries, so a new draw is refused for that round.
                    textBoxINFO.Text = tc.getRunTimeLog("参与抽奖的my_AB_strArr_successCounter!= 0，无效开始！");
                    return;
                }

                //my_AB_strArr_failureCounter > 0
                if (this.my_AB_strArr_failureCounter <= 0)
                {
                    // At or below zero, the failure set gives no pool to draw from.
                    textBoxINFO.Text = tc.getRunTimeLog("参与抽奖的my_AB_strArr_failureCounter<= 0，无效开始！");
                    return;
                }



                // Moves the round name from the centre to the top title. Because the centre label
                // is emptied, a second start without reloading a round fails the label check
                // above.
                this.label_titleTopMiddle.Text = this.label_titleCenterMiddle.Text;
                this.label_titleCenterMiddle.Text = "";

                //sound
                try
                {
                    // The roll sound loops until the stop branch ends it; if it throws, the
                    // default start wav is tried with the same pattern as the stop sound.
                    this.roll_music.PlayLooping();
                }
                catch
                {
                    this.roll_music = new System.Media.SoundPlayer(Application.StartupPath + "\\wavs\\wavs\\default_start.wav");
                    this.roll_music.PlayLooping();
                }
                  

                // Enabling timer1 hands the draw to its tick handler. While it runs, the hide,
                // round and context-menu handlers refuse to act.
                timer1.Enabled = true;
                buttonJIXING.Text = "即兴停止";
            }
        }

        //全屏幕
        private void button1_Click(object sender, EventArgs e)
        {
            // Toggles full screen by checking the current border. From a sizable frame, it hides
            // the taskbar window, removes the border and maximizes; otherwise it shows the taskbar
            // and restores a normal sizable window.
            if (this.FormBorderStyle == FormBorderStyle.Sizable)
            {
                // The SWP_HIDEWINDOW call is paired with going borderless and the SWP_SHOWWINDOW call
                // with going back to sizable; the same pairing is used by the A key, by the S, D and F
                // keys, and on close.
                IntPtr windowHandle = FindWindow("Shell_traywnd", null);
                SetWindowPos(windowHandle, 0, 0, 0, 0, 0, SWP_HIDEWINDOW);

                this.FormBorderStyle = FormBorderStyle.None;
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                IntPtr windowHandle = FindWindow("Shell_traywnd", null);
                SetWindowPos(windowHandle, 0, 0, 0, 0, 0, SWP_SHOWWINDOW);

                this.FormBorderStyle = FormBorderStyle.Sizable;
                WindowState = FormWindowState.Normal;
            }
        }

        private void 数据导入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each menu item opens its dialog modally and calls reset_settings only after the
            // dialog closes, so the form reloads its settings after any change made there.
            daoRuPeopleInfoForm daoruform = new daoRuPeopleInfoForm();
            daoruform.ShowDialog();
            reset_settings();
        }

        private void 系统设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CALBEVIK_SYSTEM_SETTINGS calbevik_syssetform = new CALBEVIK_SYSTEM_SETTINGS();
            calbevik_syssetform.ShowDialog();
            reset_settings();
        }

        private void 退出系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 数据导出BToolStripMenuItem_Click(object sender, EventArgs e)
        {
            daoChuPeopleInfoForm daochuform = new daoChuPeopleInfoForm();
            daochuform.ShowDialog();
            reset_settings();
        }

        private void mainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Keyboard shortcuts set window modes: A gives borderless maximized with the taskbar
            // hidden, S framed maximized, D framed normal, and F framed minimized. Every key,
            // matched or not, is marked handled at the end.
            if(e.KeyCode == Keys.A)
            {
                IntPtr windowHandle = FindWindow("Shell_traywnd", null);
                SetWindowPos(windowHandle, 0, 0, 0, 0, 0, SWP_HIDEWINDOW);

                this.FormBorderStyle = FormBorderStyle.None;
                WindowState = FormWindowState.Maximized;
            }
            else if(e.KeyCode == Keys.S)
            {
                IntPtr windowHandle = FindWindow("Shell_traywnd", null);
                SetWindowPos(windowHandle, 0, 0, 0, 0, 0, SWP_SHOWWINDOW);

                this.FormBorderStyle = FormBorderStyle.Sizable;
                WindowState = FormWindowState.Maximized;
            }
            else if(e.KeyCode == Keys.D)
            {
                IntPtr windowHandle = FindWindow("Shell_traywnd", null);
                SetWindowPos(windowHandle, 0, 0, 0, 0, 0, SWP_SHOWWINDOW);

                this.FormBorderStyle = FormBorderStyle.Sizable;
                WindowState = FormWindowState.Normal;
            }
            else if(e.KeyCode == Keys.F)
            {
                IntPtr windowHandle = FindWindow("Shell_traywnd", null);
                SetWindowPos(windowHandle, 0, 0, 0, 0, 0, SWP_SHOWWINDOW);

                this.FormBorderStyle = FormBorderStyle.Sizable;
                WindowState = FormWindowState.Minimized;
            }
            else if(e.KeyCode == Keys.F1)
            {
                // F1 only shows help, while F2 and Insert call reset_settings after their dialogs
                // close.
                textBoxINFO.Text = tc.getRunTimeLog("F1 操作！帮助信息。");
                helpForm helpform = new helpForm();
                helpform.ShowDialog();
            }
            else if(e.KeyCode == Keys.F2)
            {
                textBoxINFO.Text = tc.getRunTimeLog("F2 操作！设置额外条件。");
                extraConditionsForm ecForm = new extraConditionsForm();
                ecForm.ShowDialog();
            reset_settings();
            }
            else if(e.KeyCode == Keys.Insert)
            {
                settingsFontAndColor sttingsfontandcolorform = new settingsFontAndColor();
                sttingsfontandcolorform.ShowDialog();
                reset_settings();
            }
            else if(e.KeyCode == Keys.Left)
            {
                textBoxINFO.Text = tc.getRunTimeLog("左箭头 操作！");
                // The arrow keys call buttonL_Click and buttonR_Click, not the buttonL2/buttonR2
                // handlers in this file. Space and N likewise call button_start_Click and
                // button_save_Click, passing the key event on.
                buttonL_Click(sender, e);
            }
            else if(e.KeyCode == Keys.Right)
            {
                textBoxINFO.Text = tc.getRunTimeLog("右箭头 操作！");
                buttonR_Click(sender, e);
            }            
            else if(e.KeyCode == Keys.Space)
            {
                textBoxINFO.Text = tc.getRunTimeLog("开始/停止 操作！");
                button_start_Click(sender, e);
            }
            else if(e.KeyCode == Keys.N)
            {
                textBoxINFO.Text = tc.getRunTimeLog("保存 操作！");
                button_save_Click(sender, e);
            }
            else if(e.KeyCode == Keys.U)
            {
                this.reset_settings();
            }
            else if(e.KeyCode == Keys.P)
            {
                // P reloads the single background image from uiTextBox_bg_pic. P, PageUp and
                // PageDown do nothing unless uiSwitch_bg_pic is "1".
                if (uiSwitch_bg_pic == "1")
                {
                    tc.set_PictureBox_pic(pictureBox_main, uiTextBox_bg_pic);
                }
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                if (uiSwitch_bg_pic == "1")
                {
                    // Steps back through listPICS with wrap-around: with 3 images, index 0 becomes
                    // -1 and then 2. The emptiness check comes after the wrap, so with an empty
                    // list PICS_INDEX is left at -1 when the method returns.
                    PICS_INDEX--;
                    if (PICS_INDEX < 0)
                    {
                        PICS_INDEX = listPICS.Count - 1;
                    }

                    if (listPICS.Count == 0)
                    {
                        return;
                    }

                    tc.set_PictureBox_pic(pictureBox_main, listPICS[PICS_INDEX]);
                    textBoxINFO.Text = tc.getRunTimeLog(" listPICS[PICS_INDEX]: " + PICS_INDEX + "/" + listPICS[PICS_INDEX]);
                }
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                if (uiSwitch_bg_pic == "1")
                {
                    // Steps forward with wrap-around: index 2 of 3 becomes 3 and then 0. An empty
                    // list leaves PICS_INDEX at 0 when the method returns.
                    PICS_INDEX++;
                    if (PICS_INDEX >= listPICS.Count)
                    {
                        PICS_INDEX = 0;
                    }

                    if (listPICS.Count == 0)
                    {
                        return;
                    }

                    tc.set_PictureBox_pic(pictureBox_main, listPICS[PICS_INDEX]);
                    textBoxINFO.Text = tc.getRunTimeLog(" listPICS[PICS_INDEX]: " + PICS_INDEX + "/" + listPICS[PICS_INDEX]);
                }
            }
            else if(e.KeyCode == Keys.M)
            {
                // M works only when the music switch is "1" and no draw is running.
                // bg_music_one_time true means this press plays, and false means this press calls
                // Stop and sets the flag back.
                if(uiSwitch_bg_music == "1" && timer1.Enabled == false)
                {
                    // A new player for the file named in uiComboBox_bg_music under wavs\bg is
                    // created on every M press.
                    this.bg_music = new System.Media.SoundPlayer(Application.StartupPath + "\\wavs\\bg\\" + uiComboBox_bg_music);
                    if (bg_music_one_time)
                    {
                        try
                        {
                            // A value of "1" in uiSwitch_bg_music_PlayLooping loops the file;
                            // anything else plays it once. If playing throws, default_bg.wav is
                            // used with the same mode and the flag is still cleared.
                            if (uiSwitch_bg_music_PlayLooping == "1")
                            {
                                this.bg_music.PlayLooping();
                            }
                            else
                            {
                                this.bg_music.Play();
                            }

                            bg_music_one_time = false;
                        }
                        catch
                        {
                            this.bg_music = new System.Media.SoundPlayer(Application.StartupPath + "\\wavs\\wavs\\default_bg.wav");

                            if (uiSwitch_bg_music_PlayLooping == "1")
                            {
                                this.bg_music.PlayLooping();
                            }
                            else
                            {
                                this.bg_music.Play();
                            }

                            bg_music_one_time = false;
                        }
                    }
                    else
                    {
                        this.bg_music.Stop();
                        bg_music_one_time = true;
                    }

                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (uiSwitch_bg_music == "1" && timer1.Enabled == false)
                {
                    // Up and Down step through list_music with wrap-around, like PageUp and
                    // PageDown, and play the chosen file at once. They use the same loop setting
                    // and default fallback as M but leave bg_music_one_time unchanged.
                    list_music_index--;
                    if (list_music_index < 0)
                    {
                        list_music_index = list_music.Count - 1;
                    }

                    if (list_music.Count == 0)
                    {
                        return;
                    }

                    this.bg_music = new System.Media.SoundPlayer(Application.StartupPath + "\\wavs\\bg\\" + list_music[list_music_index]);

                    try
                    {
                        if (uiSwitch_bg_music_PlayLooping == "1")
                        {
                            this.bg_music.PlayLooping();
                        }
                        else
                        {
                            this.bg_music.Play();
                        }
                    }
                    catch
                    {
                        this.bg_music = new System.Media.SoundPlayer(Application.StartupPath + "\\wavs\\wavs\\default_bg.wav");

                        if (uiSwitch_bg_music_PlayLooping == "1")
                        {
                            this.bg_music.PlayLooping();
                        }
                        else
                        {
                            this.bg_music.Play();
                        }
                    }


                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (uiSwitch_bg_music == "1" && timer1.Enabled == false)
                {
                    list_music_index++;
                    if (list_music_index >= list_music.Count)
                    {
                        list_music_index = 0;
                    }

                    if (list_music.Count == 0)
                    {
                        return;
                    }

                    this.bg_music = new System.Media.SoundPlayer(Application.StartupPath + "\\wavs\\bg\\" + list_music[list_music_index]);
                    try
                    {
                        if (uiSwitch_bg_music_PlayLooping == "1")
                        {
                            this.bg_music.PlayLooping();
                        }
                        else
                        {
                            this.bg_music.Play();
                        }
                    }
                    catch
                    {
                        this.bg_music = new System.Media.SoundPlayer(Application.StartupPath + "\\wavs\\wavs\\default_bg.wav");

                        if (uiSwitch_bg_music_PlayLooping == "1")
                        {
                            this.bg_music.PlayLooping();
                        }
                        else
                        {
                            this.bg_music.Play();
                        }
                    }
                }
            }

            e.Handled = true;
        }

        /// <summary>
        /// Reads the current user's round row for the given number into the nine mivazo_round_*
        /// fields that buttonR2_Click and buttonL2_Click use next.
        /// </summary>
        private void get_everyone_round_data_fromDB(int no1)
        {
            // The fields are emptied first, so a missing row or a query that throws before the
            // loop leaves no values from the previously chosen round.
            mivazo_round_no1 = "";
            mivazo_round_planName = "";
            mivazo_round_planNumber = "";
            mivazo_round_planDataSheet = "";
            mivazo_round_planCode = "";
            mivazo_round_tempName = "";
            mivazo_round_tempNumber = "";
            mivazo_round_tempDataSheet = "";
            mivazo_round_tempCode = "";

            SqlConnection myDataBase1 = new SqlConnection(DATASOURCE_STR);

            string sqlstr = "";
            // Only rows with MivaZo_round_invalid=1 are read. The table name carries
            // normemex_user_id, so each user has a separate round table.
            sqlstr = "select * from mivazo_round" + normemex_user_id + " where MivaZo_round_invalid=1 and mivazo_round_no1='" + no1.ToString() +  "';";

            // The adapter is given the connection string, and Fill runs the select and loads its
            // rows into ds.Tables[0].
            SqlDataAdapter SQLDA = new SqlDataAdapter(sqlstr, DATASOURCE_STR);
            try
            {
                myDataBase1.Open();
                DataSet ds = new DataSet();
                SQLDA.Fill(ds);

                //获得筛选项目数据，找到当前项目数据
                // If several valid rows share the number, the last row read wins.
                foreach (DataRow myDR in ds.Tables[0].Rows)
                {
                    mivazo_round_no1 = myDR["mivazo_round_no1"].ToString();
                    mivazo_round_planName = myDR["mivazo_round_planName"].ToString();
                    mivazo_round_planNumber = myDR["mivazo_round_planNumber"].ToString();
                    mivazo_round_planDataSheet = myDR["mivazo_round_planDataSheet"].ToString();
                    mivazo_round_planCode = myDR["mivazo_round_planCode"].ToString();
                    mivazo_round_tempName = myDR["mivazo_round_tempName"].ToString();
                    mivazo_round_tempNumber = myDR["mivazo_round_tempNumber"].ToString();
                    mivazo_round_tempDataSheet = myDR["mivazo_round_tempDataSheet"].ToString();
                    mivazo_round_tempCode = myDR["mivazo_round_tempCode"].ToString();
                }
                myDataBase1.Close();
            }
            catch (Exception ee)
            {
                // On any exception the connection is closed, and the method name plus the
                // exception text go to tc.write_normemex_class_action_info. Nothing is rethrown,
                // so callers continue with whatever the fields hold.
                myDataBase1.Close();
                tc.write_normemex_class_action_info("get_everyone_round_data_fromDB", ee.ToString());
            }
        }
    }
}
